// Stand-in for the Unity engine (not the real engine): the Android bridge of a pretend phone, which logs each Java call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public delegate void AndroidJavaRunnable();

	public struct jvalue
	{
		public IntPtr l;
		public bool z;
	}

	public class AndroidJavaObject : IDisposable
	{
		internal string description;
		IntPtr handle;

		public AndroidJavaObject(string className, params object[] args)
		{
			description = className;
			Debug.Log("new " + className + "(" + Describe(args) + ")");
		}

		protected AndroidJavaObject()
		{
		}

		// An object the Java side handed back, named after where it came from.
		internal static AndroidJavaObject Named(string description)
		{
			return new AndroidJavaObject { description = description };
		}

		public void Call(string methodName, params object[] args)
		{
			Call<object>(methodName, args);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			Debug.Log(description + "." + methodName + "(" + Describe(args) + ")");
			if (methodName == "runOnUiThread")
			{
				((AndroidJavaRunnable)args[0])();
			}
			return Result<T>(methodName);
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Call<object>(methodName, args);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			return Call<T>(methodName, args);
		}

		public T GetStatic<T>(string fieldName)
		{
			Debug.Log(description + "." + fieldName);
			return Result<T>(fieldName);
		}

		public void Set<T>(string fieldName, T val)
		{
			Debug.Log(description + "." + fieldName + " = " + Describe(val));
		}

		/// <summary>
		/// Gives the same made-up handle as GetRawObject, whereas Unity gives a reference to the
		/// Java class rather than the object.
		/// </summary>
		public IntPtr GetRawClass()
		{
			return GetRawObject();
		}

		public IntPtr GetRawObject()
		{
			if (handle == IntPtr.Zero)
			{
				handle = AndroidJNI.Keep(this);
			}
			return handle;
		}

		/// <summary>
		/// Empty here; Unity's Dispose releases the Java reference the object holds.
		/// </summary>
		public void Dispose()
		{
		}

		T Result<T>(string name)
		{
			if (typeof(T) == typeof(AndroidJavaObject))
			{
				return (T)(object)Named(description + "." + name);
			}
			return default(T);
		}

		internal static string Describe(object arg)
		{
			if (arg == null)
			{
				return "null";
			}
			if (arg is string)
			{
				return "\"" + arg + "\"";
			}
			if (arg is bool)
			{
				return (bool)arg ? "true" : "false";
			}
			if (arg is AndroidJavaObject)
			{
				return ((AndroidJavaObject)arg).description;
			}
			if (arg is AndroidJavaRunnable)
			{
				return "runnable";
			}
			return arg.ToString();
		}

		static string Describe(object[] args)
		{
			return string.Join(", ", Array.ConvertAll(args, Describe));
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
			description = className;
		}
	}

	public static class AndroidJNI
	{
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object>();
		static long lastHandle;

		internal static IntPtr Keep(object target)
		{
			IntPtr handle = new IntPtr(++lastHandle);
			handles[handle] = target;
			return handle;
		}

		public static int AttachCurrentThread()
		{
			return 0;
		}

		public static IntPtr GetMethodID(IntPtr clazz, string name, string sig)
		{
			return Keep(new object[] { clazz, name, sig });
		}

		public static IntPtr NewStringUTF(string bytes)
		{
			return Keep(bytes);
		}

		// Logs the call, reading each argument as the signature's parameter list says.
		public static IntPtr CallObjectMethod(IntPtr obj, IntPtr methodID, jvalue[] args)
		{
			object[] method = (object[])handles[methodID];
			string name = (string)method[1];
			string sig = (string)method[2];
			List<string> described = new List<string>();
			for (int i = 1; sig[i] != ')'; i++)
			{
				if (sig[i] == 'Z')
				{
					described.Add(AndroidJavaObject.Describe(args[described.Count].z));
				}
				else if (sig[i] == 'L')
				{
					described.Add(AndroidJavaObject.Describe(handles[args[described.Count].l]));
					i = sig.IndexOf(';', i);
				}
			}
			string owner = AndroidJavaObject.Describe(handles[obj]);
			Debug.Log(owner + "." + name + sig + "(" + string.Join(", ", described) + ")");
			return Keep(AndroidJavaObject.Named(owner + "." + name));
		}
	}
}

namespace UnityEngine.Android
{
	// The pretend phone grants whatever is requested.
	public class Permission
	{
		public const string ExternalStorageRead = "android.permission.READ_EXTERNAL_STORAGE";

		static readonly HashSet<string> granted = new HashSet<string>();

		public static bool HasUserAuthorizedPermission(string permission)
		{
			return granted.Contains(permission);
		}

		public static void RequestUserPermission(string permission)
		{
			Debug.Log("Requesting permission " + permission);
			// Granted at once, while Unity shows the system dialog and the player's answer arrives
			// later.
			granted.Add(permission);
		}
	}
}
