/// <summary>
/// Empty class with no members, registered for Lua by Lua_UTNotiManager.
/// </summary>
public class UTNotiManager
{
}
