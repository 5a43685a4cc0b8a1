// Part of the stand-in for the FM36XX device, which cannot be had (see Program.cs): the device state and its replies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DeviceStandIn
{
	/// <summary>
	/// The device's state and its answer to each request line (protocol.md in the shared notes).
	/// Profile lines are kept by their prefix ("P:SGsm:", "S:ibuttons3:", "S:SMS_Event:12,"); written
	/// lines wait until P:Flash: (P: lines) or S:write_param: (S: lines) and are then read back as written.
	/// </summary>
	internal sealed class Device
	{
		private const int MaxAttempts = 5;
		private const int BlockSize = 1024;
		private const string FlashType = "NOR";

		/// <summary>
		/// The ack names of the profile write lines.
		/// </summary>
		private static readonly Dictionary<string, string> ProfileAcks = new Dictionary<string, string>
		{
			{ "P:SGprs:", "SGPRS" },
			{ "P:SSms:", "SSMS" },
			{ "P:SSecurnum:", "SSECURNUM" },
			{ "P:SOperator:", "SOPERATOR" },
			{ "P:SRecord:", "SRECORD" },
			{ "P:STrip:", "STRIP" },
			{ "P:SModes:", "SMODES" },
			{ "P:SSMSWTime:", "P:SSMSWTIME" },
			{ "P:SGsm:", "SGSM" },
			{ "P:SSystem:", "SSYSTEM" },
			{ "P:SCrashDetection:", "SCrashDetection" },
			{ "P:SScenHoro:", "SSCENHORO" },
			{ "P:SScenGreen:", "SSCENGREEN" },
			{ "P:SScenOvspd:", "SSCENOVSPD" },
			{ "P:SScenJamm:", "SSCENJAMM" },
			{ "P:SScenImmo:", "SSCENIMMO" },
			{ "P:SScenIdling:", "SSCENIDLING" },
			{ "P:SScenIbtDetect:", "SScenIbtDetect" },
			{ "P:LVCAN:", "LVCAN" },
			{ "P:SGeofence:", "SGEOFENCE" },
			{ "P:SAutogeofence:", "SAUTOGEOFENCE" },
			{ "P:IO:", "IO" },
		};

		private static readonly string[] GlobalNames = { "DismissTS", "SMS_EventNumbers", "GNSS", "SleepTmo" };

		private readonly string _imei;
		private readonly string _firmware;
		private readonly string _hardware;
		private readonly string _unlockKey;
		private readonly byte[] _records;
		private readonly List<string> _order = new List<string>();
		private readonly Dictionary<string, string> _lines = new Dictionary<string, string>();
		private readonly Dictionary<string, string> _pending = new Dictionary<string, string>();
		private string _keyword;
		private int _attempts = MaxAttempts;
		private bool _loggedIn;
		private int _locks;
		private string _simPin;
		private bool _logging = true;
		private DateTime _boot = DateTime.UtcNow.AddHours(-1);
		private int _block = -1;

		public Device(string imei, string firmware, string hardware, string keyword, string unlockKey, IEnumerable<string> profile, byte[] records)
		{
			_imei = imei;
			_firmware = firmware;
			_hardware = hardware;
			_keyword = string.IsNullOrEmpty(keyword) ? null : keyword;
			_unlockKey = unlockKey;
			_records = records;
			foreach (var line in profile.Where(l => l.Length > 0 && !l.StartsWith("#")))
				Store(line);
		}

		private int Uptime
		{
			get { return (int)(DateTime.UtcNow - _boot).TotalSeconds; }
		}

		private int Blocks
		{
			get { return _records.Length == 0 ? -1 : (_records.Length + BlockSize - 1) / BlockSize; }
		}

		/// <summary>
		/// The bytes to send back for one request line (without its line end), or null for none.
		/// </summary>
		public byte[] Answer(string request)
		{
			switch (request)
			{
				case ".id":
					return Text("ID:" + _imei);
				case ".info":
					return Text(string.Format("[{0:HH:mm:ss}]-[PERIODIC.ONLINE.INFO] Code Ver : {1}", DateTime.Now, _firmware));
				case ".get_hw":
					return Text("hw:" + _hardware);
				case ".uptime":
					return Text("uptime:" + Uptime);
				case ".reset":
					_boot = DateTime.UtcNow;
					_loggedIn = false;
					_pending.Clear();
					_block = -1;
					return Text("CPU reset has been initiated");
				case ".log:0":
				case ".log:1":
					var was = _logging;
					_logging = request == ".log:1";
					return Text(string.Format("Logging {0} => {1}", was ? "enabled" : "disabled", _logging ? "enabled" : "disabled"));
				case ".defevt":
					for (var id = 0; id < 180; id++)
						Store(string.Format("S:SMS_Event:{0},0,0,", id));
					return Text("[GLOBALS]->SMS EVENT RESTORED");
				case ":CFG_Connect:":
					return Text(ConnectLine());
				case ":CFG_Gen:":
					return Text(":CFG_Gen:" + Sha1(_imei + ":" + _locks).Substring(0, 16));
				case ":CFG_SecurityOff:":
					if (_keyword != null && !_loggedIn)
						return Security("Login required");
					_keyword = null;
					_attempts = MaxAttempts;
					return Security("Configurator security off");
				case ":simpin_stt:":
					return Text("[SIMPIN]->" + (_simPin == null ? "PIN required" : "Accepted"));
				case "P:get_profile1":
					return Text(_order.Where(k => k.StartsWith("P:")).Select(k => _lines[k]).ToArray());
				case "P:Flash:":
					Commit("P:");
					return Text(string.Format("[{0:HH:mm:ss}]-[PARAM.PARSER]->Engine Profile Reloaded", DateTime.Now));
				case "P:LVCANDATA:":
					var up = Uptime;
					return Text("P:LVCANDATA:" + string.Join(",", Enumerable.Range(0, 107).Select(i => ((up + i) * (i + 1) * 13 % 10000).ToString())));
				case "S:get_param:":
					return Text(_order.Where(k => k.StartsWith("S:") && !k.StartsWith("S:ibuttons")).Select(k => _lines[k]).ToArray());
				case "S:write_param:":
					Commit("S:");
					return Text("[GLOBALS]->Written");
				case "f:get_records_info":
					return Text(string.Format("f:get_records_info:{0},{1},{2}", _imei, FlashType, Blocks));
				case "f:upload_records":
					_block = Blocks > 0 ? 0 : -1;
					return RecordsBlock();
				case "f:upload_ok":
					if (_block >= 0 && ++_block >= Blocks)
						_block = -1;
					return RecordsBlock();
				case "f:upload_nok":
					return RecordsBlock();
				case "f:upload_abort":
					_block = -1;
					return Text("Records Upload Aborted By Host");
			}
			string arg;
			if (After(request, ":CFG_Login:", out arg))
				return Login(arg);
			if (After(request, ":CFG_Unlock:", out arg))
				return Unlock(arg);
			if (After(request, ":CFG_KeyWordAdd:", out arg))
				return AddKeyword(arg.Split(','));
			if (After(request, ":CFG_KeyWordChange:", out arg))
				return ChangeKeyword(arg.Split(','));
			if (After(request, ":simpin_reg:", out arg))
				return RegisterSimPin(arg);
			if (After(request, "P:get_ibuttons", out arg))
				return IButtons(arg);
			if (request.StartsWith("S:ODO:") || request.StartsWith("S:HORO:"))
				return SaveCounter(request);
			if (request.StartsWith("P:") || request.StartsWith("S:"))
				return Write(request);
			return null;
		}

		/// <summary>
		/// IMEI, firmware dd.dd.dd, hash, then the login flag (5 = no login needed) and the attempts left.
		/// Unsecured, the hash is SHA1 of the IMEI and the first version pair; with a keyword it differs.
		/// </summary>
		private string ConnectLine()
		{
			var version = _firmware.Substring(0, 8);
			var hash = Sha1(_imei + version.Substring(0, 2) + _keyword);
			var flag = _keyword == null || _loggedIn ? 5 : 1;
			return string.Format("[CONF.SECURITY]->{0},{1},{2},{3}{4}", _imei, version, hash, flag, _attempts);
		}

		/// <summary>
		/// A wrong keyword uses up an attempt; with none left the device is locked until unlocked.
		/// </summary>
		private byte[] Login(string keyword)
		{
			if (_attempts > 0)
			{
				if (_keyword == null || keyword == _keyword)
				{
					_attempts = MaxAttempts;
					_loggedIn = _keyword != null;
				}
				else if (--_attempts == 0)
				{
					_locks++;
				}
			}
			return Text(ConnectLine());
		}

		/// <summary>
		/// The right key clears the keyword and gives all attempts back.
		/// </summary>
		private byte[] Unlock(string key)
		{
			if (key != _unlockKey)
				return Security("Wrong unlock key");
			_keyword = null;
			_loggedIn = false;
			_attempts = MaxAttempts;
			return Security("Device unlocked");
		}

		private byte[] AddKeyword(string[] args)
		{
			if (_keyword != null)
				return Security("Keyword already set");
			if (args.Length != 2 || args[0].Length == 0 || args[0] != args[1])
				return Security("Keywords do not match");
			_keyword = args[0];
			_loggedIn = true;
			_attempts = MaxAttempts;
			return Security("New keyword saved");
		}

		private byte[] ChangeKeyword(string[] args)
		{
			if (_keyword == null || args.Length != 3 || args[0] != _keyword)
				return Security("Wrong keyword");
			if (args[1].Length == 0 || args[1] != args[2])
				return Security("Keywords do not match");
			_keyword = args[1];
			return Security("Keyword changed");
		}

		private byte[] RegisterSimPin(string pin)
		{
			if (pin.Length < 4 || pin.Length > 8 || !pin.All(char.IsDigit))
				return Text("[SIMPIN]->Wrong PIN format");
			_simPin = pin;
			return Text("[SIMPIN]->PIN registered");
		}

		/// <summary>
		/// Answers P:get_ibuttons&lt;n&gt; with "P:get_ibuttons&lt;n&gt;:" and the payload of S:ibuttons&lt;n&gt;:
		/// (20 IDs, each followed by a comma); unwritten lines hold 20 zero IDs.
		/// </summary>
		private byte[] IButtons(string number)
		{
			int n;
			if (!int.TryParse(number, out n) || n < 1 || n > 25)
				return null;
			string line;
			var payload = _lines.TryGetValue("S:ibuttons" + n + ":", out line)
				? line.Substring(line.IndexOf(':', 2) + 1)
				: string.Concat(Enumerable.Repeat("0000000000000000,", 20));
			return Text("P:get_ibuttons" + n + ":" + payload);
		}

		/// <summary>
		/// S:ODO:&lt;n&gt; and S:HORO:&lt;n&gt; set the odometer and the ignition-on counter at once.
		/// </summary>
		private byte[] SaveCounter(string request)
		{
			var key = KeyOf(request);
			uint value;
			var saved = uint.TryParse(request.Substring(key.Length), out value);
			if (saved)
				Store(key + value);
			return Text(string.Format("{0}_SAVED:{1}", key.TrimEnd(':'), saved ? 1 : 0));
		}

		/// <summary>
		/// A profile write line: kept until flashed or saved, acknowledged by its name.
		/// </summary>
		private byte[] Write(string line)
		{
			var key = KeyOf(line);
			var name = key.Substring(2).TrimEnd(':', ',');
			string ack;
			int n;
			if (ProfileAcks.TryGetValue(key, out ack))
			{
				_pending[key] = line;
				return Text("[PARAM.PARSER]->" + ack + " processed");
			}
			if (name.StartsWith("ibuttons") && int.TryParse(name.Substring(8), out n) && n >= 1 && n <= 25)
			{
				_pending[key] = line;
				return Text("[GLOBALS]->" + name + " Configured");
			}
			if (GlobalNames.Contains(name) || name.StartsWith("SMS_Event:") && int.TryParse(name.Substring(10), out n) && n >= 0 && n < 180)
			{
				_pending[key] = line;
				return Text("[GLOBALS]->" + name.Replace(':', ' ') + " Configured");
			}
			return null;
		}

		private void Commit(string prefix)
		{
			foreach (var key in _pending.Keys.Where(k => k.StartsWith(prefix)).ToList())
			{
				Store(_pending[key]);
				_pending.Remove(key);
			}
		}

		private byte[] RecordsBlock()
		{
			if (_block < 0)
				return null;
			var start = _block * BlockSize;
			var data = new byte[Math.Min(BlockSize, _records.Length - start)];
			Array.Copy(_records, start, data, 0, data.Length);
			return Bytes("f:loaded_block:").Concat(data).Concat(Bytes("EndOfDataBlock\r\n")).ToArray();
		}

		private void Store(string line)
		{
			var key = KeyOf(line);
			if (!_lines.ContainsKey(key))
				_order.Add(key);
			_lines[key] = line;
		}

		/// <summary>
		/// The prefix a line is kept by: up to its second colon, or for SMS events up to the comma after the id.
		/// </summary>
		private static string KeyOf(string line)
		{
			var end = line.StartsWith("S:SMS_Event:") ? line.IndexOf(',') : line.IndexOf(':', 2);
			return end < 0 ? line : line.Substring(0, end + 1);
		}

		private static bool After(string request, string prefix, out string rest)
		{
			rest = request.StartsWith(prefix) ? request.Substring(prefix.Length) : null;
			return rest != null;
		}

		private static byte[] Security(string status)
		{
			return Text("[CONF.SECURITY]->" + status);
		}

		private static byte[] Text(params string[] lines)
		{
			return Bytes(string.Concat(lines.Select(l => l + "\r\n")));
		}

		private static byte[] Bytes(string text)
		{
			return text.Select(c => (byte)c).ToArray();
		}

		private static string Sha1(string text)
		{
			using (var sha = SHA1.Create())
				return string.Concat(sha.ComputeHash(Encoding.ASCII.GetBytes(text)).Select(b => b.ToString("X2")));
		}
	}
}
