/// <summary>
/// Empty class with no members, registered for Lua by Lua_UTF8.
/// </summary>
public class UTF8
{
}
