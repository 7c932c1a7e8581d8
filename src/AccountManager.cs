using System;
using Online;
using UnityEngine.SocialPlatforms.GameCenter;

public class AccountManager
{
	public static Action<string> AuthCallback;
	public static bool Initialized { get; private set; }

	public static void Init()
	{
		GameCenterLogin.Authenticate(delegate(bool success)
		{
			InitCallback();
		});
	}

	public static void InitCallback()
	{
		Initialized = true;
	}

	// Hands AuthCallback the signed-in user's id, or an empty string when sign-in fails.
	public static void Login()
	{
		GameCenterLogin.Authenticate(delegate(bool success)
		{
			if (AuthCallback != null)
			{
				AuthCallback(success ? new GameCenterPlatform().localUser.id : string.Empty);
			}
		});
	}
}
