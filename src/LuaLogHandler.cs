/*
 * Installs itself as Unity's log handler and keeps a rolling text buffer of messages. It sends
 * that buffer to a registered Action on errors and exceptions, and still forwards every message to
 * the previous handler.
 */
using System.Text;
using System;
using UnityEngine;

// 让Lua能监听到Error信息
[SLua.CustomLuaClass]
public class LuaLogHandler : ILogHandler
{
	public LuaLogHandler()
	{
		Debug.logger.logHandler = this;
	}

	/// <summary>
	/// Field initializers run before the constructor body, so this captures the handler that was
	/// active before the replacement.
	/// </summary>
	ILogHandler m_DefaultLogHandler = Debug.logger.logHandler;
	static Action<string> sendReport = null;
	static StringBuilder sb = new StringBuilder();
	public static Action<string> SetSendReport
	{
		set
		{
			sendReport = value;
		}
	}

	public static void LogReport(string msg)
	{
		lock (sb)
		{
			sb.AppendLine(msg);
			// Once the buffer passes 1,048,576 characters, it drops the oldest 524,288 characters.
			if (sb.Length > 1024 * 1024)
			{
				sb.Remove(0, 1024 * 1024 / 2);
			}
		}
	}
	public static void SendReport()
	{
		if (sendReport != null)
		{
			string report;
			lock (sb)
			{
				// Snapshots the buffer under the lock, then calls sendReport outside it.
				report = sb.ToString();
			}
			sendReport(report);
		}
	}

	public void LogFormat(LogType logType, UnityEngine.Object context, string format, params object[] args)
	{
		LuaLogHandler.LogReport(string.Format(format, args));
		if (logType == LogType.Exception || logType == LogType.Error)
		{
			LuaLogHandler.SendReport();
		}
		m_DefaultLogHandler.LogFormat(logType, context, format, args);
	}

	public void LogException(Exception exception, UnityEngine.Object context)
	{
		LuaLogHandler.LogReport(exception.Message);
		LuaLogHandler.LogReport(exception.StackTrace);
		LuaLogHandler.SendReport();

		m_DefaultLogHandler.LogException(exception, context);
	}
}
