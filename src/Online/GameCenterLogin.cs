/*
 * Bridges Game Center sign-in for login code. GameCenterLogin.Generate routes results through
 * static callbacks to the funcSucceed and funcFailed delegates. Here the signature step always
 * reports failure. Authenticate checks the local user's state before prompting for sign-in.
 */
using System;
using AOT;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine;
using Facebook.Unity;

namespace Online
{
	public class GameCenterSignature
	{
		public delegate void OnSucceeded(string PublicKeyUrl, UInt64 timestamp, string signature, string salt, string playerID, string bundleID);
		public delegate void OnFailed(string Reason);

		public static void Generate(OnSucceeded OnSucceeded, OnFailed OnFailed)
		{
			// OnSucceeded is never called; the failure callback runs at once with a fixed reason.
			OnFailed("GameCenter authentication is only available for iOS");
		}
	}

	public class GameCenterLogin
	{
		public delegate void DelegateSucceeded(string PublicKeyUrl, UInt64 timestamp, string signature, string salt, string playerID, string bundleID);
		public static DelegateSucceeded funcSucceed;

		public delegate void DelegateFailed(string Reason);
		public static DelegateFailed funcFailed;

		/// <summary>
		/// Marks this static method as usable as a native callback under AOT compilation.
		/// funcSucceed must be assigned before Generate runs.
		/// </summary>
		[MonoPInvokeCallback (typeof(GameCenterSignature.OnSucceeded))]
		static void OnSucceeded(string PublicKeyUrl, UInt64 timestamp, string signature, string salt, string playerID, string bundleID)
		{
			funcSucceed(PublicKeyUrl, timestamp, signature, salt, playerID, bundleID);
		}

		[MonoPInvokeCallback (typeof(GameCenterSignature.OnFailed))]
		static void OnFailed(string Reason)
		{
			// funcFailed must be set before Generate, because GameCenterSignature.Generate invokes
			// this path immediately.
			funcFailed(Reason);
		}

		public static void Generate()
		{
			GameCenterSignature.Generate(OnSucceeded, OnFailed);
		}

		public static void Authenticate(Action<bool> callback) {
			GameCenterPlatform gc = new GameCenterPlatform();
			// An already signed-in user gets callback(true) at once, with null tolerated.
			// Otherwise the callback goes to the platform's own Authenticate.
			if (gc.localUser.authenticated) {
				if(callback != null)
					callback(true);
				return;
			} else {
				gc.localUser.Authenticate(callback);
			}
		}
	}
}
