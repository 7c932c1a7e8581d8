// Stand-in for SLua's sample classes (not the real samples): only the names the Lua bindings list.
public class Custom
{
}

public class Deleg
{
}

public class FloatEvent
{
}

public class ListViewEvent
{
}

public class SLuaTest
{
}

public class XXList
{
}

public class HelloWorld
{
}

public struct foostruct
{
}

public class AbsClass
{
	public int x;
}
