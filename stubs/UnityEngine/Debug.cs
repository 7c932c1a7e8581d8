// Stand-in for the Unity engine (not the real engine): the log, written to standard output.
using System;

namespace UnityEngine
{
	public enum LogType
	{
		Error,
		Assert,
		Warning,
		Log,
		Exception,
	}

	public interface ILogHandler
	{
		void LogFormat(LogType logType, Object context, string format, params object[] args);
		void LogException(Exception exception, Object context);
	}

	public class Logger
	{
		public ILogHandler logHandler { get; set; } = new ConsoleLogHandler();
	}

	public static class Debug
	{
		public static Logger logger { get; } = new Logger();

		public static void Log(object message)
		{
			logger.logHandler.LogFormat(LogType.Log, null, "{0}", message);
		}

		public static void LogError(object message)
		{
			logger.logHandler.LogFormat(LogType.Error, null, "{0}", message);
		}
	}

	class ConsoleLogHandler : ILogHandler
	{
		/// <summary>
		/// Ignores logType and context, so errors and plain logs print alike, unlike Unity's
		/// console.
		/// </summary>
		public void LogFormat(LogType logType, Object context, string format, params object[] args)
		{
			Console.WriteLine(string.Format(format, args));
		}

		public void LogException(Exception exception, Object context)
		{
			Console.WriteLine(exception.ToString());
		}
	}
}
