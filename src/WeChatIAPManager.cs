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
		AndroidJavaClass jo2 = new AndroidJavaClass("com.tencent.mm.opensdk.openapi.WXAPIFactory");
		AndroidJavaObject jo3 = jo2.CallStatic<AndroidJavaObject>( "createWXAPI", jo , null );
		bool result = jo3.Call<bool>( "registerApp", appId );
		
		m_appId = appId;
	}

	public static void SendRequest(Dictionary<string, string> dic) {
		AndroidJavaObject PayReq = new AndroidJavaObject( "com.tencent.mm.opensdk.modelpay.PayReq" );
		try {
			foreach (var kv in dic) {
				PayReq.Set( kv.Key , kv.Value );
			}
		
			AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			AndroidJavaClass jo2 = new AndroidJavaClass("com.tencent.mm.opensdk.openapi.WXAPIFactory");
			AndroidJavaObject IWXPAI = jo2.CallStatic<AndroidJavaObject>( "createWXAPI", jo , m_appId);
			jo.Call("runOnUiThread", new AndroidJavaRunnable(()=>{
            	IWXPAI.Call<bool>("sendReq", PayReq);
        	}));
		} catch (System.Exception) {
		}
	}
}
