/*
 * Drives a GPS tracker over a serial port: it opens and closes the port, sends text requests,
 * collects replies in a shared buffer until a response packet matches or a timeout runs out, and
 * reports each outcome by raising events. Each public operation runs on a thread pool thread or a
 * Task and first tries to take the port object's monitor, so only one operation talks to the
 * device at a time; a second caller gives up at once instead of waiting. Most operations ping the
 * device first and raise DeviceNotFound when the ping fails. IsBusy is true while an operation
 * holds the port, and it stops the DataReceived handler from taking replies meant for that
 * operation. Unsolicited SIM PIN state replies are picked up only when nothing else is running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.FM11EventArgs;
using FM36XXConfigurator.Protocol.Requesting;
using FM36XXConfigurator.Protocol.Response;
using FM36XXConfigurator.Protocol.PortOperation;
using Profile = FM36XXConfigurator.Common.Profile;
using Jalterex.IO.SerialPort;
using Jalterex.Logging;
using FM36XXConfigurator.Protocol.Parsing;

namespace FM36XXConfigurator.Protocol
{
	public sealed partial class GpsSerialPort : IDisposable
	{
		/// <summary>
		/// Events without a default handler are null-checked before each raise; those raised from
		/// worker code run on the worker thread, except CodeReceived and DeviceReseted, which are
		/// started through BeginInvoke.
		/// </summary>
		public event EventHandler<CodeEventArgs> CodeReceived;
		public event EventHandler<SimPinStateEventArgs> AfterRegisterSimPin;
		public event EventHandler<PinStateEventArgs> SimPinStateReceived;
		public event EventHandler<SensorsEventArgs> RsSensorsReceived;
		public event EventHandler<ConfSecurityEventArgs> KeywordChanged;
		public event EventHandler<DeviceResetEventArgs> DeviceReseted;
		public event EventHandler<ConfSecurityEventArgs> SecurityOff;
		public event EventHandler<SuccessEventArgs> AfterUnlock;
		public event EventHandler<LoginSucceedEventArgs> LoginSucceed;
		public event EventHandler<LoginFailedEventArgs> LoginFailed;
		public event EventHandler<TimeoutEventArgs> Timeout;
		public event EventHandler<ConfSecurityEventArgs> KeywordAdded;
		public event EventHandler<VersionRecievedEventArgs> VersionReceived;
		/// <summary>
		/// Starting with an empty delegate lets OnHardwareVersionReceived call the event without a
		/// null check.
		/// </summary>
		public event Action<HardwareVersion> HardwareVersionReceived
			= delegate { };
		public event EventHandler DeviceSearchEnded;
		public event EventHandler<DeviceEventArgs> DeviceFound;
		public event EventHandler<GpsSerialPortErrorEventArgs> Error;
		public event EventHandler<DeviceNotFoundEventArgs> DeviceNotFound;
		public event EventHandler<ProfileReceivedEventArgs> ProfileReceived;
		public event EventHandler<ProfileReceivedEventArgs> ProfileForVerificationReceived;
		public event EventHandler<ProfileSentEventArgs> ProfileSent;
		public event EventHandler<PortCrashEventArgs> PortCloseCrash;
		public event EventHandler<ImeiReceivedEventArgs> ImeiReceived;
		public event EventHandler<RecordsInfoEventArgs> RecordsInfoReceived;
		public event EventHandler<RecordsDataReceivedEventArgs> RecordsDataReceived;
		public event EventHandler<FlashManRecievedEventArgs> FlashManReceived;
		public event EventHandler<OdometerSavedEventArgs> OdometerSaved;
		public event EventHandler<IgnOnCounterSavedEventArgs> IgnOnCounterSaved;
		public event EventHandler<OdometerDataReceivedEventArgs> OdometerDataReceived;
		public event EventHandler<IgnOnCounterDataReceivedEventArgs> IgnOnCounterDataReceived;
		/// <summary>
		/// The one port all operations share; its monitor serialises device access.
		/// </summary>
		private readonly SerialPort _port;
		/// <summary>
		/// Checked between record blocks by ReadRecords. It is set by the user through
		/// AbortRecordsReading, by a host abort packet, or after a block fails three times, and
		/// only an assignment through the property clears it.
		/// </summary>
		private bool _abortRecordsReading;
		/// <summary>
		/// Text read from the port that SendRequestPacket and the unlock and LvCan loops match
		/// replies against; it is cleared before each request so older bytes cannot satisfy a new
		/// reply.
		/// </summary>
		private readonly StringBuilder _buffer;
		/// <summary>
		/// Backing field for IsBusy. DoPortAction writes it directly, so IsBusyChanged is not
		/// raised for odometer and IgnOn counter writes.
		/// </summary>
		private bool _isBusy;
		/// <summary>
		/// Filled lazily by Instance. The public constructor can still build further instances,
		/// each with its own port.
		/// </summary>
		private static GpsSerialPort _instance;

		public event EventHandler<LvCanDataReceivedEventArgs> LvCanDataReceived;
		public event EventHandler<InfoRecievedEventArgs> InfoReceived;
		
		/// <summary>
		/// IsBusyChanged, Opened and Closed start with empty delegates, so their raise methods call
		/// them directly.
		/// </summary>
		public event Action IsBusyChanged
			= delegate { };
		public event Action Opened
			= delegate { };
		public event Action Closed
			= delegate { };

		/// <summary>
		/// Returns true when the given response is not valid; the type parameters only constrain
		/// the call.
		/// </summary>
		private static bool TryParsePacket<TRequest, TResponse>(TResponse x)
			where TRequest : IRequestPacket
			where TResponse : IResponsePacket
	{ return !x.IsValid; }
		/// <summary>
		/// Raised through BeginInvoke, so handlers run on a thread pool thread and the worker goes
		/// on to release the port without waiting for them.
		/// </summary>
		private void OnCodeReceived(string code)
		{
			var handler = CodeReceived;
			if (handler != null)
				handler.BeginInvoke(this, new CodeEventArgs(code), null, null);
		}

		private void OnPortCloseCrash(string portName)
		{
			var handler = PortCloseCrash;
			if (handler != null) handler(this, new PortCrashEventArgs(portName));
		}

		private void OnAfterRegisterSimPin(string simpinState)
		{
			var handler = AfterRegisterSimPin;
			if (handler != null) handler(this, new SimPinStateEventArgs(simpinState));
		}

		private void OnSimPinStateReceived(string simpinState, PinState pinState)
		{
			var handler = SimPinStateReceived;
			if (handler != null) handler(this, new PinStateEventArgs(simpinState, pinState));
		}

		private void OnRsSensorsReceived(string[] sensors)
		{
			var handler = RsSensorsReceived;
			if (handler != null) handler(this, new SensorsEventArgs(sensors));
		}

		private void OnKeywordChanged(bool success, string answer)
		{
			if (KeywordChanged != null) KeywordChanged(this, new ConfSecurityEventArgs(success, answer));
		}

		private void OnSecurityOff(bool success, string answer)
		{
			if (SecurityOff != null) SecurityOff(this, new ConfSecurityEventArgs(success, answer));
		}

		/// <summary>
		/// Raised through BeginInvoke, like OnCodeReceived. ResetDevice passes "RESET FAILED",
		/// SecurityState.Unknow, true and 0 when the reset cannot be confirmed.
		/// </summary>
		private void OnResetDevice(string codeVersion, string portName, SecurityState security, bool loginRequired, byte loginCounter)
		{
			var handler = DeviceReseted;
			if (handler != null)
				handler.BeginInvoke(
					this,
					new DeviceResetEventArgs(codeVersion, portName, security, loginRequired, loginCounter), null, null);
		}

		private void OnAfterUnlock(bool success)
		{
			var handler = AfterUnlock;
			if (handler != null) handler(this, new SuccessEventArgs(success));
		}

		private void OnLoginSucceed(string keyword)
		{
			var handler = LoginSucceed;
			if (handler != null) handler(this, new LoginSucceedEventArgs(keyword));
		}

		private void OnLoginFailed(byte attempsLeft)
		{
			var handler = LoginFailed;
			if (handler != null) handler(this, new LoginFailedEventArgs(attempsLeft));
		}

		private void OnAddKeyword(bool success, string requestAnswer)
		{
			var handler = KeywordAdded;
			if (handler != null) handler(this, new ConfSecurityEventArgs(success, requestAnswer));
		}

		private void OnVersionReceived(FirmwareVersion firmwareVersion)
		{
			var handler = VersionReceived;
			if (handler != null) handler(this, new VersionRecievedEventArgs(firmwareVersion));
		}

		/// <summary>
		/// Raised only for a non-empty version.
		/// </summary>
		private void OnInfoReceived(string versionWithRevision)
		{
			var handler = InfoReceived;
			if (handler != null && !string.IsNullOrEmpty(versionWithRevision))
				handler(this, new InfoRecievedEventArgs(versionWithRevision));
		}

		/// <summary>
		/// Safe to call without a null check because the event starts with an empty delegate.
		/// </summary>
		private void OnHardwareVersionReceived(HardwareVersion hardwareVersion)
		{
			HardwareVersionReceived(hardwareVersion);
		}
		private void OnDeviceSearchEnd()
		{
			var handler = DeviceSearchEnded;
			if (handler != null) handler(this, EventArgs.Empty);
		}

		private void OnDeviceFound(DeviceEventArgs e)
		{
			var handler = DeviceFound;
			if (handler != null) handler(this, e);
		}

		private void OnError(Exception error)
		{
			var handler = Error;
			if (handler != null) handler(this, new GpsSerialPortErrorEventArgs(error));
		}

		private void OnDeviceNotFound(string portName)
		{
			var handler = DeviceNotFound;
			if (handler != null) handler(this, new DeviceNotFoundEventArgs(portName));
		}

		private void OnProfileReceived(ProfileReceivedEventArgs args)
		{
			var handler = ProfileReceived;
			if (handler != null) handler(this, args);
		}

		private void OnProfileForVerificationReceived(ProfileReceivedEventArgs args)
		{
			var handler = ProfileForVerificationReceived;
			if (handler != null) handler(this, args);
		}

		private void OnProfileSent(ProfileSentEventArgs args)
		{
			var handler = ProfileSent;
			if (handler != null) handler(this, args);
		}

		private void OnImeiReceived(string imei)
		{
			var handler = ImeiReceived;
			if (handler != null) handler(this, new ImeiReceivedEventArgs(imei));
		}

		private void OnLvCanDataReceived(bool result)
		{
			if (LvCanDataReceived != null) LvCanDataReceived(this, new LvCanDataReceivedEventArgs(result));
		}
		public void OnOdometerDataReceived(bool result)
		{
			if (OdometerDataReceived != null) OdometerDataReceived(this, new OdometerDataReceivedEventArgs(result));
		}
		public void OnIgnOnCounterDataReceived(bool result)
		{
			if (IgnOnCounterDataReceived != null) IgnOnCounterDataReceived(this, new IgnOnCounterDataReceivedEventArgs(result));
		}

		private void OnTimeout(TimeoutReason reason)
		{
			var handler = Timeout;
			if (handler != null) handler(this, new TimeoutEventArgs(reason));
		}

		private void OnRecordsInfoReceived(string imei, string flashType, int dataBlocks)
		{
			var handler = RecordsInfoReceived;
			if (handler != null) handler(this, new RecordsInfoEventArgs(imei, flashType, dataBlocks));
		}

		private void OnRecordsDataReceived(bool success, byte[] data, int blockNum)
		{
			var handler = RecordsDataReceived;
			if (handler != null) handler(this, new RecordsDataReceivedEventArgs(success, data, blockNum));
		}

		private void OnOdometerSaved(bool saved)
		{
			EventHandler<OdometerSavedEventArgs> handler = OdometerSaved;
			if (null != handler) handler(this, new OdometerSavedEventArgs(saved));
		}

		private void OnIgnCounterSaved(bool saved)
		{
			EventHandler<IgnOnCounterSavedEventArgs> handler = IgnOnCounterSaved;
			if (null != handler) handler(this, new IgnOnCounterSavedEventArgs(saved));
		}

		private void OnFlashManReceived(string flashMan)
		{
			var handler = FlashManReceived;
			if (handler != null) handler(this, new FlashManRecievedEventArgs(flashMan));
		}

		/// <summary>
		/// Called by the IsBusy setter only when the value really changes.
		/// </summary>
		private void OnIsBusyChanged()
		{
			IsBusyChanged();
		}

		private void OnOpened()
		{
			Opened();
		}

		private void OnClosed()
		{
			Closed();
		}

		/// <summary>
		/// Creates the shared instance on first access and returns the same one afterwards.
		/// </summary>
		public static GpsSerialPort Instance
		{
			get { return _instance ?? (_instance = new GpsSerialPort()); }
		}

		/// <summary>
		/// Builds the port with the settings from GpsSerialPortConstants and hooks the port events;
		/// it does not open the port.
		/// </summary>
		public GpsSerialPort()
		{
			Log("Creating GpsSerialPort.");
			_port = new SerialPort();
			// Picks the first name in numeric order, for example COM3 before COM10. With no ports
			// present, PortName keeps the SerialPort default.
			var ports = Utilities.GetPortNamesSortedByNumber();
			if (ports.Length > 0)
			    _port.PortName = ports[0];
			_port.DataBits = GpsSerialPortConstants.DataBits;
			_port.BaudRate = GpsSerialPortConstants.BaudRate;
			_port.Parity = GpsSerialPortConstants.Parity;
			_port.StopBits = GpsSerialPortConstants.StopBits;
			_port.Encoding = GpsSerialPortConstants.Encoding;
			_port.Handshake = GpsSerialPortConstants.Handshake;
			// NewLine only affects the line-based SerialPort methods; Send writes raw text with
			// Write.
			_port.NewLine = "\r";
			_port.DtrEnable = true;
			_port.RtsEnable = true;
			// PinChanged and ErrorReceived are only logged; DataReceived handles unsolicited SIM
			// PIN replies.
			_port.PinChanged += _port_PinChanged;
			_port.DataReceived += _port_DataReceived;
			_port.ErrorReceived += _port_ErrorReceived;
			_buffer = new StringBuilder();
			LoggingMode = LoggingMode.Default;
			Log("GpsSerialPort created.");
		}

		/// <summary>
		/// A rejected name is logged and reported through Error instead of being thrown, so a
		/// caller must check Error or read the property back.
		/// </summary>
		public string PortName
		{
			get { return _port.PortName; }
			set
			{
				try
				{
					_port.PortName = value;
					Debug("Setting portname {0}", _port.PortName);
				}
				catch (Exception e)
				{
					LogError("While setting PortName.", e);
					OnError(e);
				}
			}
		}

		public LoggingMode LoggingMode { get; set; }

		public bool IsOpen
		{
			get { return _port.IsOpen; }
		}

		/// <summary>
		/// Setting the same value again raises nothing; only a real change raises IsBusyChanged.
		/// </summary>
		public bool IsBusy
		{
			get { return _isBusy; }
			private set
			{
				if (_isBusy == value) return;
				_isBusy = value;
				OnIsBusyChanged();
			}
		}

		/// <summary>
		/// The setter logs a user abort for any value, including false, and ReadRecords never
		/// clears the flag itself, so after an abort it must be set to false before the next read.
		/// </summary>
		public bool AbortRecordsReading
		{
			get { return _abortRecordsReading; }
			set
			{
				Debug("***** READING Records aborted by user *****");
				_abortRecordsReading = value;
			}
		}

		/// <summary>
		/// Returns false and raises no Opened event when the port cannot be opened; the error is
		/// logged only, not sent through Error.
		/// </summary>
		public bool Open()
		{
			try
			{
				_port.Open();

				OnOpened();
				return true;
			}
			catch (Exception e)
			{
				LogError("While opening port " + PortName, e);
				return false;
			}
		}

		/// <summary>
		/// The close runs through the delegate's asynchronous invocation, and Closed is raised from
		/// its completion callback. Any exception from the port's own Close is swallowed inside the
		/// delegate.
		/// </summary>
		public bool Close()
		{
			Action closePort = () =>
			{
				if ((null != _port) && (_port.IsOpen))
				{
					try { _port.Close(); }
					catch { }
				}
			};

			try
			{
				// Only a failure to start the asynchronous call reaches this catch; it raises
				// PortCloseCrash and returns false.
				closePort.BeginInvoke(asyncResult =>
				{
					OnClosed();
				}, _port);
			}
			catch (Exception e)
			{
				OnPortCloseCrash(PortName);
				LogError("While colsing port" + PortName, e);
				return false;
			}
			// The value is read right after the close is queued, not after it finishes.
			return !_port.IsOpen;
		}

		/// <summary>
		/// Requests the device code on a pool thread and raises CodeReceived with the reply, or
		/// Timeout when no valid reply comes in time.
		/// </summary>
		public void GetCode()
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				// TryEnter with no timeout returns at once; if another operation holds the port,
				// this request is dropped without any event.
				if (!Monitor.TryEnter(_port))
					return;

				IsBusy = true;

				try
				{
					// A failed ping ends the operation silently here, while most other operations
					// raise DeviceNotFound.
					if (!TryPingPort())
						return;

					var codeResponse = SendRequestPacket(new CodeRequest(), GpsSerialPortConstants.WaitCodeTimeout);
					if (codeResponse.IsValid)
					{
						OnCodeReceived(codeResponse.Response);
					}
					else
					{
						OnTimeout(TimeoutReason.Unknow);
					}
				}
				catch (Exception e)
				{
					LogError("GetCode().", e);
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Sends the SIM PIN and raises AfterRegisterSimPin with the raw reply. An invalid reply
		/// raises no event.
		/// </summary>
		public void RegisterSimPin(string pin)
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port))
					return;
				IsBusy = true;
				try
				{
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						return;
					}

					var registerSimPinResponse = SendRequestPacket(new SimPinRegRequest(pin),
						GpsSerialPortConstants.WaitSimPinStateTimeout);
					if (registerSimPinResponse.IsValid)
					{
						OnAfterRegisterSimPin(registerSimPinResponse.Response);
					}
				}
				catch (Exception e)
				{
					LogError("RegisterSimPin().", e);
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Sends the request without taking the monitor or waiting for a reply; the reply is picked
		/// up by _port_DataReceived, which only reads while IsBusy is false.
		/// </summary>
		public void PingSimPinStatus()
		{
			if (!_port.IsOpen || IsBusy) return;
			Send(new SimPinRequest());
		}

		/// <summary>
		/// Sends the unlock key, then repeats connect requests until the device reports a non-zero
		/// login counter or the attempts run out, and raises AfterUnlock with the outcome.
		/// </summary>
		public void Unlock(string key)
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port)) return;

				IsBusy = true;
			    Thread.CurrentThread.Name = "Unlock Thread";
				try
				{
					if (TryPingPort())
					{
						Debug("***** UNLOCK STARTED *****");
						// The unlock reply is read into the buffer but not matched; the buffer is
						// cleared again before each connect request.
						ClearBuffer();
						Send(new UnlockRequest(key));
						FillBuffer();
						var attempts = 0;
						var connectRequest = new ConnectRequest();
						// The same response object is refilled by every attempt, so LoginCounter
						// and IsValid after the loop come from the last matched reply.
						var response = connectRequest.ResponsePacket;
						// The loop condition allows up to ConnectionAttempts plus one tries; with
						// ConnectionAttempts of 3, it stops after the fourth try unless a counter
						// other than 0 arrives first.
						do
						{
							ClearBuffer();
							Send(connectRequest);
							var sw = Stopwatch.StartNew();
							// Polls the buffer until the connect reply matches or
							// WaitConnectTimeout milliseconds pass.
							do FillBuffer();
							while (!response.TryMatch(_buffer.ToString()) &&
								   (sw.ElapsedMilliseconds < GpsSerialPortConstants.WaitConnectTimeout));
							attempts++;
							// Each attempt ends with this pause, including the last, before the
							// counter is checked.
							Thread.Sleep(GpsSerialPortConstants.WaitUnlockTimeout);
						} while (response.LoginCounter == 0 && attempts <= GpsSerialPortConstants.ConnectionAttempts);

						Debug("Connection Response: {0}, {1}, {2}, {3}, {4}", response.Imei, response.FirmwareVersion,
							response.Hash, response.LoginRequired, response.LoginCounter);

						Debug("Response IsValid: {0}", response.IsValid);
						// A valid reply still counts as a failed unlock unless the login counter
						// is exactly 5.
						if (response.IsValid)
							OnAfterUnlock((response.LoginCounter == 5));
						else
						{
							OnAfterUnlock(false);
						}
					}
					else
					{
						OnDeviceNotFound(PortName);
					}
				}
				catch (Exception e)
				{
					LogError("Unlock().", e);
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Returns a Task that completes with the device's add result. It faults with
		/// PortOperationException carrying PortInUse, DeviceNotFound, Timeout or Error.
		/// </summary>
		public Task<UpdateKeywordResult> AddKeyword(string keyword, string confirmKeyword)
		{
			return Task.Factory.StartNew(() =>
			{
				// Here a busy port faults the Task instead of dropping the request, so callers
				// awaiting it always get an outcome.
				if (!Monitor.TryEnter(_port)) throw new PortOperationException(PortTaskResult.PortInUse);
				IsBusy = true;
				try
				{
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						throw new PortOperationException(PortTaskResult.DeviceNotFound);
					}

					var confSecurityResponse = SendRequestPacket(new AddKeywordRequest(keyword, confirmKeyword),
						GpsSerialPortConstants.ConfSecurityResponseTimeout);
					// A valid reply with NewKeywordSaved false yields UpdateFailed with the
					// device's text; only a missing or invalid reply becomes a Timeout fault.
					if (confSecurityResponse.IsValid)
					{
						OnAddKeyword(confSecurityResponse.NewKeywordSaved, confSecurityResponse.Response);
						return new UpdateKeywordResult(confSecurityResponse.NewKeywordSaved
														   ? UpdateKeywordResult.KeywordStatus.KeywordAdded
														   : UpdateKeywordResult.KeywordStatus.UpdateFailed,
													   confSecurityResponse.Response);
					}

					OnTimeout(TimeoutReason.Unknow);
					throw new PortOperationException(PortTaskResult.Timeout);
				}
				catch (PortOperationException)
				{
					// Lets the specific result through unchanged so the general catch below does
					// not turn it into Error.
					throw;
				}
				catch (Exception e)
				{
					LogError("AddKeyword().", e);
					OnError(e);
					throw new PortOperationException(PortTaskResult.Error);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Same flow as AddKeyword, but it checks the KeywordChanged flag and raises
		/// KeywordChanged. Its errors are logged under the AddKeyword label.
		/// </summary>
		public Task<UpdateKeywordResult> ChangeKeyword(string currentKeyword, string newKeyword, string confirmKeyword)
		{
			return Task.Factory.StartNew(() =>
			{
				if (!Monitor.TryEnter(_port)) throw new PortOperationException(PortTaskResult.PortInUse);
				IsBusy = true;
				try
				{
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						throw new PortOperationException(PortTaskResult.DeviceNotFound);
					}

					var confSecurityResponse =
						SendRequestPacket(new ChangeKeywordRequest(currentKeyword, newKeyword, confirmKeyword),
							GpsSerialPortConstants.ConfSecurityResponseTimeout);
					if (confSecurityResponse.IsValid)
					{
						OnKeywordChanged(confSecurityResponse.KeywordChanged, confSecurityResponse.Response);
						return new UpdateKeywordResult(confSecurityResponse.KeywordChanged
														   ? UpdateKeywordResult.KeywordStatus.KeywordChanged
														   : UpdateKeywordResult.KeywordStatus.UpdateFailed,
													   confSecurityResponse.Response);
					}

					OnTimeout(TimeoutReason.Unknow);
					throw new PortOperationException(PortTaskResult.Timeout);
				}
				catch (PortOperationException)
				{
					throw;
				}
				catch (Exception e)
				{
					LogError("AddKeyword().", e);
					OnError(e);
					throw new PortOperationException(PortTaskResult.Error);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Same flow as AddKeyword, using SecurityOffRequest; a valid reply yields KeywordRemoved
		/// when SecurityOff is true.
		/// </summary>
		public Task<UpdateKeywordResult> RemoveKeyword()
		{
			return Task.Factory.StartNew(() =>
			{
				if (!Monitor.TryEnter(_port)) throw new PortOperationException(PortTaskResult.PortInUse);
				IsBusy = true;
				try
				{
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						throw new PortOperationException(PortTaskResult.DeviceNotFound);
					}

					var confSecurityResponse = SendRequestPacket(new SecurityOffRequest(),
						GpsSerialPortConstants.ConfSecurityResponseTimeout);
					if (confSecurityResponse.IsValid)
					{
						OnSecurityOff(confSecurityResponse.SecurityOff, confSecurityResponse.Response);
						return new UpdateKeywordResult(confSecurityResponse.SecurityOff
														   ? UpdateKeywordResult.KeywordStatus.KeywordRemoved
														   : UpdateKeywordResult.KeywordStatus.UpdateFailed,
													   confSecurityResponse.Response);
					}

					OnTimeout(TimeoutReason.Unknow);
					throw new PortOperationException(PortTaskResult.Timeout);
				}
				catch (PortOperationException)
				{
					throw;
				}
				catch (Exception e)
				{
					LogError("SecurityOff().", e);
					OnError(e);
					throw new PortOperationException(PortTaskResult.Error);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Sends the keyword and compares the login counter in the reply with attempsLeft; for
		/// example, a counter of 3 with attempsLeft 3 succeeds, while 2 raises LoginFailed with 2.
		/// </summary>
		public void Login(string keyword, byte attempsLeft)
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				var onSuccess = false;
				if (!Monitor.TryEnter(_port)) return;
				IsBusy = true;
				try
				{
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						return;
					}

					var connectResponse = SendRequestPacket(new LoginRequest(keyword), GpsSerialPortConstants.WaitConnectTimeout);
					if (connectResponse.IsValid)
					{
						// Success is held in a flag and reported in finally, after the port is
						// released.
						if (connectResponse.LoginCounter >= attempsLeft)
							onSuccess = true;
						else
							OnLoginFailed(connectResponse.LoginCounter);
					}
					else
						OnTimeout(TimeoutReason.LoginFailed);
				}
				catch (Exception e)
				{
					LogError("Login().", e);
					OnError(e);
				}
				finally
				{
					// The monitor and busy flag are released before LoginSucceed is raised, so a
					// handler can start another port operation straight away.
					Monitor.Exit(_port);
					IsBusy = false;
					if (onSuccess)
						OnLoginSucceed(keyword);
				}
			});
		}

		/// <summary>
		/// Reads IMEI and firmware, then info, then hardware version in that order, raising each
		/// result event or Timeout. A failure in one step does not stop the later ones.
		/// </summary>
		public void GetCfgConnect()
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port)) return;
				IsBusy = true;
				try
				{
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						return;
					}

					ConnectResponse connectResponse;
					// Up to ConnectionAttempts connect tries, stopping at the first valid reply;
					// the do-while still makes one try if the constant is 0 or less.
					var attemps = GpsSerialPortConstants.ConnectionAttempts;
					do
					{
						connectResponse = SendRequestPacket(new ConnectRequest(), GpsSerialPortConstants.WaitConnectTimeout);
						if (connectResponse.IsValid)
							break;
						attemps--;
					} while (attemps > 0);

					if (connectResponse.IsValid)
					{
						OnImeiReceived(connectResponse.Imei);
						OnVersionReceived(connectResponse.FirmwareVersion);
					}
					else
						OnTimeout(TimeoutReason.Unknow);

					// Runs even when the connect step timed out.
					var infoResponse = SendRequestPacket(new InfoRequest(), GpsSerialPortConstants.WaitConnectTimeout);
					if (infoResponse.IsValid)
					{
						OnInfoReceived(infoResponse.VersionWithRevision);
					}
					else OnTimeout(TimeoutReason.Unknow);

				    var hwResponse = SendRequestPacket(new GetHardwareRequest(), GpsSerialPortConstants.WaitHardwareVersionTimeout);
				    if (hwResponse.IsValid)
				    {
				        OnHardwareVersionReceived(hwResponse.HardwareVersion);
				    }
                    else OnTimeout(TimeoutReason.Unknow);
				}
				catch (Exception e)
				{
					LogError("GetCfgConnect().", e);
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Visits every port name in numeric order, opening each, pinging it and sending a connect
		/// request, and raises DeviceFound for each device that answers. Several devices can be
		/// reported in one search.
		/// </summary>
		public void SearchForDevice()
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port)) return;
				IsBusy = true;
				var ports = Utilities.GetPortNamesSortedByNumber();
				var portName = string.Empty;
				DeviceEventArgs device = null;
				try
				{
					foreach (var port in ports)
					{
						// Assigning PortName moves the shared port, so after the search it points
						// at the last port tried, not at a found device.
						PortName = port;
						if (Open())
						{
							ClearBuffer();
							if (TryPingPort())
							{
								var connectResponse = SendRequestPacket(new ConnectRequest(),
									GpsSerialPortConstants.WaitConnectTimeout);
								if (connectResponse.IsValid)
								{
									var security = ConfiguratorSecurity.GetSecurityStatus(connectResponse.Imei,
										connectResponse.FirmwareVersion,
										connectResponse.Hash, connectResponse.LoginCounter);
									device = new DeviceEventArgs(port, connectResponse.Imei, connectResponse.FirmwareVersion, security, connectResponse.LoginRequired,
										connectResponse.LoginCounter);
									OnDeviceFound(device);
								}
							}
							// Each opened port is closed again; a port that fails to open is
							// skipped.
							_port.Close();
						}
					}
				}
				catch (Exception e)
				{
					LogError("SearchForDevice().", e);
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
					// Raised in finally, so a search that ends by exception still reports its end.
					// A search that could not take the monitor raises nothing.
					OnDeviceSearchEnd();
				}
			});
		}

		/// <summary>
		/// Reads the uptime, sends the reset, closes and reopens the port, and judges the reset by
		/// comparing uptime before and after.
		/// </summary>
		public void ResetDevice()
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port))
					return;
				IsBusy = true;
			    Thread.CurrentThread.Name = "ResetDevice thread";
				try
				{
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						return;
					}

					// The uptime from before the reset is kept for the comparison below; without a
					// valid first reading the reset is not attempted.
					UptimeResponse resetUptimeResponse = SendRequestPacket(new UptimeRequest(), GpsSerialPortConstants.WaitReadInfoTimeout);
					if (!resetUptimeResponse.IsValid)
					{
						Debug("***** RESET FAILED REASON .uptime failed *****");
						OnResetDevice("RESET FAILED", PortName, SecurityState.Unknow, true, 0);
						return;
					}
					else Debug("Device uptime: {0}s", resetUptimeResponse.Response);

					// After this send the device drops off the line, so the port is closed and
					// reopened instead of waiting for a reply.
					Send(new ResetDeviceRequest());
					Debug("***** {0} PORT CLOSING FOR RESET *****", _port.PortName);
					// Leaves 50 ms between writing the reset request and closing the port.
					Thread.Sleep(50);
					_port.Close();
					Debug("***** {0} PORT CLOSED FOR RESET *****", _port.PortName);
					Thread.Sleep(GpsSerialPortConstants.AfterResetInitiatedTimeout);
					_port.Open();
					Debug("***** {0} PORT has been OPENED AFTET RESET *****", _port.PortName);
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						return;
					}

					var afterUptimeResponse = SendRequestPacket(new UptimeRequest(), GpsSerialPortConstants.WaitReadInfoTimeout);
					var connectResponse = SendRequestPacket(new ConnectRequest(), GpsSerialPortConstants.WaitConnectTimeout);
					// A real restart resets the uptime counter; for example, 3600 before and 5
					// after passes, while 3600 before and 3610 after is reported as RESET FAILED.
					if (afterUptimeResponse.IsValid &&
						connectResponse.IsValid &&
						afterUptimeResponse.Uptime < resetUptimeResponse.Uptime)
					{
						Debug("***** RESET SUCCESSFUL *****");
						Debug("Device uptime: {0}s", afterUptimeResponse.Response);
						var security = ConfiguratorSecurity.GetSecurityStatus(connectResponse.Imei, connectResponse.FirmwareVersion,
																			  connectResponse.Hash, connectResponse.LoginCounter);
						OnResetDevice(connectResponse.FirmwareVersion.ToString(), PortName, security, connectResponse.LoginRequired, connectResponse.LoginCounter);
					}
					else
					{
						Debug("***** RESET FAILED REASON UNKNOW *****");
						OnResetDevice("RESET FAILED", PortName, SecurityState.Unknow, true, 0);
					}
				}
				catch (Exception e)
				{
					LogError("ResetDevice().", e);
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Queues the write through DoPortAction; with retryCount 1, Work sends at most twice
		/// before reporting Timeout.
		/// </summary>
		public void SaveOdometer(int odometerValue)
		{
			// Used by Work as the number of extra sends after the first.
			int retryCount = 1;
			IWork<SaveOdometerResponse> saveOdometerWork =
				Protocol.Work.CreateWork(new SaveOdometerRequest(odometerValue), x => OnOdometerSaved(x.Saved), retryCount);

			DoWork(saveOdometerWork);
		}

		public void SaveIgnOnCounter(int counterValue)
		{
			int retryCount = 1;
			IWork<SaveIgnOnCounterResponse> saveIgnOnCounterWork =
				Protocol.Work.CreateWork(new SaveIgnOnCounterRequest(counterValue), x => OnIgnCounterSaved(x.Saved), retryCount);

			DoWork(saveIgnOnCounterWork);
		}

		/// <summary>
		/// Reads the device profile in three stages: profile data, 25 iButton slots and global
		/// parameters. It then builds a Profile from every reply and raises ProfileReceived, or
		/// ProfileForVerificationReceived when verify is true.
		/// </summary>
		public void ReadProfile(bool verify = false)
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port)) return;
				IsBusy = true;
			    Thread.CurrentThread.Name = "ReadProfile thread";
				try
				{
					if (!TryPingPort())
					{
						// An unreachable device is reported through both events; this path ignores
						// verify.
						OnProfileReceived(new ProfileReceivedEventArgs(ProfileReceivedResult.NotReceived, null));
						OnDeviceNotFound(PortName);
						return;
					}

					// Returns true without sending anything while LoggingMode is Default, which
					// the constructor sets; otherwise the device logging mode is switched for the
					// reading.
					SetLoggingMode(false);
					Log(verify ? "ReadProfile() for verification." : "ReadProfile()");
					var getProfile = new ReadCommand<IRequestPacket, IProfileResponse>(new GetProfileRequest(),
						new ProfileResponseFactory<IProfileResponse>().GetProfileResponses(null));
					ExecuteCommand(getProfile, GpsSerialPortConstants.ReadProfileTimeout);

					// One command per iButton index from 1 through 25; each factory call receives
					// its index so the replies are parsed for that slot.
					var getIbuttons = Enumerable
						.Range(1, 25)
						.Select(i => new ReadCommand<IRequestPacket, IProfileResponse>(new GetIButtonsRequest(i),
							new ProfileResponseFactory<IProfileResponse>().GetProfileResponses(new object[] { i })))
						.ToList();

					foreach (var command in getIbuttons)
					{
						ExecuteCommand(command, GpsSerialPortConstants.ReadIButtonsTimeout);
					}

					// The parameter command also expects the SMS event replies, which are the part
					// this retry loop waits for.
					var getParam = new ReadCommand<IRequestPacket, IGlobalProfileResponse>(
						new GetParamRequest(), new ProfileResponseFactory<IGlobalProfileResponse>()
							.GetProfileResponses(null)
							.AddSmsEventsResponses());

					// ExecuteCommand runs with counter values 1 through 5. Before runs 2 to 5 the
					// SMS events are set back to defaults and the command is reset, so there are
					// at most five reads and four resets.
					var counter = 0;
					do
					{
						if (counter >= 1)
						{
							Log("Failed to received sms events, reseting sms events and retrying...");
							SendRequestPacket(new SetDefaultSmsEventsRequest(), GpsSerialPortConstants.ReadParametersTimeout);
							getParam.Reset();
						}

						counter++;
						ExecuteCommand(getParam, GpsSerialPortConstants.ReadParametersTimeout);
					} while (counter <= 4 && !getParam.ExecutedSuccessfully);

					SetLoggingMode(true);

					// Replies from all three stages are merged in order; the builder decides from
					// their validity what result to raise.
					var packets = new List<IFillProfile>();
					packets.AddRange(getProfile.ResponsePackets.Cast<IFillProfile>());
					packets.AddRange(getIbuttons.SelectMany(cmd => cmd.ResponsePackets.Cast<IFillProfile>()));
					packets.AddRange(getParam.ResponsePackets.Cast<IFillProfile>());

					var builder = new ProfileBuilder(packets);
					// No valid reply at all reports NotReceived with no profile, for normal and
					// verification reads alike.
					if (builder.ContainsNoValidFillers)
					{
						OnProfileReceived(new ProfileReceivedEventArgs(ProfileReceivedResult.NotReceived, null));
						return;
					}

					// Some invalid replies still produce a partly built profile, reported as
					// Failed.
					if (builder.ContainsInvalidFillers)
					{
						var failedProfile = builder.BuildProfile(true);
						var failed = new ProfileReceivedEventArgs(ProfileReceivedResult.Failed, failedProfile);
						if (verify)
							OnProfileForVerificationReceived(failed);
						else
							OnProfileReceived(failed);
						return;
					}

					var profile = builder.BuildProfile(false);

					var received = new ProfileReceivedEventArgs(ProfileReceivedResult.Ok, profile);
					if (verify)
						OnProfileForVerificationReceived(received);
					else
					{
						Log("Profile was received successfully.");
						OnProfileReceived(received);
					}
				}
				catch (Exception e)
				{
					LogError("ReadProfile().", e);
					OnError(e);
					OnProfileReceived(new ProfileReceivedEventArgs(ProfileReceivedResult.NotReceived, null));
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

        /// <summary>
        /// Turns both profiles into the packets that SendProfile would write and lists each
        /// position where the requests differ. An empty string means they match.
        /// </summary>
        public string CompareProfiles(Profile aProfile, Profile bProfile)
        {
            var writen = new SetProfileDataInvoker(aProfile).Packets;
            var read = new SetProfileDataInvoker(bProfile).Packets;
		    // With different packet counts, positions cannot be paired, so only the two counts are
		    // reported.
		    if (writen.Length != read.Length)
                return string.Format("Writen {0} and read {1} packets count vary", writen.Length, read.Length);

		    var sb = new StringBuilder();
		    for (int i = 0; i < writen.Length; i++)
		    {
		        // A differing pair adds two lines: the packet built from aProfile, then the one
		        // from bProfile.
		        if (!writen[i].Equals(read[i]))
		        {
                    sb.AppendFormat("Writen: {1}{0}Read  : {2}{0}", Environment.NewLine, writen[i].Request, read[i].Request);
		        }
		    }

            return sb.ToString();
		}

		/// <summary>
		/// Writes a profile in a fixed order: packets not starting with "S:", then the save
		/// command, then the "S:" packets, then the write-parameters command. ProfileSent reports
		/// whether both commands got valid replies.
		/// </summary>
		public void SendProfile(Profile profile)
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port)) return;
				IsBusy = true;
			    Thread.CurrentThread.Name = "SendProfile thread";
				try
				{
					// SetLoggingMode only blocks this when LoggingMode is not Default and the
					// device does not answer.
					if ((!TryPingPort()) || (!SetLoggingMode(false)))
					{
						OnProfileSent(new ProfileSentEventArgs(false));
						OnDeviceNotFound(PortName);
						return;
					}

					var success = true;

					var globalProfilePackets = new List<IRequestPacket<ResponsePacketBase>>();
					foreach (var packet in new SetProfileDataInvoker(profile).Packets)
					{
						// Packets starting with "S:" are held back until after the save command.
						if (packet.Request.StartsWith("S:"))
						{
							globalProfilePackets.Add(packet);
							continue;
						}

						SendRequestPacket(packet, GpsSerialPortConstants.AfterPacketSentTimeout);
					}

					Debug("***** FLASHING PROFILE *****");
					var saveProfileResponse = SendRequestPacket(new SaveProfileRequest(), GpsSerialPortConstants.WriteProfileTimeout);
					// Only the save and write-parameters replies decide success; the replies to
					// individual packets are waited for but not checked.
					success &= saveProfileResponse.IsValid;

					// OrderBy on a bool puts false first and keeps the original order within each
					// group, so "S:SMS_Event:" packets go out last.
					foreach (var globalProfilePacket in globalProfilePackets.OrderBy(packet => packet.Request.StartsWith("S:SMS_Event:")))
					{
						SendRequestPacket(globalProfilePacket, GpsSerialPortConstants.GlobalPacketResponseReadTimeout);
					}

					Debug("***** WRITE PARAMETERS *****");
					var writeParametersResponse = SendRequestPacket(new WriteParamRequest(), GpsSerialPortConstants.WriteParametersTimeout);
					success &= writeParametersResponse.IsValid;

					// Logging mode is restored only on this path; when an exception is thrown,
					// ProfileSent is not raised.
					OnProfileSent(new ProfileSentEventArgs(success));
					SetLoggingMode(true);
				}
				catch (Exception e)
				{
					LogError("SendProfile().", e);
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Reads the record store block by block. Each block is sent raw by the device,
		/// acknowledged positively or negatively, and reported through RecordsDataReceived with its
		/// 1-based number.
		/// </summary>
		public void ReadRecords()
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port)) return;
				IsBusy = true;
			    Thread.CurrentThread.Name = "ReadRecords thread";
				try
				{
					if (!TryPingPort())
					{
						OnDeviceNotFound(PortName);
						return;
					}

					// The info reply gives the number of blocks; DataBlocks of -1 ends the read
					// before any upload starts.
					var response = SendRequestPacket(new RecordsInfoRequest(), GpsSerialPortConstants.WaitRecordsInfoTimeout);
					if (response.IsValid)
					{
						Debug("***** RecordsInfo: {0},{1},{2} *****", response.Imei, response.FlashType, response.DataBlocks);
						OnRecordsInfoReceived(response.Imei, response.FlashType, response.DataBlocks);
					}
					else
					{
						Debug("***** TIMEOUT *****");
						OnTimeout(TimeoutReason.Unknow);
						return;
					}

					// A fixed 200 ms pause comes between the info reply and the upload request.
					Thread.Sleep(200);

					if (_abortRecordsReading || (response.DataBlocks == -1)) return;

					var blocks = response.DataBlocks;
					Send(new RecordsUploadRequest());
					var blockNum = 1;
					// Each block may be tried up to three times before the whole read is aborted.
					const byte maxRetryCount = 3;
					byte retryCount = 0;
					while (blockNum <= blocks)
					{
						// Counted at the top of each pass. Failures at tries 1 and 2 send a
						// negative ack and go round again; a failure at try 3 aborts, and a
						// success sets the count back to 0 for the next block.
						retryCount++;
						if (_abortRecordsReading)
						{
							Send(new RecordsUploadAbortRequest());

							return;
						}

						Debug("***** READING Records DATA Block {0}/{1} try {2}/{3} *****", blockNum, blocks, retryCount, maxRetryCount);

						var sw = Stopwatch.StartNew();
						RecordsDataResponse recordsDataResponse = null;
						// Block data is binary, so it is read straight from the port into a stream
						// instead of the text buffer.
						using (var ms = new MemoryStream())
						{
							do
							{
								if (_port.BytesToRead > 0)
								{
									var bytes = new byte[_port.BytesToRead];
									_port.Read(bytes, 0, bytes.Length);
									ms.Write(bytes, 0, bytes.Length);
									// The stream is parsed again after every read because a block
									// can arrive in several pieces.
									recordsDataResponse = new RecordsDataResponse(ms);
									// An abort packet from the device sets the abort flag and
									// stops waiting; the block then fails and goes through the
									// retry path, which sees the flag on the next pass.
									if (recordsDataResponse.Abort)
									{
										Debug("***** READING Records aborted by host *****");
										_abortRecordsReading = true;
										break;
									}
								}

								// Waits for a valid block until WaitRecordsDataTimeout
								// milliseconds pass.
								if (recordsDataResponse != null && recordsDataResponse.IsValid)
									break;
							} while (sw.ElapsedMilliseconds < GpsSerialPortConstants.WaitRecordsDataTimeout);
						}

						sw.Stop();
						Debug("***** ELAPSED TIME {0}ms *****", sw.ElapsedMilliseconds);
						if ((recordsDataResponse != null) && recordsDataResponse.IsValid)
						{
							Debug("***** Records DATA Received {0}/{1} *****", blockNum, blocks);
							Send(new RecordsUploadAck(true));
							OnRecordsDataReceived(true, recordsDataResponse.DataBytes, blockNum);
							// A block of data is reported only after its positive ack has been
							// sent.
							retryCount = 0;
						}
						else
						{
							// With maxRetryCount 3, a block is retried after its first and second
							// failures only.
							if (retryCount < maxRetryCount)
							{
								Debug("***** FAILED To Read Records DATA {0}/{1} retrying... *****", blockNum, blocks);
								Send(new RecordsUploadAck(false));
								continue;
							}

							Debug("***** FAILED To Read Records DATA {0}/{1} aborting... *****", blockNum, blocks);
							Debug("***** READING Records aborted by configurator *****");
							_abortRecordsReading = true;
							OnRecordsDataReceived(false, new byte[0], blockNum);
							return;
						}
						blockNum++;
					}
				}
				catch (Exception e)
				{
					LogError("ReadRecords().", e);
					// Sends an abort so the device stops uploading.
					Send(new RecordsUploadAbortRequest());
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Tries up to LvCan_READ_ATTEMPTS times to read LvCan data into the given profile and
		/// raises LvCanDataReceived once: true on the first success, false after every attempt
		/// fails.
		/// </summary>
		public void ReadLvCanData(Profile profile)
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (!Monitor.TryEnter(_port)) return;
				IsBusy = true;
			    Thread.CurrentThread.Name = "ReadLvCanData thread";
				try
				{
					if (TryPingPort())
					{
						bool? success = null;
						var repeat = false;
						var counter = 0;
						do
						{
							ClearBuffer();
							var result = AppendLvCanData(profile);
							// AppendLvCanData returns only Ok or Failed; NotReceived is still
							// handled here as a failure.
							if (result == ProfileReceivedResult.Ok)
							{
								IsBusy = true;
								OnLvCanDataReceived(true);
								repeat = false;
							}
							else if (result == ProfileReceivedResult.Failed || result == ProfileReceivedResult.NotReceived)
							{
								IsBusy = true;
								repeat = true;
								counter++;
							}
						} while (repeat && counter < GpsSerialPortConstants.LvCan_READ_ATTEMPTS);

						// repeat is still true only when the last attempt failed, so success is
						// always set and false is reported once after the loop.
						if (repeat) success = false;
						else success = true;
						if (success == false)
							OnLvCanDataReceived((bool)success);
					}
					else
					{
						OnLvCanDataReceived(false);
					}
				}
				catch (Exception e)
				{
					OnLvCanDataReceived(false);
					LogError("ReadLvCanData().", e);
					OnError(e);
				}
				finally
				{
					Monitor.Exit(_port);
					IsBusy = false;
				}
			});
		}

		/// <summary>
		/// Sends one LvCan request and polls for a non-empty valid reply until
		/// ReadLvCanParametersTimeout milliseconds pass; the profile is passed to Fill on every
		/// poll.
		/// </summary>
		private ProfileReceivedResult AppendLvCanData(Profile profile)
		{
			var result = ProfileReceivedResult.Failed;

			LvCanDataResponse response = null;
			var sw = new Stopwatch();
			Debug("***** WAITING FOR LvCan DATA *****");
			ClearBuffer();
			Send(new GetLvCanDataRequest());
			sw.Start();
			do
			{
				FillBuffer();
				// A new response is built each pass and filled from the whole buffer so far, so
				// only the last parse counts.
				response = new LvCanDataResponse();
				response.Fill(_buffer.ToString(), profile);

				if (response != null)
					if (response.IsValid && !response.IsEmpty)
						break;
			}
			while (sw.Elapsed.TotalMilliseconds < GpsSerialPortConstants.ReadLvCanParametersTimeout);
			sw.Stop();

			// The reply must be both valid and non-empty to count as Ok.
			if (response != null && response.IsValid && !response.IsEmpty)
				result = ProfileReceivedResult.Ok;
			else
				result = ProfileReceivedResult.Failed;

			return result;
		}

		/// <summary>
		/// Queues the work through DoPortAction, which waits for the port and pings the device
		/// first.
		/// </summary>
		private void DoWork<T>(IWork<T> work) where T : ResponsePacketBase
		{
			DoPortAction(() => Work(work));
		}

		/// <summary>
		/// Sends the request once plus RetryCount resends until a valid reply comes; for RetryCount
		/// 1, there are at most two sends. It then calls the work's handler or raises Timeout.
		/// </summary>
		private void Work<T>(IWork<T> work) where T : ResponsePacketBase
		{

			int retries = 0;
			ResponsePacketBase response;
			// Each send uses the timeout carried by the request's own response packet.
			do
			{
				retries++;
				response = SendRequestPacket(work.Request);
			} while (response.IsValid == false && retries <= work.RetryCount);

			if (response.IsValid)
				work.OnResponse(response);
			else
				OnTimeout(TimeoutReason.Unknow);

		}

		/// <summary>
		/// Runs the action on a pool thread once the port is free and the device answers a ping.
		/// Unlike the other operations, it waits up to BusyTimeout instead of giving up at once.
		/// </summary>
		private void DoPortAction(Action portAction)
		{
			ThreadPool.QueueUserWorkItem(_ =>
			{

				// Waiting for IsBusy does not reserve the port; TryEnter below can still fail if
				// another operation starts in between.
				if (!WaitForNotBusy())
				{
					Debug("Seerial Port is busy!");
					return;
				}

				if (!Monitor.TryEnter(_port))
				{
					Debug("Could not enter Monitor!");
					return;
				}

				// The field is set directly, so IsBusyChanged is not raised, though IsBusy still
				// reports true.
				_isBusy = true;
				try
				{
					if (!TryPingPort())
					{
						Debug("Cannot set odometer Value, device not connected!");
						// Any queued action, including the IgnOn counter write, reports a failed
						// ping through OdometerDataReceived.
						OnOdometerDataReceived(false);
						return;
					}

					portAction();

				}
				catch (Exception exception)
				{
					LogError("DoPortAction()", exception);
					OnError(exception);
				}
				finally
				{

					Monitor.Exit(_port);
					_isBusy = false;
				}
			});
		}

		/// <summary>
		/// Polls every 200 ms until IsBusy clears or BusyTimeout milliseconds pass, and returns
		/// whether it cleared.
		/// </summary>
		private bool WaitForNotBusy()
		{
			var sw = new Stopwatch();
			sw.Start();
			while (IsBusy && sw.ElapsedMilliseconds < GpsSerialPortConstants.BusyTimeout)
				Thread.Sleep(200);
			sw.Stop();
			return !IsBusy;
		}

		/// <summary>
		/// Appends whatever text is waiting on the port. Read errors are logged and raised through
		/// Error, not thrown, so polling loops keep going until their timeouts.
		/// </summary>
		private void FillBuffer()
		{
			try
			{
				if (_port.BytesToRead > 0)
					_buffer.Append(_port.ReadExisting());
			}
			catch (Exception e)
			{
				LogError("FillBuffer().", e);
				OnError(e);
			}
		}

		/// <summary>
		/// Empties the shared buffer; the unsolicited DataReceived handler clears it too when it
		/// runs.
		/// </summary>
		private void ClearBuffer()
		{
			_buffer.Remove(0, _buffer.Length);
		}

		/// <summary>
		/// Lists the requests whose text holds a key, keyword or PIN, so their contents are logged
		/// as "***".
		/// </summary>
		private static bool IsSecret(object requestPacket)
		{
			return requestPacket is UnlockRequest || requestPacket is LoginRequest ||
				   requestPacket is AddKeywordRequest || requestPacket is ChangeKeywordRequest ||
				   requestPacket is SimPinRegRequest;
		}

		private void Send(IRequestPacket requestPacket)
		{
			Send(requestPacket.Request, IsSecret(requestPacket));
		}

		/// <summary>
		/// Writes the request in chunks of at most 64 characters; for example, 150 characters go
		/// out as 64, 64 and 22.
		/// </summary>
		private void Send(string request, bool isSecret)
		{
			Debug("Request:{0}", isSecret ? "***" : request);
			// Chunks are 64 characters long except the last.
			ushort maxChunkLen = 64;
			int startIndex = 0;
			int retryCounter = 0;
			bool retry = false;
			int reqLen = request.Length;
			int chunkLen = 0;
			string portion = string.Empty;
			while (reqLen > 0)
			{
				retryCounter = 0;
				do
				{
					try
					{
						retryCounter++;
						retry = false;
						// The chunk takes 64 characters while more than 64 remain; an exactly
						// 64-character remainder is taken whole.
						chunkLen = (reqLen - maxChunkLen > 0 ? maxChunkLen : reqLen);
						portion = string.Empty;
						portion = request.Substring(startIndex, chunkLen);
						_port.Write(portion);
						reqLen -= chunkLen;
						startIndex += chunkLen;
					}
					catch (TimeoutException te)
					{
						// A timed-out chunk is written again because the start index has not
						// moved. After three timeouts on one chunk the rest of the request is
						// dropped and the method returns without throwing.
						retry = true;
						LogError("Timeout writing -->:{0}, Exception:{1}", isSecret ? "***" : portion, te);
						if (retryCounter >= 3)
						{
							LogError("Send() TimeoutException", te);
							return;
						}
					}
					catch (Exception e)
					{
						LogError("Send()", e);
						return;
					}
				} while (retry && retryCounter < 3);
			}
		}

		/// <summary>
		/// Waits for as long as the response packet's own Timeout allows.
		/// </summary>
		private T SendRequestPacket<T>(IRequestPacket<T> request) where T : ResponsePacketBase
		{
			return SendRequestPacket(request, request.ResponsePacket.Timeout);
		}

		private T SendRequestPacket<T>(IRequestPacket<T> request, TimeSpan timeout) where T : ResponsePacketBase
		{
			return SendRequestPacket(request, (int)(timeout.TotalMilliseconds));
		}

		/// <summary>
		/// Sends the request and polls the buffer until the expected packet matches or the timeout
		/// in milliseconds passes. It returns the response object either way, so callers must check
		/// IsValid.
		/// </summary>
		private T SendRequestPacket<T>(IRequestPacket<T> request, int timeout) where T : ResponsePacketBase
		{
			var sw = new Stopwatch();

			// Reading before clearing drains text already waiting on the port, so a late reply to
			// an earlier request cannot match this one.
			FillBuffer();
			ClearBuffer();
			Send(request.Request, IsSecret(request));
			sw.Start();
			var response = request.ResponsePacket;
			do
			{
				FillBuffer();
			} while (!response.TryMatch(_buffer.ToString()) && (sw.ElapsedMilliseconds < timeout));
			sw.Stop();
			// On timeout the request, masked when secret, and the buffer contents are logged.
			if (response.IsValid)
			{
				Debug("Response:{0}", response.Response);
				Debug("***** ELAPSED TIME {0} ms *****", sw.ElapsedMilliseconds);
				return response;
			}

			Debug("***** TIMEOUT {0}ms NO VALID RESPONSE RECEIVED TO {1} *****", sw.ElapsedMilliseconds, IsSecret(request) ? "***" : request.Request);
			LogBuffer();
			// The invalid response is returned, not null.
			return response;
		}

		/// <summary>
		/// Returns false without writing when the port is closed. Otherwise it sends a ping with a
		/// 50 ms write timeout and puts the previous timeout back afterwards.
		/// </summary>
		private bool TryPingPort()
		{
			if (!_port.IsOpen) return false;
			ClearBuffer();
			var writeTimeout = _port.WriteTimeout;
			// The short write timeout is in milliseconds and lasts only for the ping.
			_port.WriteTimeout = 50;
			var response = SendRequestPacket(new PingRequest(), GpsSerialPortConstants.WaitPingTimeout);
			_port.WriteTimeout = writeTimeout;
			Log(response.IsValid ? "Valid response from {0}" : "No response from {0}", PortName);
			return response.IsValid;
		}

		/// <summary>
		/// Switches the device's logging mode with the same short write timeout as the ping, and
		/// reports whether the device answered.
		/// </summary>
		private bool SetLoggingMode(bool enable)
		{
			// With LoggingMode Default no request is sent and the call always succeeds, even on a
			// closed port.
			if (LoggingMode == LoggingMode.Default)
				return true;
			if (!_port.IsOpen) return false;
			ClearBuffer();
			var writeTimeout = _port.WriteTimeout;
			_port.WriteTimeout = 50;
			var response = SendRequestPacket(new LoggingModeRequest(enable), GpsSerialPortConstants.WaitPingTimeout);
			_port.WriteTimeout = writeTimeout;
			Log(response.IsValid ? "Valid response from {0}" : "No response from {0}", PortName);
			return response.IsValid;
		}

		/// <summary>
		/// Each logging helper looks up its logger by name on every call and writes only when that
		/// level is enabled.
		/// </summary>
		private static void Log(string msg)
		{
			var logger = LogManager.GetLogger("Protocol.SerialPort");
			if (logger.IsInfoEnabled) logger.Info(msg);
		}

		private static void Log(string format, params string[] args)
		{
			var logger = LogManager.GetLogger("Protocol.SerialPort");
			if (logger.IsInfoEnabled) logger.InfoFormat(format, args);
		}

		private static void Debug(string format, params object[] args)
		{
			var logger = LogManager.GetLogger("Protocol.SerialPort");
			if (logger.IsDebugEnabled) logger.DebugFormat(format, args);
		}

		/// <summary>
		/// Uses a separate logger so buffer dumps can be switched on apart from the main log.
		/// </summary>
		private void LogBuffer()
		{
			var logger = LogManager.GetLogger("Protocol.BufferLogger");
			if (logger.IsDebugEnabled) logger.DebugFormat("BUFFER: {0}", _buffer);
		}

		private static void LogPacket(IResponsePacket packet)
		{
			var logger = LogManager.GetLogger("Protocol.PacketLogger");
			if (logger.IsDebugEnabled) logger.DebugFormat("PACKET: {0}", packet.Response);
		}

		private static void LogPacketParsing(IResponsePacket packet, bool result)
		{
			var logger = LogManager.GetLogger("Protocol.PacketLogger");
			if (logger.IsDebugEnabled) logger.DebugFormat("PARSING PACKET: {0} - {1}", packet.Response, (result ? "OK" : "FAILED"));
		}

		/// <summary>
		/// Errors with an exception go through the main serial port logger.
		/// </summary>
		private static void LogError(string error, Exception ex)
		{
			var logger = LogManager.GetLogger("Protocol.SerialPort");
			if (logger.IsErrorEnabled) logger.Error(error, ex);
		}

		private static void LogError(string error, params object[] args)
		{
			var logger = LogManager.GetLogger("Protocol.SerialPort");
			if (logger.IsErrorEnabled) logger.ErrorFormat(error, args);
		}

		private static void LogMonitor(string format, params object[] args)
		{
			var logger = LogManager.GetLogger("SerialPort.Monitor");
			if (logger.IsInfoEnabled) logger.InfoFormat(format, args);
		}

		private void _port_PinChanged(object sender, SerialPinChangedEventArgs e)
		{
			LogMonitor("SerialPort event: Pin Changed.");
		}

		/// <summary>
		/// Handles data that arrives while no operation holds the port, which is how replies to
		/// PingSimPinStatus are delivered.
		/// </summary>
		private void _port_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			if (e.EventType != SerialData.Chars) return;
			// While an operation is running, incoming text is left on the port for that
			// operation's own polling loop.
			if (IsBusy) return;
			ClearBuffer();
			_buffer.Append(_port.ReadExisting());
			var response = _buffer.ToString();
			// Only a SIM PIN state reply is recognised here; any other unsolicited text stays in
			// the buffer until the next clear.
			var simPinResponse = new SimPinResponse();
			if (simPinResponse.TryMatch(response))
			{
				Debug("Response:{0}", simPinResponse.Response);
				OnSimPinStateReceived(simPinResponse.Response, simPinResponse.PinState);
				return;
			}
		}

		private void _port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{
			LogMonitor("SerialPort event: Error Received.");
		}

		/// <summary>
		/// Disposes the port and stops finalisation.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the port only when called from Dispose.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing)
				if (_port != null) _port.Dispose();
		}
	}
}
