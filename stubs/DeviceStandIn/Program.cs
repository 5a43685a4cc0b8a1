// A stand-in for the FM36XX device, which cannot be had: it answers the device's serial protocol on a
// pseudo-terminal whose slave is linked as /dev/ttyUSB<n>. Every reply is computed from its own state
// (Device.cs). Run it with mono; the host side needs LD_PRELOAD=stubs/modemlines.so (see stubs/start.sh).
// Options, all optional:
//   --port <n>          link /dev/ttyUSB<n> (default 7)
//   --imei <digits>     IMEI (default 356307042441013)
//   --firmware <ver>    firmware as .info prints it (default 01.02.03.Rev:45); :CFG_Connect: gives its dd.dd.dd
//   --hw <name>         hardware revision for .get_hw (default FM36_A2:B0:C1)
//   --keyword <kw>      configurator keyword set at start (default none: unsecured)
//   --unlock-key <key>  the key :CFG_Unlock: accepts (default 12345678)
//   --profile <file>    device lines loaded at start (default profile.txt beside the program)
//   --records <file>    records sent on f:upload_records (default records.bin beside the program)
// It prints "ready <link> -> <pty>" once the port is up and runs until stopped. Ctrl+C in a terminal removes the
// link; a link left by a killed stand-in is replaced by the next start on that port or with that pty.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
	internal static class Program
	{
		private const int ORdWr = 2;
		private const int ONoCtty = 0x100;

		private static string _link;

		private static int Main(string[] args)
		{
			var options = new Dictionary<string, string>();
			for (var i = 0; i + 1 < args.Length; i += 2)
				options[args[i].TrimStart('-')] = args[i + 1];
			var dir = AppDomain.CurrentDomain.BaseDirectory;
			var records = Option(options, "records", Path.Combine(dir, "records.bin"));
			var device = new Device(
				Option(options, "imei", "356307042441013"),
				Option(options, "firmware", "01.02.03.Rev:45"),
				Option(options, "hw", "FM36_A2:B0:C1"),
				Option(options, "keyword", null),
				Option(options, "unlock-key", "12345678"),
				File.ReadAllLines(Option(options, "profile", Path.Combine(dir, "profile.txt"))),
				File.Exists(records) ? File.ReadAllBytes(records) : new byte[0]);

			var fd = posix_openpt(ORdWr | ONoCtty);
			if (fd < 0 || grantpt(fd) != 0 || unlockpt(fd) != 0)
			{
				Console.Error.WriteLine("no pseudo-terminal: errno {0}", Marshal.GetLastWin32Error());
				return 1;
			}
			var termios = new byte[256];
			tcgetattr(fd, termios);
			cfmakeraw(termios);
			tcsetattr(fd, 0, termios);
			var slave = Marshal.PtrToStringAnsi(ptsname(fd));
			_link = "/dev/ttyUSB" + Option(options, "port", "7");
			unlink(_link);
			// A link left by a killed stand-in that had this pty would now lead here too.
			var target = new byte[256];
			foreach (var path in Directory.GetFiles("/dev", "ttyUSB*"))
			{
				var length = (int)readlink(path, target, (IntPtr)target.Length);
				if (length > 0 && Encoding.ASCII.GetString(target, 0, length) == slave)
					unlink(path);
			}
			if (symlink(slave, _link) != 0)
			{
				Console.Error.WriteLine("cannot link {0}: errno {1}", _link, Marshal.GetLastWin32Error());
				return 1;
			}
			Console.CancelKeyPress += (s, e) => unlink(_link);
			AppDomain.CurrentDomain.ProcessExit += (s, e) => unlink(_link);
			Console.WriteLine("ready {0} -> {1}", _link, slave);

			var buffer = new byte[4096];
			var line = new StringBuilder();
			while (true)
			{
				var n = (int)read(fd, buffer, (IntPtr)buffer.Length);
				if (n <= 0)
				{
					// EIO while the host has the port closed: wait for it to open the slave again.
					line.Clear();
					Thread.Sleep(100);
					continue;
				}
				for (var i = 0; i < n; i++)
				{
					if (buffer[i] == '\r')
						continue;
					if (buffer[i] != '\n')
					{
						line.Append((char)buffer[i]);
						continue;
					}
					var request = line.ToString();
					line.Clear();
					var reply = device.Answer(request);
					Console.WriteLine("> {0}", request);
					if (reply == null)
						continue;
					Console.WriteLine("< {0}", reply.Length < 200 ? Encoding.ASCII.GetString(reply).TrimEnd() : reply.Length + " bytes");
					for (var done = 0; done < reply.Length; )
					{
						var rest = new byte[reply.Length - done];
						Array.Copy(reply, done, rest, 0, rest.Length);
						var w = (int)write(fd, rest, (IntPtr)rest.Length);
						if (w <= 0)
							break;
						done += w;
					}
				}
			}
		}

		private static string Option(Dictionary<string, string> options, string name, string fallback)
		{
			string value;
			return options.TryGetValue(name, out value) ? value : fallback;
		}

		[DllImport("libc", SetLastError = true)]
		private static extern int posix_openpt(int flags);

		[DllImport("libc", SetLastError = true)]
		private static extern int grantpt(int fd);

		[DllImport("libc", SetLastError = true)]
		private static extern int unlockpt(int fd);

		[DllImport("libc")]
		private static extern IntPtr ptsname(int fd);

		[DllImport("libc")]
		private static extern int tcgetattr(int fd, byte[] termios);

		[DllImport("libc")]
		private static extern void cfmakeraw(byte[] termios);

		[DllImport("libc")]
		private static extern int tcsetattr(int fd, int when, byte[] termios);

		[DllImport("libc", SetLastError = true)]
		private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

		[DllImport("libc", SetLastError = true)]
		private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

		[DllImport("libc", SetLastError = true)]
		private static extern int symlink(string target, string link);

		[DllImport("libc")]
		private static extern int unlink(string path);

		[DllImport("libc")]
		private static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);
	}
}
