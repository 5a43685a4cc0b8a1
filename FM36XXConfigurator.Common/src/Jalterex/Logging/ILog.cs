using System;

namespace Jalterex.Logging
{
	/// <summary>
	/// A named logger. Every message is written with its level and the logger's name.
	/// </summary>
	public interface ILog
	{
		bool IsDebugEnabled { get; }

		bool IsInfoEnabled { get; }

		bool IsWarnEnabled { get; }

		bool IsErrorEnabled { get; }

		void Debug(object message);

		void DebugFormat(string format, params object[] args);

		void Info(object message);

		void InfoFormat(string format, params object[] args);

		void Warn(object message);

		void Warn(object message, Exception exception);

		void WarnFormat(string format, params object[] args);

		void Error(object message);

		void Error(object message, Exception exception);

		void ErrorFormat(string format, params object[] args);
	}
}
