/*
 * Opens a native image picker and hands the chosen image's path to a Lua function. On platforms
 * other than Android and iPhone, Do only stores the callback.
 */
using UnityEngine;
using SLua;
using System.Runtime.InteropServices;

public class ImageUploader : MonoBehaviour 
{
	public LuaFunction callback;

	void Start () {}

	void Update () {}

	public void Do(LuaFunction callback)
	{
		this.callback = callback;

		// 安卓
		if (Application.platform == RuntimePlatform.Android) 
		{
			var cls = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			var activity = cls.GetStatic<AndroidJavaObject>("currentActivity");
			// Starts the Java picker with the current Unity activity.
			var galleryPicker = new AndroidJavaClass ("com.quabefen.gallerypicker.MainActivity");
			galleryPicker.CallStatic ("launch", activity);
		}
		// iPhone
		else if((Application.platform == RuntimePlatform.IPhonePlayer)) 
		{
			// Passes this object's name and the method name ReceiveUploadedImage to the native
			// media browser.
			_invokeMediaBrowser("ImageUploader", "ReceiveUploadedImage");
		}
	}

	public void ReceiveUploadedImage(string imagePath)
	{
		// Requires Do to have run first, so that callback is set.
		callback.call (imagePath);
	}

	[DllImport("__Internal")] static extern void _invokeMediaBrowser (string gameObject, string functionName);
}
