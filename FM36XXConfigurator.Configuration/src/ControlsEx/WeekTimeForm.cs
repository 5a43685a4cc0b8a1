/*
 * Edits a week-time value in a dialog. The constructor turns the incoming string into the user
 * control's WeekTime and also keeps it as WeekTimeString. Save converts the control's value back
 * into WeekTimeString and closes with OK. Cancel closes without touching WeekTimeString, so the
 * caller still reads the original string. The title is applied on Load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Configuration.ControlsEx
{
	public class WeekTimeForm : Form
	{
		private readonly string _title;

		private IContainer components;
		private WeekTimeUserControl mainWeekTimeUserControl;
		private Button saveButton;
		private Button cancelButton;
		private TableLayoutPanel tableLayoutPanel1;

		public WeekTimeForm(string strWeekTime, string title)
		{
			// This must run first, because SetWeekTime writes to mainWeekTimeUserControl, which is
			// only created here.
			InitializeComponent();
			_title = title;
			SetWeekTime(strWeekTime);
		}

		private void SetWeekTime(string strWeekTime)
		{
			WeekTimeString = strWeekTime;
			mainWeekTimeUserControl.WeekTime = WeekTimeConverter.String2WeekTime(strWeekTime);
		}

		private void UpdateWeekTimeString()
		{
			WeekTimeString = WeekTimeConverter.WeekTime2String(mainWeekTimeUserControl.WeekTime);
		}

		public string WeekTimeString { get; private set; }

		private void cancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			// The string is rebuilt before DialogResult is set, so a caller that sees OK always
			// reads the edited value.
			UpdateWeekTimeString();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void WeekTimeForm_Load(object sender, EventArgs e)
		{
			Text = _title;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WeekTimeForm));
			this.saveButton = new Button();
			this.cancelButton = new Button();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.mainWeekTimeUserControl = new WeekTimeUserControl();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveButton
			// 
			resources.ApplyResources(this.saveButton, "saveButton");
			this.saveButton.Name = "saveButton";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new EventHandler(this.saveButton_Click);
			// 
			// cancelButton
			// 
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.mainWeekTimeUserControl, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.cancelButton, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.saveButton, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// mainWeekTimeUserControl
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.mainWeekTimeUserControl, 2);
			resources.ApplyResources(this.mainWeekTimeUserControl, "mainWeekTimeUserControl");
			this.mainWeekTimeUserControl.Name = "mainWeekTimeUserControl";
			this.mainWeekTimeUserControl.WeekTime = null;
			// 
			// WeekTimeForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "WeekTimeForm";
			this.Load += new EventHandler(this.WeekTimeForm_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
