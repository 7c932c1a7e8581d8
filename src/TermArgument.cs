/// <summary>
/// Empty class with no members, registered for Lua by Lua_TermArgument.
/// </summary>
public class TermArgument
{
}
