/*
 * Starts an Alipay payment on Android by handing an order string to the Alipay SDK's PayTask.payV2
 * over JNI, using the current Unity activity. SendRequest is the Lua-visible entry point and
 * forwards to Request, which runs the call on the caller's thread.
 */
using System;
using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.UI;

using SLua;

[CustomLuaClass]
public class AliPayIAPManager
{
    public static void SendRequest(string payStr)
    {
        Request(payStr);
    }
    public static void Request(object state)
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");

        // A non-string state throws InvalidCastException here.
        string data = (string)state;

        AndroidJavaObject jPayTask = new AndroidJavaObject("com.alipay.sdk.app.PayTask", jo);
        IntPtr payTaskClass = jPayTask.GetRawClass();
        Debug.Log("PayTask.GetRawClass()");

        IntPtr payV2Method = AndroidJNI.GetMethodID(payTaskClass, "payV2", "(Ljava/lang/String;Z)Ljava/util/Map;");
        Debug.Log("GetMethodId()");


        // The Map returned by payV2 is not read, so the payment result is not passed back to the
        // caller.
        AndroidJNI.CallObjectMethod(jPayTask.GetRawObject(),
                                payV2Method,
                                new jvalue[] { new jvalue() { l = AndroidJNI.NewStringUTF(data) }, new jvalue() { z = true } });
        Debug.Log("CallObjectMethod()");
    } 
}
