// Stand-in for the Facebook SDK (not the real SDK): only the name the Lua bindings list.
namespace Facebook.Unity
{
	public static class FB
	{
	}
}
