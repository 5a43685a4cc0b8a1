/*
 * Gives out loggers that all write to one shared text file. All three GetLogger overloads end in a
 * new FileLog that holds only a name. Every FileLog level method turns its message into text and
 * passes it to the shared Write, which builds one line and appends it under a single lock. An I/O
 * or access failure while appending is dropped rather than thrown to the caller.
 */
using System;
using System.Globalization;
using System.IO;

namespace Jalterex.Logging
{
	/// <summary>
	/// Hands out loggers that append to one plain log file next to the program.
	/// </summary>
	public static class LogManager
	{
		/// <summary>
		/// Serializes appends from all loggers and threads in this process, so entries do not
		/// interleave in the file.
		/// </summary>
		private static readonly object SyncRoot = new object();

		/// <summary>
		/// The log file every logger appends to.
		/// </summary>
		public static string LogFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FM36XXConfigurator.log");

		public static ILog GetLogger(Type type)
		{
			return GetLogger(type.FullName);
		}

		public static ILog GetLogger<T>()
		{
			return GetLogger(typeof(T));
		}

		public static ILog GetLogger(string name)
		{
			// A new logger is made on every call; it keeps nothing but the name.
			return new FileLog(name);
		}

		private static void Write(string level, string name, string message, Exception exception)
		{
			// Timestamp to the millisecond, level, name, " - " and the message, then a newline; an
			// exception adds its ToString text and one more newline.
			string line = String.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2} - {3}{4}{5}",
				DateTime.Now, level, name, message, Environment.NewLine, exception == null ? String.Empty : exception + Environment.NewLine);

			lock (SyncRoot)
			{
				try
				{
					// Each call opens, appends to and closes the file, creating it when absent; a
					// locked or read-only file loses that entry.
					File.AppendAllText(LogFilePath, line);
				}
				catch (IOException)
				{
				}
				catch (UnauthorizedAccessException)
				{
				}
			}
		}

		private sealed class FileLog : ILog
		{
			private readonly string _name;

			public FileLog(string name)
			{
				_name = name;
			}

			/// <summary>
			/// Every level reports enabled, so callers' Is*Enabled checks pass.
			/// </summary>
			public bool IsDebugEnabled { get { return true; } }

			public bool IsInfoEnabled { get { return true; } }

			public bool IsWarnEnabled { get { return true; } }

			public bool IsErrorEnabled { get { return true; } }

			public void Debug(object message) { Write("DEBUG", _name, Convert.ToString(message), null); }

			/// <summary>
			/// The Format methods use the current culture, while the timestamp uses the invariant
			/// culture.
			/// </summary>
			public void DebugFormat(string format, params object[] args) { Debug(String.Format(format, args)); }

			public void Info(object message) { Write("INFO", _name, Convert.ToString(message), null); }

			public void InfoFormat(string format, params object[] args) { Info(String.Format(format, args)); }

			/// <summary>
			/// Passing a null exception leaves the exception part of the line empty.
			/// </summary>
			public void Warn(object message) { Warn(message, null); }

			public void Warn(object message, Exception exception) { Write("WARN", _name, Convert.ToString(message), exception); }

			public void WarnFormat(string format, params object[] args) { Warn(String.Format(format, args)); }

			public void Error(object message) { Error(message, null); }

			public void Error(object message, Exception exception) { Write("ERROR", _name, Convert.ToString(message), exception); }

			public void ErrorFormat(string format, params object[] args) { Error(String.Format(format, args)); }
		}
	}
}
