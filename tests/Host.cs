/*
 * Builds Lua states with every BindCustom registration applied, stores C# values as Lua globals,
 * and swaps in a recorder for Debug's log handler so that a test can collect what an action
 * logged.
 */
using System;
using System.Collections.Generic;
using KeraLua;
using SLua;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The host's part, as the example does it: a state with every binding of BindCustom registered.
static class Host
{
	public static LuaState NewState()
	{
		LuaState state = new LuaState();
		foreach (Action<IntPtr> reg in BindCustom.GetBindList())
		{
			reg(state.L);
		}
		return state;
	}

	public static void Set(LuaState state, string name, object value)
	{
		// pushValue leaves the converted value on the Lua stack, and SetGlobal pops it into the
		// global name.
		LuaObject.pushValue(state.L, value);
		Lua.FromIntPtr(state.L).SetGlobal(name);
	}

	// Runs a and returns what it logged.
	public static List<string> Logs(Action a)
	{
		ILogHandler old = Debug.logger.logHandler;
		Recorder recorder = new Recorder();
		Debug.logger.logHandler = recorder;
		try
		{
			a();
		}
		finally
		{
			// The old handler is put back even when a throws, and the exception still reaches the
			// test.
			Debug.logger.logHandler = old;
		}
		return recorder.lines;
	}

	public class Recorder : ILogHandler
	{
		public List<string> lines = new List<string>();

		public void LogFormat(LogType logType, UnityEngine.Object context, string format, params object[] args)
		{
			// Each entry is the log type, a colon and the formatted message, for example "Log:
			// plain log". The tests match this form.
			lines.Add(logType + ": " + string.Format(format, args));
		}

		public void LogException(Exception exception, UnityEngine.Object context)
		{
			lines.Add("Exception: " + exception.Message);
		}
	}
}
