using System;
using SLua;

// The host's part: makes the SLua state, registers every binding of BindCustom and runs the Lua file named on the command line.
public static class Program
{
	public static int Main(string[] args)
	{
		LuaState state = new LuaState();
		foreach (Action<IntPtr> reg in BindCustom.GetBindList())
		{
			reg(state.L);
		}
		try
		{
			state.doFile(args[0]);
			return 0;
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogError(e.Message);
			return 1;
		}
	}
}
