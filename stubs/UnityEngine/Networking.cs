// Stand-in for the Unity engine (not the real engine): web request and its handlers, as placeholders.
namespace UnityEngine.Networking
{
	public class UnityWebRequest
	{
		public DownloadHandler downloadHandler { get; set; }
	}

	public class DownloadHandler
	{
	}

	public class DownloadHandlerBuffer : DownloadHandler
	{
	}

	public class DownloadHandlerTexture : DownloadHandler
	{
		readonly Texture2D held = new Texture2D();

		public DownloadHandlerTexture()
		{
		}

		public DownloadHandlerTexture(bool readable)
		{
		}

		public Texture2D texture
		{
			get { return held; }
		}

		public static Texture2D GetContent(UnityWebRequest www)
		{
			return ((DownloadHandlerTexture)www.downloadHandler).texture;
		}
	}

	public class UploadHandler
	{
	}

	public class UploadHandlerRaw : UploadHandler
	{
	}
}
