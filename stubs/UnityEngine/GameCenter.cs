// Stand-in for the Unity engine (not the real engine): Game Center sign-in, which always signs the one local player in.
using System;

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform
	{
		static readonly GameCenterLocalUser player = new GameCenterLocalUser();

		public GameCenterLocalUser localUser
		{
			get { return player; }
		}
	}

	public class GameCenterLocalUser
	{
		public string id
		{
			get { return "G:1000000001"; }
		}

		public bool authenticated { get; private set; }

		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			if (callback != null)
			{
				callback(true);
			}
		}
	}
}
