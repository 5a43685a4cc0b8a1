using System;
using System.Threading;

namespace FM36XXConfigurator.Configuration.Extensions
{
	/// <summary>
	/// Calls the handler at most once per interval. The first event starts the interval; when it
	/// ends, the handler runs once with the last sender and arguments seen, on a thread-pool thread.
	/// </summary>
	public class ThrottledEventHandler
	{
		private readonly EventHandler<EventArgs> _handler;
		private readonly TimeSpan _interval;
		private readonly Timer _timer;
		private readonly object _syncRoot = new object();
		private bool _pending;
		private object _sender;
		private EventArgs _args;

		public ThrottledEventHandler(EventHandler<EventArgs> handler, TimeSpan interval)
		{
			_handler = handler;
			_interval = interval;
			_timer = new Timer(OnTimer);
		}

		public static implicit operator EventHandler(ThrottledEventHandler throttled)
		{
			return throttled.Raise;
		}

		private void Raise(object sender, EventArgs e)
		{
			lock (_syncRoot)
			{
				_sender = sender;
				_args = e;
				if (_pending)
				{
					return;
				}
				_pending = true;
				_timer.Change(_interval, Timeout.InfiniteTimeSpan);
			}
		}

		private void OnTimer(object state)
		{
			object sender;
			EventArgs args;
			lock (_syncRoot)
			{
				_pending = false;
				sender = _sender;
				args = _args;
			}
			_handler(sender, args);
		}
	}
}
