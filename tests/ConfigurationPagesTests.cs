/*
 * Checks single settings pages outside the main window, each placed in a throwaway form and given
 * a profile. DefaultProfile builds that profile from responses made with no device data. Each test
 * changes values in the profile or in a page's controls. Show puts the page in a form and hands it
 * the profile, and Get finds a control by name anywhere inside a page. Most tests then call
 * EndEdit on each page and read the profile after the forms are disposed, so the asserted values
 * are the ones EndEdit committed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Configuration;
using FM36XXConfigurator.Configuration.ControlsEx;
using FM36XXConfigurator.Configuration.DataAcquisitionControls;
using FM36XXConfigurator.Configuration.FeaturesControls;
using FM36XXConfigurator.Configuration.GSMControls;
using FM36XXConfigurator.Protocol;
using FM36XXConfigurator.Protocol.Parsing;
using Xunit;

namespace FM36XXConfigurator.Tests
{
	public class ConfigurationPagesTests
	{
		/// <summary>
		/// A profile read from a device that answered nothing: every table holds the device defaults.
		/// </summary>
		private static Profile DefaultProfile()
		{
			// The builder needs every kind of response, so all of them are gathered into one list.
			var packets = new List<IFillProfile>();
			packets.AddRange(new ProfileResponseFactory<IProfileResponse>().GetProfileResponses(null).Cast<IFillProfile>());
			// The same factory is also called with each argument from 1 to 25, and every answer is
			// added to the list.
			for (int i = 1; i <= 25; i++)
				packets.AddRange(new ProfileResponseFactory<IProfileResponse>().GetProfileResponses(new object[] { i }).Cast<IFillProfile>());
			// The global responses are extended with the SMS event responses before they go into
			// the list.
			packets.AddRange(new ProfileResponseFactory<IGlobalProfileResponse>().GetProfileResponses(null).AddSmsEventsResponses().Cast<IFillProfile>());
			return new ProfileBuilder(packets).BuildProfile(true);
		}

		/// <summary>
		/// Shows the page in a form, as the main window does, and hands it the profile.
		/// </summary>
		private static Form Show(ConfigurationPanelUserControl page, Profile profile)
		{
			// The page is added and the form shown before Profile is set, so the page's controls
			// already exist when the profile reaches them.
			var form = new Form();
			form.Controls.Add(page);
			form.Show();
			page.Profile = profile;
			return form;
		}

		private static T Get<T>(Control page, string name) where T : Control
		{
			// Find searches every nested child, and Single throws when the name is missing or
			// appears twice, so a renamed control fails the test.
			return (T)page.Controls.Find(name, true).Single();
		}

		[Fact]
		public void GsmPagesShowTheProfileAndWriteEditsBack()
		{
			// Each field gets a value that differs from its default, so the page can only show it
			// if it reads the profile.
			var profile = DefaultProfile();
			profile.Gsm[0].AnswerAuto = 5;
			profile.GPRS[0].Apn = "internet";
			profile.OperatorsList[3].Code = "24603";
			var gsm = new GsmControl();
			var gprs = new GprsUserControl();
			var operators = new OperatorListUserControl();

			using (Show(gsm, profile))
			using (Show(gprs, profile))
			using (Show(operators, profile))
			{
				var grid = Get<DataGridView>(operators, "operatorsNumberedDataGridView");
				Assert.Equal(5, Get<NumericUpDown>(gsm, "answerAutoNumericUpDown").Value);
				Assert.Equal("internet", Get<TextBox>(gprs, "apnTextBox").Text);
				Assert.Equal("24603", grid.Rows[3].Cells[0].Value);
				// The grid's row 3 shows header "04", so row headers count from one and use two
				// digits.
				Assert.Equal("04", grid.Rows[3].HeaderCell.Value);

				Get<NumericUpDown>(gsm, "answerAutoNumericUpDown").Value = 7;
				Get<TextBox>(gprs, "apnTextBox").Text = "web";
				// The combo box values are bytes, so SelectedValue needs a byte to match an item.
				// Once committed, the profile's Protocol reads 1.
				Get<ComboBox>(gprs, "protocolComboBox").SelectedValue = (byte)1;
				// The cell is made current before its value is set, as a user's edit would be.
				grid.CurrentCell = grid.Rows[3].Cells[0];
				grid.CurrentCell.Value = "24701";
				// The profile is checked only after these EndEdit calls, so the edits must reach
				// it through them.
				gsm.EndEdit();
				gprs.EndEdit();
				operators.EndEdit();
			}

			Assert.Equal(7, profile.Gsm[0].AnswerAuto);
			Assert.Equal("web", profile.GPRS[0].Apn);
			Assert.Equal(1, profile.GPRS[0].Protocol);
			Assert.Equal("24701", profile.OperatorsList[3].Code);
		}

		[Fact]
		public void BandsSetAgainReplaceTheTickedBoxes()
		{
			// The dialog starts with one band mask, and the user control's Bands is then set to
			// another. The checks show the boxes follow the new value and none of the old one is
			// left ticked.
			using (var form = new Selectable_Bands(0x0a0e189f))
			{
				form.Show();
				Get<SelectableBandsUserControl>(form, "mainSelectableBandsUserControl").Bands = 0x5;

				Assert.False(Get<CheckBox>(form, "checkBoxAutoBandLTE").Checked);
				Assert.True(Get<CheckBox>(form, "checkBoxLTEB3").Checked);
				Assert.False(Get<CheckBox>(form, "checkBoxLTEB2").Checked);
				// Unticked is not the same as disabled: B2 is cleared but the user can still tick
				// it.
				Assert.True(Get<CheckBox>(form, "checkBoxLTEB2").Enabled);
				Assert.Equal(0x5U, Get<SelectableBandsUserControl>(form, "mainSelectableBandsUserControl").Bands);
			}
		}

		[Fact]
		public void SystemPageTakesAnIgnitionSourceWithNoSelection()
		{
			var system = new SystemUserControl();
			using (Show(system, DefaultProfile()))
			{
				// The test makes no assertion, so it passes as long as clearing the selection
				// throws nothing.
				Get<ComboBox>(system, "ignitionSourceComboBox").SelectedIndex = -1;
			}
		}

		[Fact]
		public void DataAcquisitionPagesShowAndWriteTheirOwnModes()
		{
			var profile = DefaultProfile();
			// Modes 0 to 5 get MinPeriod 100 to 105, so each page can be matched to the pair of
			// modes it shows.
			for (int i = 0; i < 6; i++)
				profile.sModes[i].MinPeriod = (uint)(100 + i);
			var pages = new DataAcquisitionModeUserControl[] { new HomeUserControl(), new RoamingUserControl(), new UnknowUserControl() };

			for (int p = 0; p < pages.Length; p++)
			{
				using (Show(pages[p], profile))
				{
					var stop = Get<VechicleStopUserControl>(pages[p], "vechicleStopUserControl");
					var moving = Get<VechicleMovUserControl>(pages[p], "vechicleMovUserControl");
					// Page p shows mode 2p in its stop control and mode 2p+1 in its moving
					// control. For example, the roaming page (p = 1) shows 102 and 103.
					Assert.Equal(100 + 2 * p, stop.minPeriodNumericUpDown.Value);
					Assert.Equal(101 + 2 * p, moving.minPeriodNumericUpDown.Value);

					// Each page writes values that include its own p, so a write that lands on
					// another page's mode shows up in the checks.
					stop.sendPeriodNumericUpDown.Value = 3000 + p;
					moving.minDistanceNumericUpDown.Value = 2000 + p;
					pages[p].EndEdit();
				}
			}

			for (int p = 0; p < pages.Length; p++)
			{
				// The lookup goes by mode id and profile id 1, not by list index. The unknown page
				// (p = 2) must therefore have put 3002 on mode 4 and 2002 on mode 5.
				Assert.Equal(3000U + (uint)p, profile.sModes.FindByModeIdProfileId((ushort)(2 * p), 1).SendPeriod);
				Assert.Equal(2000U + (uint)p, profile.sModes.FindByModeIdProfileId((ushort)(2 * p + 1), 1).MinDistance);
			}
		}

		[Fact]
		public void RecordAndTripPagesShowTheProfileAndWriteEditsBack()
		{
			var profile = DefaultProfile();
			profile.Record[0].ServerResponseTmo = 400;
			profile.Trip[0].Timeout = 90;
			var record = new RecordUserControl();
			var trip = new TripUserControl();

			using (Show(record, profile))
			using (Show(trip, profile))
			{
				Assert.Equal(400, Get<NumericUpDown>(record, "serverResponseTmoNumericUpDown").Value);
				Assert.Equal(90, Get<NumericUpDown>(trip, "timeoutNumericUpDown").Value);

				// The byte value 1 is written as the record's SortMode once EndEdit runs.
				Get<ComboBox>(record, "sortModeComboBox").SelectedValue = (byte)1;
				Get<NumericUpDown>(trip, "timeoutNumericUpDown").Value = 150;
				record.EndEdit();
				trip.EndEdit();
			}

			Assert.Equal(1, profile.Record[0].SortMode);
			Assert.Equal(150, profile.Trip[0].Timeout);
		}

		[Fact]
		public void ApnLosesCommasAndBadOperatorCodeMarksTheProfile()
		{
			var profile = DefaultProfile();
			var gprs = new GprsUserControl();
			var operators = new OperatorListUserControl();

			using (Show(gprs, profile))
			using (Show(operators, profile))
			{
				// The default profile has no errors at the start, so the errors asserted at the
				// end come from these edits.
				Assert.False(profile.HasErrors);
				var grid = Get<DataGridView>(operators, "operatorsNumberedDataGridView");
				Get<TextBox>(gprs, "apnTextBox").Text = "inter,net";
				grid.CurrentCell = grid.Rows[0].Cells[0];
				grid.CurrentCell.Value = "24a01";
				gprs.EndEdit();
				operators.EndEdit();
			}

			// The APN was typed as "inter,net" and comes back as "internet", so commas are
			// removed.
			Assert.Equal("internet", profile.GPRS[0].Apn);
			// A letter in the operator code marks that entry with an error, and the whole profile
			// reports errors too.
			Assert.True(profile.OperatorsList[0].HasErrors);
			Assert.True(profile.HasErrors);
		}
	}
}
