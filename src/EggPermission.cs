/*
 * Checks whether Android external-storage read access is granted. When it is not, it shows a
 * native message, asks the system for the permission, and checks again. A second message with a
 * button appears only if that last check still fails.
 */
using UnityEngine;
using UnityEngine.Android;

// The external storage permission that ImageUploader's gallery picker needs.
public class EggPermission
{
	public static bool CheckPermissions()
	{
		return Permission.HasUserAuthorizedPermission(Permission.ExternalStorageRead);
	}

	public static void ShowPermissionDialog(string questionMessage, string deniedMessage, string deniedButton)
	{
		if (CheckPermissions())
		{
			return;
		}
		ShowDialog(questionMessage, null);
		Permission.RequestUserPermission(Permission.ExternalStorageRead);
		// This check runs right after the request. If it still reports no access, the denied
		// message is shown with the deniedButton text as its only button.
		if (!CheckPermissions())
		{
			ShowDialog(deniedMessage, deniedButton);
		}
	}

	// An Android AlertDialog, built on the UI thread.
	static void ShowDialog(string message, string button)
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		activity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
		{
			AndroidJavaObject builder = new AndroidJavaObject("android.app.AlertDialog$Builder", activity);
			builder.Call<AndroidJavaObject>("setMessage", message);
			if (button != null)
			{
				builder.Call<AndroidJavaObject>("setPositiveButton", button, null);
			}
			builder.Call<AndroidJavaObject>("show");
		}));
	}
}
