/// <summary>
/// Empty class with no members, registered for Lua by Lua_PushConnector.
/// </summary>
public class PushConnector
{
}
