// Stand-in for the Kochava SDK (not the real SDK): only the names the Lua bindings list.
namespace Kochava
{
	public class Tracker
	{
		public class Config
		{
		}
	}

	public class Event
	{
	}
}
