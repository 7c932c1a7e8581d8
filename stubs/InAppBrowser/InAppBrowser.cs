// Stand-in for the in-app browser plugin (not the real plugin): it logs what it is asked to show and tracks whether it is open.
using UnityEngine;
using UnityEngine.Events;

public struct DisplayOptions
{
	public string pageTitle;
	public string backButtonText;
	public string barBackgroundColor;
	public string textColor;
	public string browserBackgroundColor;
	public string loadingIndicatorColor;
	public string titleFontSize;
	public string titleLeftRightPadding;
	public string backButtonFontSize;
	public string backButtonLeftRightMargin;
	public bool displayURLAsPageTitle;
	public bool hidesTopBar;
	public bool pinchAndZoomEnabled;
	public bool shouldUsePlaybackCategory;
	public bool shouldStickToPortrait;
	public bool shouldStickToLandscape;
	public bool androidBackButtonCustomBehaviour;
}

public class InAppBrowser
{
	static bool opened;

	public static void OpenURL(string url)
	{
		Show("URL " + url, null);
	}

	public static void OpenURL(string url, DisplayOptions displayOptions)
	{
		Show("URL " + url, displayOptions.pageTitle);
	}

	public static void OpenLocalFile(string filePath)
	{
		Show("local file " + filePath, null);
	}

	public static void OpenLocalFile(string filePath, DisplayOptions displayOptions)
	{
		Show("local file " + filePath, displayOptions.pageTitle);
	}

	public static void LoadHTML(string html)
	{
		Show("HTML " + html, null);
	}

	public static void LoadHTML(string html, DisplayOptions displayOptions)
	{
		Show("HTML " + html, displayOptions.pageTitle);
	}

	public static bool IsInAppBrowserOpened()
	{
		return opened;
	}

	public static void CloseBrowser()
	{
		opened = false;
		Debug.Log("InAppBrowser closed");
	}

	public static void ExecuteJS(string JSCommand)
	{
		Debug.Log("InAppBrowser runs JS " + JSCommand);
	}

	public static void ClearCache()
	{
		Debug.Log("InAppBrowser cache cleared");
	}

	/// <summary>
	/// Every Open and Load overload ends here. It marks the browser open and logs the request,
	/// using only pageTitle from DisplayOptions; this stub ignores the other DisplayOptions fields,
	/// which the real plugin uses to style its browser.
	/// </summary>
	static void Show(string what, string pageTitle)
	{
		opened = true;
		Debug.Log("InAppBrowser shows " + what + (pageTitle == null ? "" : " titled " + pageTitle));
	}
}

public class InAppBrowserBridge : MonoBehaviour
{
	public class BrowserLoadingCallback : UnityEvent<string>
	{
	}

	public class BrowserLoadingWithErrorCallback : UnityEvent<string, string>
	{
	}

	public BrowserLoadingCallback onJSCallback = new BrowserLoadingCallback();
	public BrowserLoadingCallback onBrowserFinishedLoading = new BrowserLoadingCallback();
	public BrowserLoadingWithErrorCallback onBrowserFinishedLoadingWithError = new BrowserLoadingWithErrorCallback();
	public UnityEvent onBrowserClosed = new UnityEvent();
	public UnityEvent onAndroidBackButtonPressed = new UnityEvent();
}
