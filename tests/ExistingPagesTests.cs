/*
 * Checks the settings pages as the running main window holds them, through the shared MainWindow
 * fixture. Load changes a default profile and hands it to ProfileProvider.ChangeProfile, then
 * returns that same object so the tests can read it directly. A test opens pages with
 * MainWindow.Show, edits their controls on the UI thread, and most commit with
 * ConfigControlManager.Instance.CommitData, which writes every page back at once. Answer clicks a
 * button that opens a dialog and fills the dialog in once it appears.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Hardware;
using FM36XXConfigurator.Configuration;
using FM36XXConfigurator.Configuration.ControlsEx;
using FM36XXConfigurator.Configuration.DataAcquisitionControls;
using FM36XXConfigurator.Configuration.FeaturesControls;
using FM36XXConfigurator.Configuration.GSMControls;
using FM36XXConfigurator.Configuration.Simple;
using FM36XXConfigurator.Services;
using Xunit;

namespace FM36XXConfigurator.Tests
{
	/// <summary>
	/// The settings pages as the main window holds them: created once by ConfigControlManager and handed the
	/// profile through ProfileProvider.
	/// </summary>
	[Collection("MainWindow")]
	public class ExistingPagesTests
	{
		private readonly MainWindow _window;

		public ExistingPagesTests(MainWindow window)
		{
			_window = window;
		}

		/// <summary>
		/// Hands every page the default profile with the given changes, as loading a profile does.
		/// </summary>
		private Profile Load(Action<Profile> change)
		{
			// The profile is read, changed and handed over on the UI thread, as the pages that
			// receive it live there.
			return _window.Ui(() =>
			{
				var profile = ProfileProvider.Instance.ReadDefaultProfile();
				change(profile);
				ProfileProvider.Instance.ChangeProfile(profile, ProfileSourceType.Default);
				return profile;
			});
		}

		private static T Get<T>(Control page, string name) where T : Control
		{
			return (T)page.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// The text a control shows.
		/// </summary>
		private static string Text(Control page, string name)
		{
			// For a NumericUpDown this is the number as shown, so the checks compare strings such
			// as "1234".
			return Get<Control>(page, name).Text;
		}

		/// <summary>
		/// Clicks a button that opens a dialog of type T and answers the dialog once it shows.
		/// </summary>
		private void Answer<T>(Button opener, Action<T> answer) where T : Form
		{
			// The click opens the dialog, so it is queued with BeginInvoke. The loop below can
			// then reach the dialog while the click is still being handled.
			_window.Form.BeginInvoke((Action)opener.PerformClick);
			var watch = Stopwatch.StartNew();
			while (!_window.Ui(() =>
			{
				// The answer runs on the UI thread as soon as the dialog shows. The loop fails
				// after 30 seconds, naming the dialog type.
				var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (dialog != null)
					answer(dialog);
				return dialog != null;
			}))
			{
				Assert.True(watch.Elapsed.TotalSeconds < 30, typeof(T).Name);
				Thread.Sleep(100);
			}
			// The wait for the dialog to close shares the same 30-second limit as the wait for it
			// to open.
			while (_window.Ui(() => Application.OpenForms.OfType<T>().Any()) && watch.Elapsed.TotalSeconds < 30)
				Thread.Sleep(100);
		}

		[Fact]
		public void EveryRegisteredPageShowsTheProfile()
		{
			// Each page gets a distinctive value in a field it shows, and the matching check below
			// looks for that value.
			Load(x =>
			{
				x.SleepTMO[0].SleepTMO = 1234;
				x.Record[0].ServerResponseTmo = 401;
				x.Gsm[0].AnswerAuto = 6;
				x.GPRS[0].Apn = "shown.apn";
				x.Sms[0].SmsLogin = "shownlogin";
				x.OperatorsList[3].Code = "24603";
				for (int i = 0; i < 6; i++)
					x.sModes[i].MinPeriod = (uint)(100 + i);
				x.OverSpeeding[0].MaxAllowedSpeed = 123;
				x.Trip[0].Timeout = 91;
				x.Geofencing[0].FrameBorderSize = 4321;
				x.AutoGeofencing[0].Radius = 251;
				x.IButtonList[3].IButtonId = "0000000000000ABC";
				x.CrashDetection[0].CrashDetectionThreshold = 1717;
				x.IO[0].HighLevel = 21;
				x.LvCan[0].Priority = 2;
			});
			var checks = new Dictionary<Type, Func<Control, bool>>
			{
				{ typeof(SystemUserControl), p => Text(p, "sleepTimeoutNumericUpDown") == "1234" },
				{ typeof(RecordUserControl), p => Text(p, "serverResponseTmoNumericUpDown") == "401" },
				{ typeof(GsmControl), p => Text(p, "answerAutoNumericUpDown") == "6" },
				{ typeof(GprsUserControl), p => Text(p, "apnTextBox") == "shown.apn" },
				{ typeof(SmsUserControl), p => Text(p, "smsLoginTextBox") == "shownlogin" },
				{ typeof(OperatorListUserControl), p => (string)Get<DataGridView>(p, "operatorsNumberedDataGridView").Rows[3].Cells[0].Value == "24603" },
				{ typeof(HomeUserControl), p => Text(Get<Control>(p, "vechicleStopUserControl"), "minPeriodNumericUpDown") == "100" },
				{ typeof(RoamingUserControl), p => Text(Get<Control>(p, "vechicleStopUserControl"), "minPeriodNumericUpDown") == "102" },
				{ typeof(UnknowUserControl), p => Text(Get<Control>(p, "vechicleStopUserControl"), "minPeriodNumericUpDown") == "104" },
				{ typeof(ScenarioUserControl), p => Text(p, "maxSpeedNumericUpDown") == "123" },
				{ typeof(TripUserControl), p => Text(p, "timeoutNumericUpDown") == "91" },
				{ typeof(GeofenceUserControl), p => Text(p, "frameBorderSizeNumericUpDown") == "4321" },
				{ typeof(AutogeofencingUserControl), p => Text(p, "radiusNumericUpDown") == "251" },
				{ typeof(IButtonListUserControl), p => (string)Get<DataGridView>(p, "iButtonsDataGridView").Rows[3].Cells["IButtonId"].FormattedValue == "0000000000000ABC" },
				{ typeof(CrashDetectionUserControl), p => Text(p, "CrashDetectionThresholdNumericUpDown") == "1717" },
				{ typeof(IoUserControlShell), p => Text(p, "highLevelNumericUpDown") == "21" },
				{ typeof(LvCanUserControlShell), p => (byte)Get<ComboBox>(p, "priorityComboBox").SelectedValue == 2 },
			};

			// Only the pages registered for the current hardware revision are visited.
			var pages = ConfigControlManager.GetControls(HardwareRevision.Instance).Select(x => x.ControlType).ToList();
			var wrong = pages.Where(type =>
			{
				// The page type is only known at run time, so Show<T> is built and called through
				// reflection.
				var page = (Control)typeof(MainWindow).GetMethod("Show").MakeGenericMethod(type).Invoke(_window, null);
				// A registered control that is not a configuration page counts as wrong only when
				// Show returned nothing for it.
				if (!(page is IConfigurationControl))
					return page == null;
				// A configuration page fails when it has no check or when its check, run on the UI
				// thread, finds another value.
				return !checks.ContainsKey(type) || !_window.Ui(() => checks[type](page));
			});
			// The query is lazy: the pages are opened and checked only when Assert.Empty
			// enumerates it. It reports the names of the failing pages.
			Assert.Empty(wrong.Select(x => x.Name));
			// The registered pages other than IButtonListUserControl must number exactly 18.
			Assert.Equal(18, pages.Count(x => x != typeof(IButtonListUserControl)));
		}

		[Fact]
		public void SystemAndGsmPagesAndTheirFormsWriteEditsBack()
		{
			var profile = Load(x => x.Sms[0].SmsEnable = 1);
			// The first weekday flag and the band mask are read before editing, so the dialogs can
			// flip whatever the defaults are.
			bool monday = WeekTimeConverter.String2WeekTime(profile.SSMSWTime[0].WeekTime).WeekDays[0];
			bool auto = profile.GPRS[0].SelectedIOTBands == 0x0a0e189f;

			var system = _window.Show<SystemUserControl>();
			_window.Ui(() => Get<NumericUpDown>(system, "sleepTimeoutNumericUpDown").Value = 77);
			var gprs = _window.Show<GprsUserControl>();
			Answer<Selectable_Bands>(Get<Button>(gprs, "selectedBandsButton"), form =>
			{
				// The auto box is set to the opposite of the loaded state. If the mask held that
				// value it becomes 0, otherwise it becomes that value.
				Get<CheckBox>(form, "checkBoxAutoBandLTE").Checked = !auto;
				Get<Button>(form, "Save_button").PerformClick();
			});
			var sms = _window.Show<SmsUserControl>();
			Answer<WeekTimeForm>(Get<Button>(sms, "smsWeekTimeButton"), form =>
			{
				Get<CheckedListBox>(form, "daysCheckedListBox").SetItemChecked(0, !monday);
				Get<Button>(form, "saveButton").PerformClick();
			});
			_window.Ui(() =>
			{
				Get<TextBox>(sms, "smsLoginTextBox").Text = "editor";
				var grid = Get<DataGridView>(sms, "phoneNumbersNumberedDataGridView");
				grid.CurrentCell = grid.Rows[2].Cells[0];
				grid.CurrentCell.Value = "37060000000";
				// A single CommitData writes the System, GPRS and SMS pages back at once.
				ConfigControlManager.Instance.CommitData();
			});

			Assert.Equal(77, profile.SleepTMO[0].SleepTMO);
			Assert.Equal(auto ? 0U : 0x0a0e189fU, profile.GPRS[0].SelectedIOTBands);
			Assert.Equal(!monday, WeekTimeConverter.String2WeekTime(profile.SSMSWTime[0].WeekTime).WeekDays[0]);
			Assert.Equal("editor", profile.Sms[0].SmsLogin);
			// Grid row 2 is stored as Securnum[2].
			Assert.Equal("37060000000", profile.Securnum[2].AuthPhoneNum);
		}

		[Fact]
		public void FeaturesPagesWriteEditsBack()
		{
			var profile = Load(x => { });

			var scenarios = _window.Show<ScenarioUserControl>();
			_window.Ui(() => Get<NumericUpDown>(scenarios, "maxSpeedNumericUpDown").Value = 150);
			var geofence = _window.Show<GeofenceUserControl>();
			_window.Ui(() =>
			{
				// The zone combo box picks which frame the page edits, so index 2 sends the edits
				// to Frame[2].
				Get<ComboBox>(geofence, "geofencingZoneComboBox").SelectedIndex = 2;
				Get<ComboBox>(geofence, "shapeTypeComboBox").SelectedValue = (byte)ShapeType.Rectangle;
				Get<NumericUpDown>(geofence, "x1NumericUpDown").Value = 25.5M;
				// The values are decimals and come back as the same doubles, 25.5 and -12.25.
				Get<NumericUpDown>(geofence, "y2NumericUpDown").Value = -12.25M;
			});
			var crash = _window.Show<CrashDetectionUserControl>();
			_window.Ui(() =>
			{
				Get<NumericUpDown>(crash, "CrashDetectionThresholdNumericUpDown").Value = 2500;
				ConfigControlManager.Instance.CommitData();
			});

			Assert.Equal(150, profile.OverSpeeding[0].MaxAllowedSpeed);
			Assert.Equal((byte)ShapeType.Rectangle, profile.Frame[2].ShapeType);
			Assert.Equal(25.5, profile.Frame[2].X1);
			Assert.Equal(-12.25, profile.Frame[2].Y2);
			Assert.Equal(2500, profile.CrashDetection[0].CrashDetectionThreshold);
		}

		[Fact]
		public void ScenarioNumberBoxTakesATextItsColumnCannotHold()
		{
			var profile = Load(x => x.Idling[0].TimeToStationary = 7);
			var scenarios = _window.Show<ScenarioUserControl>();
			// Typing "4", "40" and then "400" leaves TimeToStationary at 0, not at the loaded 7 or
			// at 400.
			foreach (var text in new[] { "4", "40", "400" })
				_window.Ui(() => Get<NumericUpDown>(scenarios, "TimeToStationaryNumericUpDown").Text = text);

			Assert.Equal(0, profile.Idling[0].TimeToStationary);
		}

		[Fact]
		public void SystemPageKeepsHighVoltageAtLeastTheLoadedLow()
		{
			var profile = Load(x => x.System[0].HighVoltageLevel = 20000);
			var system = _window.Show<SystemUserControl>();
			_window.Ui(() =>
			{
				// The loaded value is 20000 and 12000 is typed, but after commit the profile holds
				// 13000.
				Get<NumericUpDown>(system, "highVoltageLevelNumericUpDown").Value = 12000;
				ConfigControlManager.Instance.CommitData();
			});

			Assert.Equal(13000U, profile.System[0].HighVoltageLevel);
		}

		[Fact]
		public void SimplePageWritesEditsBack()
		{
			var profile = Load(x => x.GPRS[0].Apn = "simple.apn");
			var simple = (SimpleCfgControl)typeof(MainForm).GetField("_simpleCfgControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_window.Form);

			// The window shows the simple page until the settings pages are opened, and then no more; shown here in a
			// form of its own. It writes back itself: the GPRS page, once shown, stays bound under Mono and would write
			// its own older values first.
			_window.Ui(() =>
			{
				using (var form = new Form())
				{
					// The page is added only when it has no parent, since a control can sit in one
					// parent at a time.
					if (simple.Parent == null)
						form.Controls.Add(simple);
					form.Show();
					Assert.Equal("simple.apn", Get<TextBox>(simple, "apnTextBox").Text);
					Get<TextBox>(simple, "apnTextBox").Text = "simple.web";
					Get<TextBox>(simple, "targetServerPortTextBox").Text = "8080";
					simple.EndEdit();
					// The page is taken out before the form is disposed, because disposing a form
					// also disposes its child controls, and this page belongs to the main window.
					form.Controls.Remove(simple);
				}
			});

			Assert.Equal("simple.web", profile.GPRS[0].Apn);
			// The port is typed as text "8080" and stored as the number 8080.
			Assert.Equal(8080, profile.GPRS[0].TargetServerPort);
		}

		[Fact]
		public void ScenarioPageTakesAnOutputATwoOutputDeviceLacks()
		{
			// The page is opened while the revision string ends in ":G5", and the revision is then
			// changed to one without it.
			_window.Ui(() => HardwareRevision.Instance.Change("FM36_A2:B0:C1:G5"));
			var profile = Load(x => x.OverSpeeding[0].OverSpeedingDoutControl = 3);
			var scenarios = _window.Show<ScenarioUserControl>();
			try
			{
				_window.Ui(() => HardwareRevision.Instance.Change("FM36_A2:B0:C1"));
				// The output combo box now lists 3 items, and the loaded output 3 has become 0 in
				// the profile.
				Assert.Equal(3, _window.Ui(() => Get<ComboBox>(scenarios, "overSpeedingDoutControlComboBox").Items.Count));
				Assert.Equal(0, profile.OverSpeeding[0].OverSpeedingDoutControl);
			}
			finally
			{
				// Resetting the revision to offline keeps the changed revision from reaching later
				// tests.
				_window.Ui(() => HardwareRevision.Instance.SetOffline());
			}
		}

		[Fact]
		public void ClosedInformationBarNoLongerFollowsTheProfile()
		{
			var bar = _window.Ui(() =>
			{
				// The panel is disposed before any profile is loaded.
				var panel = new ProfileInfoPanelUserControl();
				panel.Dispose();
				return panel;
			});
			Load(x => { });
			// The text box is private and is read through reflection. It stays empty after the
			// load, so the disposed panel no longer follows profile changes.
			var source = (ToolStripTextBox)typeof(ProfileInfoPanelUserControl).GetField("sourceToolStripTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bar);
			Assert.Equal(string.Empty, _window.Ui(() => source.Text));
		}

		[Fact]
		public void SmsPageRefusesPhoneNumbersItCannotSend()
		{
			var profile = Load(x => { });
			var sms = _window.Show<SmsUserControl>();
			var grid = _window.Ui(() => Get<DataGridView>(sms, "phoneNumbersNumberedDataGridView"));

			// A leading "+", a leading "00" and a letter each mark Securnum[1] with an error right
			// after the cell is set, with no commit.
			foreach (var number in new[] { "+37060000000", "0037060000000", "3706a" })
			{
				_window.Ui(() => grid.Rows[1].Cells[0].Value = number);
				Assert.True(profile.Securnum[1].HasErrors, number);
			}
			// Plain digits clear the error.
			_window.Ui(() => grid.Rows[1].Cells[0].Value = "37060000000");
			Assert.False(profile.Securnum[1].HasErrors);
		}
	}
}
