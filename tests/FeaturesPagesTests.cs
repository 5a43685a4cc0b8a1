/*
 * Tests that put configuration pages on a visible form with a profile of default device values,
 * then check both directions. The control must show a value set on the profile, and an edit made
 * on the control must reach the profile after EndEdit. DefaultProfile builds the profile and Show
 * hosts a page and hands it the profile. Field reads a page's private controls by reflection so a
 * test can read and set them directly. The last test checks that refused input leaves the
 * profile's value untouched.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Configuration;
using FM36XXConfigurator.Configuration.FeaturesControls;
using FM36XXConfigurator.Protocol;
using FM36XXConfigurator.Protocol.Parsing;
using Xunit;

namespace FM36XXConfigurator.Tests
{
	public class FeaturesPagesTests
	{
		/// <summary>
		/// The profile a device with every value at its default gives, as ReadProfile builds it.
		/// </summary>
		private static Profile DefaultProfile()
		{
			// The null argument gives the fillers of the main profile reply, and arguments 1 to 25
			// add those of each iButton page.
			var fillers = new List<IFillProfile>(new ProfileResponseFactory<IProfileResponse>().GetProfileResponses(null).Cast<IFillProfile>());
			for (int i = 1; i <= 25; i++)
				fillers.AddRange(new ProfileResponseFactory<IProfileResponse>().GetProfileResponses(new object[] { i }).Cast<IFillProfile>());
			// No filler can match empty text, so BuildProfile(true) starts from nothing that was
			// read.
			fillers.ForEach(x => x.TryMatch(string.Empty));
			return new ProfileBuilder(fillers).BuildProfile(true);
		}

		/// <summary>
		/// Shows the page in a form and hands it the profile, as the main window does.
		/// </summary>
		private static T Show<T>(Profile profile) where T : ConfigurationPanelUserControl, new()
		{
			var page = new T();
			var form = new Form();
			form.Controls.Add(page);
			// The form is shown before the profile is assigned, and DoEvents then runs queued
			// window messages so the controls are filled before the test reads them.
			form.Show();
			page.Profile = profile;
			Application.DoEvents();
			return page;
		}

		private static T Field<T>(object page, string name)
		{
			// Only instance non-public fields declared on the page's own type are searched. A
			// wrong name makes GetValue fail on null, and a wrong T fails the cast.
			return (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
		}

		[Fact]
		public void FeaturesPagesShowTheProfileAndWriteEditsBack()
		{
			var profile = DefaultProfile();
			profile.AutoGeofencing[0].Radius = 250;
			profile.IButtonList[3].IButtonId = "0000000000000ABC";

			var autogeofencing = Show<AutogeofencingUserControl>(profile);
			var radius = Field<NumericUpDown>(autogeofencing, "radiusNumericUpDown");
			Assert.Equal(250, radius.Value);
			// The comparison against 777U shows Radius is unsigned, so a negative value could not
			// be stored.
			radius.Value = 777;
			autogeofencing.EndEdit();
			Assert.Equal(777U, profile.AutoGeofencing[0].Radius);

			var iButtons = Show<IButtonListUserControl>(profile);
			var grid = Field<DataGridView>(iButtons, "iButtonsDataGridView");
			// 500 rows is 25 iButton pages of 20 ids each.
			Assert.Equal(500, grid.Rows.Count);
			Assert.Equal("0000000000000ABC", grid.Rows[3].Cells["IButtonId"].FormattedValue);
			grid.Rows[4].Cells["IButtonId"].Value = "ABCDEF0123456789";
			iButtons.EndEdit();
			Assert.Equal("ABCDEF0123456789", profile.IButtonList[4].IButtonId);
		}

		[Fact]
		public void IoAndLvCanPagesShowTheProfileAndWriteEditsBack()
		{
			var profile = DefaultProfile();
			profile.IO[2].HighLevel = 20;
			var value = profile.LvCanData.NewLvCanDataRow();
			value.LvCanDataId = 0;
			value.Value = "83";
			profile.LvCanData.AddLvCanDataRow(value);

			var io = Show<IoUserControlShell>(profile);
			var grid = Field<DataGridView>(io, "ioDataGridView");
			// Moving the current cell to row 2 selects the IO element whose values the detail
			// controls show and edit.
			grid.CurrentCell = grid.Rows[2].Cells[0];
			var high = Field<NumericUpDown>(io, "highLevelNumericUpDown");
			Assert.Equal(20, high.Value);
			high.Value = 4242;
			io.EndEdit();
			Assert.Equal(4242, profile.IO[2].HighLevel);

			var lvCan = Show<LvCanUserControlShell>(profile);
			grid = Field<DataGridView>(lvCan, "lvCanDataGridView");
			Assert.Equal("83", grid.Rows[0].Cells["LiveValue"].FormattedValue);
			Field<ComboBox>(lvCan, "priorityComboBox").SelectedValue = (byte)2;
			lvCan.EndEdit();
			Assert.Equal(2, profile.LvCan[0].Priority);
		}

		[Fact]
		public void PagesRefuseBadInput()
		{
			var profile = DefaultProfile();

			var iButtons = Show<IButtonListUserControl>(profile);
			var grid = Field<DataGridView>(iButtons, "iButtonsDataGridView");
			// The edit goes through the grid's editing control so that cell validation runs. 'XY'
			// is not hex, so EndEdit returns false, and CancelEdit drops the text.
			grid.CurrentCell = grid.Rows[3].Cells["IButtonId"];
			grid.BeginEdit(true);
			grid.EditingControl.Text = "00000000000000XY";
			Assert.False(grid.EndEdit());
			grid.CancelEdit();
			iButtons.EndEdit();
			// The refused edit leaves the default all-zero id in place.
			Assert.Equal("0000000000000000", profile.IButtonList[3].IButtonId);

			var io = Show<IoUserControlShell>(profile);
			var high = Field<NumericUpDown>(io, "highLevelNumericUpDown");
			// No row is chosen on this fresh page, so edits go to IO[0]. -100 is accepted, but
			// int.MinValue lies below the control's Minimum and throws, and the value stays -100.
			high.Value = -100;
			Assert.Throws<System.ArgumentOutOfRangeException>(() => high.Value = int.MinValue);
			io.EndEdit();
			Assert.Equal(-100, profile.IO[0].HighLevel);
		}
	}
}
