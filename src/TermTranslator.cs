/// <summary>
/// Empty class with no members, registered for Lua by Lua_TermTranslator.
/// </summary>
public class TermTranslator
{
}
