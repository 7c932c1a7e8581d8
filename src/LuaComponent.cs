/// <summary>
/// Empty class with no members, registered for Lua by Lua_LuaComponent.
/// </summary>
public class LuaComponent
{
}
