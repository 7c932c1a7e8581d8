/// <summary>
/// Empty class with no members, registered for Lua by Lua_GPGSWrapper.
/// </summary>
public class GPGSWrapper
{
}
