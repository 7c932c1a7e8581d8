/*
 * Exposed to Lua, it registers an app id with the WeChat Android SDK and later sends payment
 * requests through it; RegisterApp should run first, since SendRequest builds its API object with
 * the stored id.
 */
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;

[CustomLuaClass]
public class WeChatIAPManager {
	private static string m_appId = string.Empty;

	public static void RegisterApp(string appId) {
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass factory = new AndroidJavaClass("com.tencent.mm.opensdk.openapi.WXAPIFactory");
		AndroidJavaObject api = factory.CallStatic<AndroidJavaObject>( "createWXAPI", jo , null );
		api.Call<bool>( "registerApp", appId );
		
		m_appId = appId;
	}

	public static void SendRequest(Dictionary<string, string> dic) {
		AndroidJavaObject payReq = new AndroidJavaObject( "com.tencent.mm.opensdk.modelpay.PayReq" );
		try {
			foreach (var kv in dic) {
				// Each dictionary key is set as a same-named field on the Java PayReq object, so
				// keys must match its field names.
				payReq.Set( kv.Key , kv.Value );
			}
		
			AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			AndroidJavaClass factory = new AndroidJavaClass("com.tencent.mm.opensdk.openapi.WXAPIFactory");
			AndroidJavaObject api = factory.CallStatic<AndroidJavaObject>( "createWXAPI", jo , m_appId);
			// sendReq is posted to the activity's UI thread; any exception raised while building
			// the request is caught and dropped.
			jo.Call("runOnUiThread", new AndroidJavaRunnable(()=>{
            	api.Call<bool>("sendReq", payReq);
        	}));
		} catch (System.Exception) {
		}
	}
}
