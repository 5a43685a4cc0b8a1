/*
 * Drives the real main window against DeviceStandIn processes that answer on /dev/ttyUSB ports.
 * StandIn starts one such process under mono for a port, waits for it to report ready, and on
 * Dispose kills it and deletes the port file. MainWindow runs one MainForm on an STA thread of its
 * own for the whole collection. It sends every UI access through Invoke, and its helpers poll the
 * status line, answer dialogs, search for devices and connect. DeviceJobsTests gets that window as
 * a collection fixture. Its Dispose waits until the serial port is idle and then disconnects, so
 * each test starts with no device connected.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.DeviceSelect;
using FM36XXConfigurator.Security;
using FM36XXConfigurator.Services;
using Xunit;

namespace FM36XXConfigurator.Tests
{
	/// <summary>
	/// The device stand-in (stubs/DeviceStandIn) on /dev/ttyUSB&lt;port&gt;, started for a test and stopped after it.
	/// </summary>
	public sealed class StandIn : IDisposable
	{
		/// <summary>
		/// Goes four directories up from the test output folder to reach the DeviceStandIn build
		/// output. The records.bin file is also read from there.
		/// </summary>
		public static readonly string Directory = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
			"../../../../stubs/DeviceStandIn/bin/Debug/net48"));

		private readonly Process _process;

		public StandIn(int port, string options = "")
		{
			PortName = "/dev/ttyUSB" + port;
			// The executable path is quoted, followed by the port number and any extra options.
			// StandIn(23, "--keyword secret") runs mono "<Directory>/DeviceStandIn.exe" --port 23
			// --keyword secret.
			_process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} {2}", Path.Combine(Directory, "DeviceStandIn.exe"), port, options))
			{
				UseShellExecute = false,
				RedirectStandardOutput = true
			});
			// Standard output is redirected so this line can be read. The constructor blocks until
			// the process prints its first line, and the test fails unless that line starts with
			// "ready".
			Assert.StartsWith("ready", _process.StandardOutput.ReadLine());
		}

		public string PortName { get; private set; }

		public void Dispose()
		{
			// The process is killed and waited for before the port file is deleted.
			_process.Kill();
			_process.WaitForExit();
			File.Delete(PortName);
		}
	}

	/// <summary>
	/// The main window, run on a thread of its own as Program.Main runs it; one for the whole run, since the
	/// settings pages are created once for the program, and closed at its end.
	/// </summary>
	public sealed class MainWindow : IDisposable
	{
		private readonly Thread _thread;

		public readonly MainForm Form;

		public MainWindow()
		{
			// The form is created inside the new thread, because a WinForms control belongs to the
			// thread that creates it. Every later access therefore goes through Invoke.
			MainForm form = null;
			var created = new ManualResetEvent(false);
			var thread = _thread = new Thread(() =>
			{
				form = new MainForm();
				// The event is set on Load, once the form's handle exists, so Invoke from the test
				// thread has a window to post to.
				form.Load += (s, e) => created.Set();
				Application.Run(form);
			});
			// WinForms needs a single-threaded apartment for its message loop and dialogs.
			thread.SetApartmentState(ApartmentState.STA);
			// A background thread does not keep the test process alive if the loop fails to end.
			thread.IsBackground = true;
			thread.Start();
			// The constructor waits up to 30 seconds for the form to load before handing it out.
			created.WaitOne(30000);
			Form = form;
		}

		public void Dispose()
		{
			// Closing the form on its own thread ends Application.Run, and the join then waits up
			// to 10 seconds for the thread to exit.
			Ui(() => Form.Close());
			_thread.Join(10000);
		}

		public T Ui<T>(Func<T> function)
		{
			// Invoke runs the delegate on the UI thread and blocks until it returns, so the caller
			// gets the result directly.
			return (T)Form.Invoke(function);
		}

		public void Ui(Action action)
		{
			Form.Invoke(action);
		}

		/// <summary>
		/// Waits until the status line reads the expected text.
		/// </summary>
		public void WaitForStatus(string expected, int seconds = 40)
		{
			var watch = Stopwatch.StartNew();
			// Each pass reads the status through the UI thread and then sleeps 100 ms. After the
			// limit, the assertion below reports the last status seen.
			while (Ui(() => Form.Status) != expected && watch.Elapsed.TotalSeconds < seconds)
				Thread.Sleep(100);
			Assert.Equal(expected, Ui(() => Form.Status));
		}

		/// <summary>
		/// Answers the next dialog of type T the way a user would: fills its text boxes and clicks its first button.
		/// </summary>
		public void Answer<T>(params string[] texts) where T : Form
		{
			var watch = Stopwatch.StartNew();
			while (watch.Elapsed.TotalSeconds < 30)
			{
				bool answered = Ui(() =>
				{
					// An empty result means the dialog has not opened yet, so the loop tries again
					// after 100 ms.
					var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
					if (dialog == null)
						return false;
					// Only editable text boxes are taken, in tab order, and texts[i] goes into the
					// i-th one. Passing more texts than there are boxes throws.
					var boxes = Controls(dialog).OfType<TextBox>().Where(x => !x.ReadOnly).OrderBy(x => x.TabIndex).ToList();
					for (int i = 0; i < texts.Length; i++)
						boxes[i].Text = texts[i];
					// The first enabled button in tab order is clicked. Buttons that are disabled
					// before the boxes are filled are skipped.
					Controls(dialog).OfType<Button>().OrderBy(x => x.TabIndex).First(x => x.Enabled).PerformClick();
					return true;
				});
				if (answered)
					return;
				Thread.Sleep(100);
			}
			// After 30 seconds with no dialog, the exception carries the dialog type's name.
			throw new TimeoutException(typeof(T).Name);
		}

		public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
		{
			// Flattens the control tree depth first: each control comes before its descendants.
			return parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));
		}

		/// <summary>
		/// Connects to an unsecured device and waits until the information bar is filled and the port is free.
		/// </summary>
		public void Connect(string portName)
		{
			Device found = Find(portName);
			Ui(() => Form.ConnectDevice(found));
			var bar = Ui(() => Controls(Form).OfType<ProfileInfoPanelUserControl>().Single());
			var watch = Stopwatch.StartNew();
			// A connection counts as finished once the bar shows a hardware version and the port
			// is no longer busy. The wait gives up after 30 seconds without failing, so a later
			// assertion has to catch a connection that did not complete.
			while ((Ui(() => bar.HardwareVersion) == string.Empty || Protocol.GpsSerialPort.Instance.IsBusy) && watch.Elapsed.TotalSeconds < 30)
				Thread.Sleep(100);
		}

		/// <summary>
		/// Opens the settings page of type T from the navigation tree.
		/// </summary>
		public T Show<T>() where T : Control
		{
			return Ui(() =>
			{
				// Calls ShowAdvanced first, so the tree can be found and searched for the page.
				Form.ShowAdvanced();
				var tree = Controls(Form).OfType<TreeView>().Single();
				// Only root nodes and their direct children are searched. Exactly one node must
				// carry a ConfigControlDescription for T, or Single throws.
				tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(x => new[] { x }.Concat(x.Nodes.Cast<TreeNode>()))
					.Single(x => ((Configuration.ConfigControlDescription)x.Tag).ControlType == typeof(T));
				// Selecting the node opens the page, and the instance ConfigControlManager holds
				// for T is returned.
				return Configuration.ConfigControlManager.Instance.GetControl<T>();
			});
		}

		/// <summary>
		/// The page of the navigation tree's selected node.
		/// </summary>
		public Type SelectedPage()
		{
			return Ui(() => ((Configuration.ConfigControlDescription)Controls(Form).OfType<TreeView>().Single().SelectedNode.Tag).ControlType);
		}

		/// <summary>
		/// Holds the list from the most recent Find, so tests can check which ports came back
		/// empty.
		/// </summary>
		public System.Collections.Generic.List<Device> LastFound { get; private set; }

		/// <summary>
		/// Searches (once the port is free: the port drops a call made while it is busy) and picks the device on the port.
		/// </summary>
		public Device Find(string portName)
		{
			var watch = Stopwatch.StartNew();
			// Waits up to 60 seconds for the port to be free, as the summary above explains.
			while (Protocol.GpsSerialPort.Instance.IsBusy && watch.Elapsed.TotalSeconds < 60)
				Thread.Sleep(100);
			Ui(() => Form.SearchDevices());
			WaitForStatus(Properties.Resources.SearchEnded, 60);
			return Ui(() =>
			{
				// The search leaves a DeviceSelectionForm open. It is closed here, and its device
				// list is kept.
				var selection = Application.OpenForms.OfType<DeviceSelectionForm>().Single();
				selection.Close();
				LastFound = selection.Devices;
				// Throws unless exactly one found device is on the given port.
				return selection.Devices.Single(x => x.PortName == portName);
			});
		}
	}

	/// <summary>
	/// Every test class in the "MainWindow" collection shares one MainWindow, which is disposed
	/// after the last of them. xUnit does not run tests of the same collection in parallel, which
	/// the shared window and port rely on.
	/// </summary>
	[CollectionDefinition("MainWindow")]
	public class MainWindowCollection : ICollectionFixture<MainWindow>
	{
	}

	[Collection("MainWindow")]
	public class DeviceJobsTests : IDisposable
	{
		private readonly MainWindow _window;

		public DeviceJobsTests(MainWindow window)
		{
			_window = window;
		}

		/// <summary>
		/// Lets the port finish what the test started, so that no late result reaches the next test.
		/// </summary>
		public void Dispose()
		{
			var watch = Stopwatch.StartNew();
			// The wait is capped at 60 seconds, and the disconnect runs even if the port is still
			// busy.
			while (Protocol.GpsSerialPort.Instance.IsBusy && watch.Elapsed.TotalSeconds < 60)
				Thread.Sleep(100);
			_window.Ui(() => _window.Form.Disconnect());
		}

		[Fact]
		public void SearchListsTheDeviceAndPassesOverASilentPort()
		{
			using (var device = new StandIn(21))
			{
				// A full search is run and awaited before Find, which searches again and picks the
				// device.
				_window.Ui(() => _window.Form.SearchDevices());
				_window.WaitForStatus(Properties.Resources.SearchEnded, 60);
				Device found = _window.Find(device.PortName);
				Assert.Equal(SecurityState.Unsecured, found.Security.State);
				Assert.Equal("01.02.03", found.FirmwareVersion.ToString());
				// The port list includes /dev/ttyS0, but no found device has that port. So a port
				// that is listed but answers nothing is left out of the results.
				Assert.Contains("/dev/ttyS0", Jalterex.IO.SerialPort.Utilities.GetPortNamesSortedByNumber());
				Assert.DoesNotContain(_window.LastFound, x => x.PortName == "/dev/ttyS0");
			}
		}

		[Fact]
		public void ConnectShowsImeiFirmwareAndHardware()
		{
			using (var device = new StandIn(22, "--imei 356307042441022"))
			{
				// The System page is selected before connecting, and the check after connecting
				// expects it still to be selected.
				_window.Show<Configuration.SystemUserControl>();
				_window.Connect(device.PortName);
				Assert.Equal(typeof(Configuration.SystemUserControl), _window.SelectedPage());
				var bar = _window.Ui(() => MainWindow.Controls(_window.Form).OfType<ProfileInfoPanelUserControl>().Single());
				Assert.Equal("356307042441022", _window.Ui(() => bar.Imei));
				Assert.Equal("01.02.03.Rev:45", _window.Ui(() => bar.VersionWithRevision));
				Assert.Equal("FM36_A2:B0:C1", _window.Ui(() => bar.HardwareVersion));
			}
		}

		[Fact]
		public void LoginReportsAttemptsLeftThenAcceptsTheKeyword()
		{
			using (var device = new StandIn(23, "--keyword secret"))
			{
				Device found = _window.Find(device.PortName);
				Assert.Equal(SecurityState.Secured, found.Security.State);
				Assert.True(_window.Ui(() =>
				{
					// A row control for the found device is built in a form of its own, to see
					// that it shows the login-required label for a secured device.
					using (var form = new Form())
					{
						var row = new DeviceFoundUserControl(found);
						form.Controls.Add(row);
						form.Show();
						var label = row.Controls.Find("loginRequiredLabel", true).Single();
						return label.Visible && label.Text == Properties.Resources.Required;
					}
				}));
				// ConnectDevice opens LoginForm, so it is queued with BeginInvoke. Answer can then
				// find and fill the dialog while that call is still running.
				_window.Form.BeginInvoke((Action)(() => _window.Form.ConnectDevice(found)));
				_window.Answer<LoginForm>("wrong");
				// One wrong keyword leaves 4 attempts.
				_window.WaitForStatus(string.Format(Properties.Resources.LoginFailedAttemptsLeft_Format, 4));

				// The second attempt calls Login directly instead of going through the dialog.
				_window.Ui(() => _window.Form.Login("secret"));
				_window.WaitForStatus(Properties.Resources.Success);
				Assert.Equal("secret", SecurityService.Instance.CurrentlyConnectedDeviceKeyword);
			}
		}

		[Fact]
		public void UnlockNeedsTheRightKey()
		{
			using (var device = new StandIn(24, "--keyword secret --unlock-key 4242"))
			{
				Device found = _window.Find(device.PortName);
				_window.Form.BeginInvoke((Action)(() => _window.Form.ConnectDevice(found)));
				// The first attempt goes through LoginForm and the other four call Login. After
				// attempt n the status reports n - 1 left: 4, 3, 2, 1, 0.
				for (int attempt = 5; attempt > 0; attempt--)
				{
					if (attempt < 5)
						_window.Ui(() => _window.Form.Login("wrong"));
					else
						_window.Answer<LoginForm>("wrong");
					_window.WaitForStatus(string.Format(Properties.Resources.LoginFailedAttemptsLeft_Format, attempt - 1));
				}

				// After five failures, a fresh search reports the device as Locked.
				found = _window.Find(device.PortName);
				Assert.Equal(SecurityState.Locked, found.Security.State);
				_window.Form.BeginInvoke((Action)(() => _window.Form.ConnectDevice(found)));
				// With the device locked, connecting opens UnlockForm instead of LoginForm. The
				// wrong key 1111 must be refused.
				_window.Answer<UnlockForm>("1111");
				_window.WaitForStatus(Properties.Resources.UnlockUnsuccessful, 60);

				_window.Ui(() => _window.Form.ConnectDevice(found));
				_window.Answer<UnlockForm>("4242");
				_window.WaitForStatus(Properties.Resources.UnlockSuccessful, 60);
				// After the right key unlocks the device, a fresh search reports it as Unsecured.
				Assert.Equal(SecurityState.Unsecured, _window.Find(device.PortName).Security.State);
			}
		}

		[Fact]
		public void KeywordIsAddedChangedAndRemoved()
		{
			using (var device = new StandIn(25))
			{
				_window.Connect(device.PortName);
				_window.Ui(() => _window.Form.AddKeyword("abcd", "abcd"));
				_window.WaitForStatus(Properties.Resources.NewKeywordCaption);
				Assert.Equal("abcd", SecurityService.Instance.CurrentlyConnectedDeviceKeyword);
				// The test waits on the service's keyword rather than the status line, because
				// after the change the status still reads the caption left by adding the keyword.
				_window.Ui(() => _window.Form.ChangeKeyword("abcd", "efgh", "efgh"));
				var watch = Stopwatch.StartNew();
				while (SecurityService.Instance.CurrentlyConnectedDeviceKeyword != "efgh" && watch.Elapsed.TotalSeconds < 30)
					Thread.Sleep(100);
				Assert.Equal(Properties.Resources.NewKeywordCaption, _window.Ui(() => _window.Form.Status));
				_window.Ui(() => _window.Form.RemoveKeyword());
				_window.WaitForStatus(Properties.Resources.RemoveKeywordCaption);
				// Removing the keyword leaves the device Unsecured when it is searched again.
				Assert.Equal(SecurityState.Unsecured, _window.Find(device.PortName).Security.State);
			}
		}

		[Fact]
		public void KeywordFormsRefuseShortOrUnconfirmedKeywords()
		{
			// The form runs on the test thread with no device, so only its own checks are
			// exercised.
			using (var form = new AddKeywordForm())
			{
				form.Show();
				var boxes = MainWindow.Controls(form).OfType<TextBox>().OrderBy(x => x.TabIndex).ToList();
				var ok = MainWindow.Controls(form).OfType<Button>().OrderBy(x => x.TabIndex).First();
				boxes[0].Text = "abc";
				boxes[1].Text = "abc";
				ok.PerformClick();
				// DialogResult stays None, so a keyword of three characters does not close the
				// form.
				Assert.Equal(DialogResult.None, form.DialogResult);
				boxes[0].Text = "abcd";
				boxes[1].Text = "abce";
				ok.PerformClick();
				// Matching lengths are not enough: the two boxes must hold the same text.
				Assert.Equal(DialogResult.None, form.DialogResult);
				boxes[0].Text = "ab,c;d";
				// Commas and semicolons typed into the box are removed, leaving "abcd".
				Assert.Equal("abcd", boxes[0].Text);
			}
		}

		[Fact]
		public void ReadWriteAndVerifyCarryAnEditToTheDevice()
		{
			using (var device = new StandIn(26))
			{
				_window.Connect(device.PortName);
				_window.Ui(() => _window.Form.ReadProfile());
				_window.WaitForStatus(Properties.Resources.ProfileReceived, 60);
				// The profile read back from the device has the APN "internet".
				Assert.Equal("internet", ProfileProvider.Instance.Profile.GPRS[0].Apn);

				_window.Ui(() => ProfileProvider.Instance.Profile.GPRS[0].Apn = "written.apn");
				_window.Ui(() => _window.Form.WriteProfile());
				// Writing also verifies the profile, and the status may take up to 120 seconds to
				// report it.
				_window.WaitForStatus(Properties.Resources.ConfigurationSavedAndVerified, 120);

				// Reading the profile again shows the edited APN was stored on the device, not
				// just kept in memory.
				_window.Ui(() => _window.Form.ReadProfile());
				_window.WaitForStatus(Properties.Resources.ProfileReceived, 60);
				Assert.Equal("written.apn", ProfileProvider.Instance.Profile.GPRS[0].Apn);
			}
		}

		[Fact]
		public void DefaultProfileLoadsAndFilesRoundTrip()
		{
			string path = Path.Combine(Path.GetTempPath(), "fm36xx-profile-test.xml");
			// No device is used here: the default profile is loaded and then saved to a file and
			// loaded back from it.
			_window.Ui(() => _window.Form.LoadDefaultProfile());
			_window.WaitForStatus(Properties.Resources.Source_Default);
			Assert.True(ProfileProvider.Instance.Profile.HasData);

			_window.Ui(() => ProfileProvider.Instance.Profile.Gsm[0].AnswerAuto = 9);
			_window.Ui(() => _window.Form.SaveProfile(path));
			_window.WaitForStatus(string.Format(Properties.Resources.ProfileSaved, path));
			// The default profile is loaded again before the file, so the 9 read afterwards can
			// only come from the file.
			_window.Ui(() => _window.Form.LoadDefaultProfile());
			_window.Ui(() => _window.Form.LoadProfile(path));
			_window.WaitForStatus(string.Format(Properties.Resources.ProfileLoaded, path));
			Assert.Equal(9, ProfileProvider.Instance.Profile.Gsm[0].AnswerAuto);

			// A path that does not exist produces the FileNotFound status, formatted with that
			// path.
			_window.Ui(() => _window.Form.LoadProfile(path + ".missing"));
			_window.WaitForStatus(string.Format(Properties.Resources.FileNotFound, path + ".missing"));
		}

		[Fact]
		public void ResetRestartsTheDevice()
		{
			using (var device = new StandIn(27))
			{
				_window.Connect(device.PortName);
				_window.Ui(() => _window.Form.ResetDevice());
				_window.WaitForStatus(string.Format(Properties.Resources.ResetDone_Format, device.PortName), 60);
			}
		}

		[Fact]
		public void RecordsDownloadToAFileAndStopOnAbort()
		{
			using (var device = new StandIn(28))
			{
				string path = Path.GetTempFileName();
				_window.Connect(device.PortName);
				_window.Ui(() => _window.Form.DownloadRecords(path));
				_window.WaitForStatus(Properties.Resources.Finish, 60);
				// The downloaded file must match records.bin byte for byte.
				Assert.Equal(File.ReadAllBytes(Path.Combine(StandIn.Directory, "records.bin")), File.ReadAllBytes(path));

				_window.Ui(() =>
				{
					// Both calls run in one UI call, so the stop is issued right after the
					// download starts. The status must then report that reading did not finish,
					// and the file must be shorter than 2400 bytes.
					_window.Form.DownloadRecords(path);
					_window.Form.StopRecords();
				});
				_window.WaitForStatus(Properties.Resources.RecordsReadingNotFinished);
				Assert.True(new FileInfo(path).Length < 2400);
			}
		}

		[Fact]
		public void OdometerAndSimPinAreSavedOnTheDevice()
		{
			using (var device = new StandIn(29))
			{
				_window.Connect(device.PortName);
				_window.Ui(() => _window.Form.SaveOdometer(12345));
				_window.WaitForStatus(Properties.Resources.Odometer + ": " + Properties.Resources.Success);

				// "12a" gets the PIN-length message, while "1234" is sent and the device answers
				// with "PIN registered".
				_window.Ui(() => _window.Form.RegisterSimPin("12a"));
				_window.WaitForStatus(Properties.Resources.PinLenght);
				_window.Ui(() => _window.Form.RegisterSimPin("1234"));
				_window.WaitForStatus("PIN registered");
			}
		}

		[Fact]
		public void PagesSendTheIgnitionCounterAndReadLiveLvCanData()
		{
			using (var device = new StandIn(30))
			{
				_window.Connect(device.PortName);
				_window.Ui(() => _window.Form.LoadDefaultProfile());
				var scenarios = _window.Show<Configuration.FeaturesControls.ScenarioUserControl>();
				_window.Ui(() =>
				{
					// The ignition counter is chosen, given 3600 and sent with the set button on
					// the Scenario page.
					MainWindow.Controls(scenarios).OfType<ComboBox>().Single(x => x.Name == "IgnOnCntcomboBox1").SelectedValue = (byte)1;
					MainWindow.Controls(scenarios).OfType<NumericUpDown>().Single(x => x.Name == "IgnCounterValueNumericUpDown").Value = 3600;
					MainWindow.Controls(scenarios).OfType<Button>().Single(x => x.Name == "setCounterButton").PerformClick();
				});
				_window.WaitForStatus(Properties.Resources.IgnOnCounter + ": " + Properties.Resources.Success);
				// Once the device accepts the counter, the value is also stored in the profile.
				Assert.Equal(3600UL, ProfileProvider.Instance.Profile.IgnitionOnCounter[0].IgnCounterValue);
				// Switching the navigation control leaves the Scenario page selected.
				_window.Ui(() => _window.Form.SwitchNavigationControlToIButton());
				Assert.Equal(typeof(Configuration.FeaturesControls.ScenarioUserControl), _window.SelectedPage());

				var lvCan = _window.Show<Configuration.LvCanUserControlShell>();
				_window.Ui(() => MainWindow.Controls(lvCan).OfType<Button>().Single(x => x.Name == "readButton").PerformClick());
				var watch = Stopwatch.StartNew();
				// Reading ends once the profile holds LvCan data and the port is idle, or after 30
				// seconds. The device answers with 107 entries.
				while ((_window.Ui(() => ProfileProvider.Instance.Profile.LvCanData.Count) == 0 || Protocol.GpsSerialPort.Instance.IsBusy) && watch.Elapsed.TotalSeconds < 30)
					Thread.Sleep(100);
				Assert.Equal(107, _window.Ui(() => ProfileProvider.Instance.Profile.LvCanData.Count));
			}
		}
	}
}
