/// <summary>
/// Empty class with no members, registered for Lua by Lua_HttpHandler.
/// </summary>
public class HttpHandler
{
}
