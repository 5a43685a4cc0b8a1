using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace FM36XXConfigurator.Protocol
{
	public sealed partial class GpsSerialPort
	{
		/// <summary>
		/// One request answered by several lines, each matched by its own response packet.
		/// </summary>
		private sealed class ReadCommand<TRequest, TResponse>
			where TRequest : IRequestPacket
			where TResponse : IResponsePacket
		{
			private readonly TRequest _request;
			private readonly IList<TResponse> _responsePackets;

			public ReadCommand(TRequest request, IList<TResponse> responsePackets)
			{
				_request = request;
				_responsePackets = responsePackets;
			}

			public TRequest Request
			{
				get { return _request; }
			}

			public IList<TResponse> ResponsePackets
			{
				get { return _responsePackets; }
			}

			public bool ExecutedSuccessfully
			{
				get { return _responsePackets.All(x => x.IsValid); }
			}

			/// <summary>
			/// Matches every packet that is not valid yet; a valid one keeps its match.
			/// </summary>
			public void TryMatch(string input)
			{
				foreach (var packet in _responsePackets.Where(x => !x.IsValid))
					packet.TryMatch(input);
			}

			public void Reset()
			{
				foreach (var packet in _responsePackets)
					packet.TryMatch(string.Empty);
			}
		}

		/// <summary>
		/// Sends the command's request on an empty buffer and matches the text received until
		/// every response packet is valid or the timeout in milliseconds has passed.
		/// </summary>
		private void ExecuteCommand<TRequest, TResponse>(ReadCommand<TRequest, TResponse> command, int timeout)
			where TRequest : IRequestPacket
			where TResponse : IResponsePacket
		{
			var sw = new Stopwatch();
			var length = -1;

			FillBuffer();
			ClearBuffer();
			Send(command.Request);
			sw.Start();
			do
			{
				FillBuffer();
				if (_buffer.Length == length)
					continue;
				length = _buffer.Length;
				command.TryMatch(_buffer.ToString());
			} while (!command.ExecutedSuccessfully && sw.ElapsedMilliseconds < timeout);
			sw.Stop();

			Debug("***** {0} OF {1} PACKETS RECEIVED IN {2}ms TO {3} *****",
				command.ResponsePackets.Count(x => x.IsValid), command.ResponsePackets.Count, sw.ElapsedMilliseconds, command.Request.Request);
			if (!command.ExecutedSuccessfully)
				LogBuffer();
		}
	}
}
