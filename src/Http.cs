/// <summary>
/// Empty class with no members, registered for Lua by Lua_Http.
/// </summary>
public class Http
{
}
