/// <summary>
/// Empty class with no members, registered for Lua by Lua_UnityIAPManager.
/// </summary>
public class UnityIAPManager
{
}
