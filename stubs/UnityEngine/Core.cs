// Stand-in for the Unity engine (not the real engine): objects, components and the game object that hosts them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
	}

	public class MonoBehaviour : Object
	{
	}

	public class GameObject : Object
	{
		const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
		}

		// Like the engine before the first frame, calls the component's Start if it has one.
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			components.Add(component);
			MethodInfo start = typeof(T).GetMethod("Start", AnyInstance, null, Type.EmptyTypes, null);
			if (start != null)
			{
				start.Invoke(component, null);
			}
			return component;
		}

		// How a native plugin's reply reaches a script.
		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour component in components)
			{
				foreach (MethodInfo method in component.GetType().GetMethods(AnyInstance))
				{
					if (method.Name == methodName && method.GetParameters().Length == 1)
					{
						method.Invoke(component, new object[] { value });
						break;
					}
				}
			}
		}
	}

	public enum RuntimePlatform
	{
		IPhonePlayer = 8,
		Android = 11,
	}

	// The stand-in plays an Android phone.
	public static class Application
	{
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.Android; }
		}
	}

	public static class JsonUtility
	{
		public static string ToJson(object obj)
		{
			return LitJson.JsonMapper.ToJson(obj);
		}
	}

	public class Texture2D : Object
	{
	}
}
