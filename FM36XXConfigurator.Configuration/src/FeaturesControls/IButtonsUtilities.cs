/*
 * Imports, normalizes and exports a profile's iButton table as comma-separated text through open
 * and save file dialogs. The dialog-driven ReadFromFile overwrites iButtonId values by row
 * position from the chosen file. CheckTableFullness then pads or trims the table to the fixed
 * profile count, replaces ids of the wrong length with the default and accepts all changes.
 * SaveToFile writes each row, leaving out the ProfileId column, as one line. Failures are logged,
 * and failed reads or writes also show an error message box.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using Jalterex.Logging;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Configuration.Properties;

namespace FM36XXConfigurator.Configuration.FeaturesControls
{
	public static class IButtonsUtilities
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(IButtonsUtilities));

		public static void CheckTableFullness(int profileId, DataTable dataTable)
		{
			int currentRowCount = dataTable.Rows.Count;
			dataTable.BeginLoadData();

			var iButtonColumn = dataTable.Columns["iButtonId"];
			var ordinal = iButtonColumn.Ordinal;

			// Only rows that existed on entry are checked. Rows added below already hold the
			// default id.
			for (int i = 0; i < currentRowCount; i++)
			{
				var row = dataTable.Rows[i];
				string id = Convert.ToString(row[ordinal]);
				if (id.Length != Constants.IButtonLength)
				{
					row[ordinal] = Constants.DefaultIButtonId;
				}
			}

			for (int i = currentRowCount; i < Constants.ProfileIButtonCount; i++)
			{
				// Values go in column order: profile id, row index, default id. With 3 rows and a
				// limit of 5, rows with index 3 and 4 are added.
				dataTable.Rows.Add(new object[] { profileId, i, Constants.DefaultIButtonId });
			}

			// Removal runs from the end so earlier indexes stay valid. With 7 rows and a limit of
			// 5, row 6 then row 5 is removed.
			for (int i = currentRowCount - 1; i >= Constants.ProfileIButtonCount; i--)
			{
				dataTable.Rows.RemoveAt(i);
			}

			dataTable.EndLoadData();
			// Marks every row unchanged, so padding and replaced ids no longer count as pending
			// edits.
			dataTable.AcceptChanges();
		}

		public static bool ReadFromFile(int profileId, DataTable dataTable)
		{
			try
			{
				OpenFileDialog dialog = new OpenFileDialog
				{
					Filter = string.Format(Resources.IButtonsFileDialog_Format, "*.csv", "*.*"),
					FilterIndex = 1,
					RestoreDirectory = true
				};

				// Cancelling the dialog returns false and leaves the table untouched.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					if (!ReadFromFile(dialog.FileName, dataTable))
					{
						MessageBox.Show(string.Format(Resources.CantReadDataFromFile_Format, dialog.FileName),
							Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;
					}

					CheckTableFullness(profileId, dataTable);
					return true;
				}
			}
			catch (Exception exception)
			{
				Log.Error(exception);
			}
			return false;
		}

		private static bool ReadFromFile(string file, DataTable dataTable)
		{
			try
			{
				var lines = File.ReadAllLines(file);
				// An empty file counts as a failed read and changes nothing.
				if (!lines.Any())
				{
					return false;
				}

				dataTable.BeginLoadData();

				var count = lines.Count();
				for (int i = 0; i < count; i++)
				{
					var line = lines[i];
					string[] fields = line.Split(',');
					// Lines with fewer than two fields are skipped with a warning. Fields after
					// the second are ignored.
					if (fields.Length < 2)
					{
						Log.WarnFormat("CSV file row {0} contains not enought fields", i);
						continue;
					}
					// The first field is the row's position in the table, not a looked-up key, so
					// it must be below the current row count. A bad index or a non-numeric field
					// ends the whole import with false and ends the load. Rows changed before that
					// keep their new values.
					dataTable.Rows[int.Parse(fields[0])]["IButtonId"] = fields[1];
				}

				dataTable.EndLoadData();
				return true;
			}
			catch (Exception exception)
			{
				Log.Error(exception);
				// Load mode is ended on failure too, so the table is not left in BeginLoadData
				// state.
				dataTable.EndLoadData();
				return false;
			}
		}

		public static void SaveToFile(DataTable dataTable)
		{
			SaveFileDialog dialog = new SaveFileDialog
			{
				Filter = string.Format(Resources.IButtonsFileDialog_Format, "*.csv", "*.*"),
				FilterIndex = 1,
				RestoreDirectory = true
			};

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				SaveToFile(dialog.FileName, dataTable);
			}
		}

		private static void SaveToFile(string file, DataTable dataTable)
		{
			StreamWriter writer = null;
			try
			{
				writer = new StreamWriter(file, false);
				var columnCount = dataTable.Columns.Count;
				var rowCount = dataTable.Rows.Count;

				// Commas follow every written column except the table's last. With ProfileId as
				// the first of three columns, a row writes "b,c". A DBNull cell writes nothing
				// between its commas. If there is no ProfileId column, First throws, and the catch
				// block shows the write error.
				for (int i = 0; i < rowCount; i++)
				{
					var row = dataTable.Rows[i];
						
						// Exclude Profile ID
					var profileColumn = dataTable.Columns.Cast<DataColumn>().First(x => x.ColumnName.Equals("ProfileId", StringComparison.InvariantCultureIgnoreCase));
					var ordinal = profileColumn.Ordinal;

					for (int j = 0; j < columnCount; j++)
					{
						if (j != ordinal)
						{
							if (!Convert.IsDBNull(row[j]))
							{
								writer.Write(row[j].ToString());
							}
							if (j < columnCount - 1)
							{
								writer.Write(",");
							}
						}
					}
					writer.Write(writer.NewLine);
				}

				writer.Flush();
				writer.Close();
			}
			catch (Exception exception)
			{
				Log.Error(exception);
				MessageBox.Show(string.Format(Resources.CantWriteDataToFile_Format, file),
					Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				if (writer != null)
					writer.Close();
			}
		}
	}
}
