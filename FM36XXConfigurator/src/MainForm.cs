/*
 * The main window of a configurator for a device that is reached over a serial port. Menu commands
 * become calls on the shared GpsSerialPort, and the port's events come back as status text,
 * profile changes and dialogs. Every port event is moved to the window thread through Ui, and a
 * follow-up call started from a result handler goes through WhenFree, so it runs once the port
 * stops being busy. Connecting goes from search to DeviceSelectionForm to ConnectDevice, and then
 * to a direct config connect, a login or an unlock, depending on the device's security state. A
 * profile write is followed by a read-back and a comparison, and a records download streams blocks
 * into _recordsFile until the last block or a failure closes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Hardware;
using FM36XXConfigurator.Configuration;
using FM36XXConfigurator.Configuration.FeaturesControls;
using FM36XXConfigurator.Configuration.Simple;
using FM36XXConfigurator.DeviceSelect;
using FM36XXConfigurator.Properties;
using FM36XXConfigurator.Protocol;
using FM36XXConfigurator.Protocol.FM11EventArgs;
using FM36XXConfigurator.Protocol.PortOperation;
using FM36XXConfigurator.Security;
using FM36XXConfigurator.Services;
using Jalterex.Configurator.Mapping;

namespace FM36XXConfigurator
{
    /// <summary>
    /// The main window: the profile information bar, the simple page or the settings pages as a
    /// navigation tree, and a command for each device and profile job.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// One shared port instance: every device command in this window is a call on it, and every
        /// result comes back as one of the events wired in the constructor.
        /// </summary>
        private readonly GpsSerialPort _port = GpsSerialPort.Instance;
        private readonly SimpleCfgControl _simpleCfgControl;
        /// <summary>
        /// Recreated on each search. DeviceFound events add to it, and its ConnectDevice event
        /// closes it and starts the connection.
        /// </summary>
        private DeviceSelectionForm _deviceSelectionForm;
        /// <summary>
        /// Set by ConnectDevice, replaced by OnLoginFailed with the reported attempt count, and
        /// cleared by Disconnect. Login reads its LoginCounter, so a ConnectDevice call must come
        /// first.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Open only while a records download runs and null otherwise; that null is what makes late
        /// data events and repeated closes do nothing.
        /// </summary>
        private FileStream _recordsFile;
        /// <summary>
        /// Block total announced by the device; 0 until then, and -1 means there are no records.
        /// Progress shows the received block over this total, for example 3/12.
        /// </summary>
        private int _recordsBlocks;
        /// <summary>
        /// Holds at most one pending action: a second WhenFree call made while the port is busy
        /// replaces the first.
        /// </summary>
        private Action _whenFree;

        public MainForm()
        {
            InitializeComponent();
            // The brand name appears in the title only when BrandResources.MainTitle is non-empty;
            // otherwise the plain format carries just the software version.
            Text = BrandResources.MainTitle.Length == 0
                ? string.Format(Resources.MainTitle_Format, VersionService.SoftwareVersion)
                : string.Format(Resources.MainTitleBrand_Format, BrandResources.MainTitle, VersionService.SoftwareVersion);

            // The simple page fills the content panel at start, and its ShowAdvanced event swaps
            // it for the split view with the navigation tree.
            _simpleCfgControl = new SimpleCfgControl { Dock = DockStyle.Fill };
            _simpleCfgControl.ShowAdvanced += (s, e) => ShowAdvanced();
            contentPanel.Controls.Add(_simpleCfgControl);
            // The tree is built here for the current hardware revision and is rebuilt when the
            // device reports its hardware version.
            FillNavigationTree();

            // Each subscription wraps its handler in Ui, so the form's state (status text,
            // _whenFree, _recordsFile, the selection form) is only touched on the window thread.
            _port.IsBusyChanged += () => Ui(OnIsBusyChanged);
            // Found devices go into the selection form that SearchDevices creates just before it
            // starts the search.
            _port.DeviceFound += (s, e) => Ui(() => _deviceSelectionForm.AddDevice(e.Device));
            _port.DeviceSearchEnded += (s, e) => Ui(OnSearchEnded);
            _port.ImeiReceived += (s, e) => Ui(() => profileInfoPanel.Imei = e.Imei);
            _port.VersionReceived += (s, e) => Ui(() => profileInfoPanel.Version = e.FirmwareVersion.ToString());
            _port.InfoReceived += (s, e) => Ui(() => profileInfoPanel.VersionWithRevision = e.FirmwareVersionWithCodeRevision);
            _port.HardwareVersionReceived += hardware => Ui(() => OnHardwareVersionReceived(hardware));
            _port.LoginSucceed += (s, e) => Ui(() => OnLoginSucceed(e.Keyword));
            _port.LoginFailed += (s, e) => Ui(() => OnLoginFailed(e.AttemptsLeft));
            _port.CodeReceived += (s, e) => Ui(() => OnCodeReceived(e.Code));
            _port.AfterUnlock += (s, e) => Ui(() => SetStatus(e.Success ? Resources.UnlockSuccessful : Resources.UnlockUnsuccessful));
            _port.ProfileReceived += (s, e) => Ui(() => OnProfileReceived(e));
            _port.ProfileSent += (s, e) => Ui(() => OnProfileSent(e.Sent));
            _port.ProfileForVerificationReceived += (s, e) => Ui(() => OnProfileForVerificationReceived(e));
            // A reset that reports SecurityState.Unknow counts as failed; any other state reports
            // success with the port name.
            _port.DeviceReseted += (s, e) => Ui(() => SetStatus(e.Security == SecurityState.Unknow ? Resources.Failed : string.Format(Resources.ResetDone_Format, e.PortName)));
            _port.RecordsInfoReceived += (s, e) => Ui(() => OnRecordsInfoReceived(e.DataBlocks));
            _port.RecordsDataReceived += (s, e) => Ui(() => OnRecordsDataReceived(e));
            _port.OdometerSaved += (s, e) => Ui(() => SetStatus(Resources.Odometer + ": " + (e.Saved ? Resources.Success : Resources.Failed)));
            _port.IgnOnCounterSaved += (s, e) => Ui(() => SetStatus(Resources.IgnOnCounter + ": " + (e.Saved ? Resources.Success : Resources.Failed)));
            _port.AfterRegisterSimPin += (s, e) => Ui(() => SetStatus(e.SimPinState));
            // A timeout during login gets its own message; every other timeout reason shares the
            // general one.
            _port.Timeout += (s, e) => Ui(() => SetStatus(e.TimeoutReason == TimeoutReason.LoginFailed ? Resources.LoginTimeout : Resources.Timeout));
            _port.DeviceNotFound += (s, e) => Ui(() => SetStatus(Resources.DeviceNotFound));
            _port.Error += (s, e) => Ui(() => SetStatus(string.Format(Resources.ErrorMessage, e.Error.Message)));
        }

        /// <summary>
        /// The status line where every job reports its result.
        /// </summary>
        public string Status
        {
            get { return statusLabel.Text; }
        }

        /// <summary>
        /// Runs an action on the window's thread; the serial port raises its events on pool threads.
        /// </summary>
        private void Ui(Action action)
        {
            // Without a window handle, or after disposal, the action is dropped rather than
            // queued. BeginInvoke returns at once without waiting for the action to run.
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(action);
        }

        /// <summary>
        /// The port drops a call made while another operation holds it, and reports results before
        /// it lets go: a job started from a result waits until the port is free.
        /// </summary>
        private void WhenFree(Action action)
        {
            // When the port is free, the action runs right away on the caller's thread.
            if (_port.IsBusy)
                _whenFree = action;
            else
                action();
        }

        private void OnIsBusyChanged()
        {
            // Acts only on the change to not busy. The field is cleared before the call, so an
            // action that itself calls WhenFree can leave a new pending action without it being
            // wiped.
            if (_port.IsBusy || _whenFree == null)
                return;
            var action = _whenFree;
            _whenFree = null;
            action();
        }

        private void SetStatus(string text)
        {
            statusLabel.Text = text;
        }

        #region Navigation

        private void FillNavigationTree()
        {
            // The selected node is remembered before Clear, so the same page can be selected again
            // after a hardware change rebuilds the tree.
            var shown = navigationTreeView.SelectedNode;
            navigationTreeView.Nodes.Clear();
            // GetControls gives the page descriptions for this hardware revision; those with no
            // parent become the roots.
            var descriptions = ConfigControlManager.GetControls(HardwareRevision.Instance).ToList();
            foreach (var description in descriptions.Where(x => x.Parent == null))
            {
                var node = navigationTreeView.Nodes.Add(description.FriendlyName);
                node.Tag = description;
                // A child is added only if it is also in this revision's list, so a child page
                // dropped for this hardware disappears while its parent stays. The tree has two
                // levels: children of children are not added.
                foreach (var child in description.Children.Where(descriptions.Contains))
                {
                    node.Nodes.Add(child.FriendlyName).Tag = child;
                }
            }
            navigationTreeView.ExpandAll();
            // If the earlier page is absent from the new tree, the first root is selected instead.
            if (shown != null)
                navigationTreeView.SelectedNode = FindNode(((ConfigControlDescription)shown.Tag).ControlType) ?? navigationTreeView.Nodes[0];
        }

        private TreeNode FindNode(Type controlType)
        {
            // Searches each root and then its direct children, matching by control type, and
            // returns null when nothing matches.
            return navigationTreeView.Nodes.Cast<TreeNode>()
                .SelectMany(x => new[] { x }.Concat(x.Nodes.Cast<TreeNode>()))
                .FirstOrDefault(x => ((ConfigControlDescription)x.Tag).ControlType == controlType);
        }

        public void ShowAdvanced()
        {
            contentPanel.Controls.Remove(_simpleCfgControl);
            splitContainer.Visible = true;
            // Only on first entry, when nothing is selected, the first page is picked so the right
            // pane isn't empty.
            if (navigationTreeView.SelectedNode == null && navigationTreeView.Nodes.Count > 0)
                navigationTreeView.SelectedNode = navigationTreeView.Nodes[0];
        }

        /// <summary>
        /// Shows the iButton list page; called by the scenarios page.
        /// </summary>
        public void SwitchNavigationControlToIButton()
        {
            ShowAdvanced();
            var node = FindNode(typeof(IButtonListUserControl));
            if (node != null)
                navigationTreeView.SelectedNode = node;
        }

        private void navigationTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The pane is cleared before the null check, so a page type with no control leaves the
            // pane empty.
            var control = ConfigControlManager.Instance.GetControl(((ConfigControlDescription)e.Node.Tag).ControlType);
            pagePanel.Controls.Clear();
            if (control == null)
                return;
            control.Dock = DockStyle.Fill;
            pagePanel.Controls.Add(control);
        }

        private void OnHardwareVersionReceived(HardwareVersion hardware)
        {
            profileInfoPanel.HardwareVersion = hardware.Version;
            // The shared revision changes before the rebuild, because FillNavigationTree reads
            // HardwareRevision.Instance to choose the pages.
            HardwareRevision.Instance.Change(hardware.Version);
            FillNavigationTree();
        }

        #endregion

        #region Device connection

        public void SearchDevices()
        {
            SetStatus(Resources.SearchingForDevice);
            // Closing the port ends any current connection, and closing an earlier selection form
            // leaves only one form collecting results.
            _port.Close();
            if (_deviceSelectionForm != null)
                _deviceSelectionForm.Close();
            _deviceSelectionForm = new DeviceSelectionForm();
            // Picking a device closes the form and starts the connection with that device.
            _deviceSelectionForm.ConnectDevice += (s, e) =>
            {
                _deviceSelectionForm.Close();
                ConnectDevice(e.Device);
            };
            // Results arrive as DeviceFound events; DeviceSearchEnded then either shows the form
            // or reports that nothing was found.
            _port.SearchForDevice();
        }

        private void OnSearchEnded()
        {
            // With an empty list the form is never shown, and the status line is the only
            // feedback.
            if (_deviceSelectionForm.Devices.Count == 0)
            {
                SetStatus(Resources.DeviceNotFound);
                return;
            }
            SetStatus(Resources.SearchEnded);
            _deviceSelectionForm.Show(this);
        }

        /// <summary>
        /// Opens the device's port and connects: straight away when it has no keyword, after the
        /// login when it has one, after the unlock when it is locked.
        /// </summary>
        public void ConnectDevice(Device device)
        {
            _device = device;
            // Values from a previous device are cleared here; the port's IMEI, version and
            // hardware events fill the panel again.
            profileInfoPanel.Clear();
            _port.PortName = device.PortName;
            // A port that is already open is reused as it is; only a closed port is opened, and a
            // failure to open ends the call here.
            if (!_port.IsOpen && !_port.Open())
            {
                SetStatus(Resources.PortNotOpened);
                return;
            }

            switch (device.Security.State)
            {
                case SecurityState.Unsecured:
                    // For an unsecured device the empty string is recorded as the current keyword.
                    SecurityService.Instance.CurrentlyConnectedDeviceKeyword = string.Empty;
                    _port.GetCfgConnect();
                    break;
                case SecurityState.Secured:
                    // The login dialog is modal. After Login sends the keyword, the answer comes
                    // back as OnLoginSucceed or OnLoginFailed.
                    using (var loginForm = new LoginForm())
                    {
                        if (loginForm.ShowDialog(this) == DialogResult.OK)
                            Login(loginForm.Keyword);
                        else
                            SetStatus(Resources.LoginCanceled);
                    }
                    break;
                case SecurityState.Locked:
                    SetStatus(Resources.Unlocking);
                    // For a locked device the port first asks for a code; OnCodeReceived shows it
                    // in UnlockForm, and Unlock sends the key the user enters.
                    _port.GetCode();
                    break;
                default:
                    // Any other state, such as Unknow, is reported as a version mismatch, and
                    // nothing is sent.
                    SetStatus(Resources.VersionMismatch);
                    break;
            }
        }

        public void Login(string keyword)
        {
            SetStatus(Resources.TryingToLogin);
            // The device's login counter goes with the keyword, so _device must already be set by
            // ConnectDevice.
            _port.Login(keyword, _device.Security.LoginCounter);
        }

        private void OnLoginSucceed(string keyword)
        {
            // The keyword is stored only after the device has accepted it.
            SecurityService.Instance.CurrentlyConnectedDeviceKeyword = keyword;
            SetStatus(Resources.Success);
            // GetCfgConnect goes through WhenFree because this event arrives while the port still
            // holds the login operation.
            WhenFree(_port.GetCfgConnect);
        }

        private void OnLoginFailed(byte attemptsLeft)
        {
            // A new Device is built with the reported count. With 2 attempts left it stays Secured
            // with 2; with 0 it becomes Locked.
            _device = new Device(_device.PortName, _device.Imei, _device.FirmwareVersion,
                new Common.Security(attemptsLeft == 0 ? SecurityState.Locked : SecurityState.Secured, true, attemptsLeft));
            SetStatus(string.Format(Resources.LoginFailedAttemptsLeft_Format, attemptsLeft));
        }

        private void OnCodeReceived(string code)
        {
            using (var unlockForm = new UnlockForm(code))
            {
                if (unlockForm.ShowDialog(this) == DialogResult.OK)
                    Unlock(unlockForm.Key);
                else
                    SetStatus(Resources.UnlockCanceled);
            }
        }

        public void Unlock(string key)
        {
            SetStatus(Resources.Unlocking);
            // Goes through WhenFree because this follows the CodeReceived event, when the port may
            // still be busy with GetCode.
            WhenFree(() => _port.Unlock(key));
        }

        public void Disconnect()
        {
            _port.Close();
            _device = null;
            // The keyword is reset to empty so that no later job uses the old device's keyword.
            SecurityService.Instance.CurrentlyConnectedDeviceKeyword = string.Empty;
            profileInfoPanel.Clear();
            SetStatus(Resources.Disconnected);
        }

        #endregion

        #region Keywords

        public void AddKeyword(string keyword, string confirmKeyword)
        {
            // The port returns a task, and UpdateKeyword turns its outcome into a status message
            // and stores the keyword on success.
            UpdateKeyword(_port.AddKeyword(keyword, confirmKeyword), keyword, Resources.NewKeywordCaption);
        }

        public void ChangeKeyword(string currentKeyword, string newKeyword, string confirmKeyword)
        {
            UpdateKeyword(_port.ChangeKeyword(currentKeyword, newKeyword, confirmKeyword), newKeyword, Resources.NewKeywordCaption);
        }

        public void RemoveKeyword()
        {
            // On success the empty string is stored, the same value used for an unsecured device.
            UpdateKeyword(_port.RemoveKeyword(), string.Empty, Resources.RemoveKeywordCaption);
        }

        private void UpdateKeyword(System.Threading.Tasks.Task<UpdateKeywordResult> task, string keyword, string savedText)
        {
            // The continuation can run on any thread, so its body goes through Ui.
            task.ContinueWith(t => Ui(() =>
            {
                if (t.IsFaulted)
                {
                    // A fault whose inner exception is a PortOperationException shows the port's
                    // task result; any other exception shows plain failure.
                    var error = t.Exception.InnerException as PortOperationException;
                    SetStatus(error == null ? Resources.Failed : Resources.Failed + ": " + error.TaskResult);
                }
                else if (t.Result.UpdateStatus == UpdateKeywordResult.KeywordStatus.UpdateFailed)
                {
                    SetStatus(Resources.Failed + ": " + t.Result.RequestAnswer);
                }
                else
                {
                    // Any status other than UpdateFailed counts as success.
                    SecurityService.Instance.CurrentlyConnectedDeviceKeyword = keyword;
                    SetStatus(savedText);
                }
            }));
        }

        #endregion

        #region Profile

        public void ReadProfile()
        {
            SetStatus(Resources.ReadingProfileFromFlash);
            _port.ReadProfile();
        }

        private void OnProfileReceived(ProfileReceivedEventArgs e)
        {
            // A null profile is treated the same as NotReceived.
            if (e.Result == ProfileReceivedResult.NotReceived || e.Profile == null)
            {
                SetStatus(Resources.ProfileNotReceived);
                return;
            }
            ProfileProvider.Instance.ChangeProfile(e.Profile, ProfileSourceType.Device);
            // A result that is neither Ok nor NotReceived still loads the profile but reports that
            // it has errors.
            SetStatus(e.Result == ProfileReceivedResult.Ok ? Resources.ProfileReceived : Resources.ProfileHasErrors);
        }

        public void WriteProfile()
        {
            var profile = ProfileProvider.Instance.Profile;
            if (profile == null || !profile.HasData)
            {
                SetStatus(Resources.ProfileNotLoaded);
                return;
            }
            // The pages are committed before sending, so the profile carries what they currently
            // show.
            ConfigControlManager.Instance.CommitData();
            SetStatus(Resources.SavingProfileToFlash);
            // The answer is ProfileSent; OnProfileSent then starts the read-back for verification.
            _port.SendProfile(profile);
        }

        private void OnProfileSent(bool sent)
        {
            if (!sent)
            {
                SetStatus(Resources.ProfileNotSavedToFlash);
                return;
            }
            SetStatus(Resources.ReadingProfileForVerification);
            // The read-back waits in WhenFree, because this event arrives while the port still
            // holds the send operation.
            WhenFree(() => _port.ReadProfile(true));
        }

        private void OnProfileForVerificationReceived(ProfileReceivedEventArgs e)
        {
            if (e.Result == ProfileReceivedResult.NotReceived || e.Profile == null)
            {
                SetStatus(Resources.ConfigurationVerificationFailedToReceive);
                return;
            }
            // Compares the profile in memory with the one read back. An empty string means they
            // match; any other text lists the differences for DataValidationForm.
            string differences = _port.CompareProfiles(ProfileProvider.Instance.Profile, e.Profile);
            if (differences.Length == 0)
            {
                SetStatus(Resources.ConfigurationSavedAndVerified);
                return;
            }
            SetStatus(Resources.VerificationDiffer);
            new DataValidationForm(differences).Show(this);
        }

        public void LoadDefaultProfile()
        {
            // Null means the default profile could not be read, and the status names its path.
            var profile = ProfileProvider.Instance.ReadDefaultProfile();
            if (profile == null)
            {
                SetStatus(string.Format(Resources.CouldNotReadDefaultProfile_Format, ProfileProvider.DefaultProfilePath));
                return;
            }
            ProfileProvider.Instance.ChangeProfile(profile, ProfileSourceType.Default);
            SetStatus(Resources.Source_Default);
        }

        public void LoadProfile(string path)
        {
            using (var profileReader = new ProfileReader<Profile>())
            {
                switch (profileReader.ReadFile(path))
                {
                    case ProfileReaderResult.Ok:
                        // The provider gets a copy of the reader's profile, taken before the
                        // reader is disposed at the end of the using block.
                        ProfileProvider.Instance.ChangeProfile((Profile)profileReader.Profile.Copy(), ProfileSourceType.File);
                        SetStatus(string.Format(Resources.ProfileLoaded, path));
                        break;
                    case ProfileReaderResult.FileNotFound:
                        SetStatus(string.Format(Resources.FileNotFound, path));
                        break;
                    // Every result other than Ok and FileNotFound is reported as an unrecognised
                    // file.
                    default:
                        SetStatus(string.Format(Resources.FileNotRecognized, path));
                        break;
                }
            }
        }

        public void SaveProfile(string path)
        {
            var profile = ProfileProvider.Instance.Profile;
            if (profile == null || !profile.HasData)
            {
                SetStatus(Resources.ProfileNotLoaded);
                return;
            }
            ConfigControlManager.Instance.CommitData();
            try
            {
                // Errors from writing, such as a path that can't be written, are caught and shown
                // in the status line.
                profile.WriteXml(path);
                SetStatus(string.Format(Resources.ProfileSaved, path));
            }
            catch (Exception e)
            {
                SetStatus(Resources.ProfileNotSavedToFile + " " + e.Message);
            }
        }

        #endregion

        #region Device commands

        public void ResetDevice()
        {
            SetStatus(string.Format(Resources.ResetingDevice, 10));
            // The outcome arrives as DeviceReseted.
            _port.ResetDevice();
        }

        public void DownloadRecords(string path)
        {
            // File.Create overwrites any existing file at the path.
            _recordsFile = File.Create(path);
            // The total stays 0 until RecordsInfoReceived supplies it. The abort flag is cleared
            // so that an earlier stop does not end this run at once.
            _recordsBlocks = 0;
            _port.AbortRecordsReading = false;
            SetStatus(Resources.Start);
            _port.ReadRecords();
        }

        public void StopRecords()
        {
            // The flag tells the port to stop reading. The file is closed at once, so later blocks
            // are ignored by the null check in OnRecordsDataReceived.
            _port.AbortRecordsReading = true;
            CloseRecordsFile(Resources.RecordsReadingNotFinished);
        }

        private void OnRecordsInfoReceived(int dataBlocks)
        {
            _recordsBlocks = dataBlocks;
            // -1 means the device has no records; the file is closed with that message.
            if (dataBlocks == -1)
                CloseRecordsFile(Resources.NoRecordsFound);
        }

        private void OnRecordsDataReceived(RecordsDataReceivedEventArgs e)
        {
            // Data arriving after a stop, a failure or the finish is ignored.
            if (_recordsFile == null)
                return;
            if (!e.Success)
            {
                CloseRecordsFile(Resources.RecordsReadingNotFinished);
                return;
            }
            // Blocks are appended in the order they arrive.
            _recordsFile.Write(e.Data, 0, e.Data.Length);
            SetStatus(string.Format("{0}/{1}", e.DataBlockNumber, _recordsBlocks));
            // With 12 blocks, the event for block 12 writes its data, shows 12/12, and then closes
            // the file with Finish.
            if (e.DataBlockNumber == _recordsBlocks)
                CloseRecordsFile(Resources.Finish);
        }

        private void CloseRecordsFile(string status)
        {
            // A second call does nothing, so a later call can't overwrite the status already
            // shown.
            if (_recordsFile == null)
                return;
            _recordsFile.Dispose();
            _recordsFile = null;
            SetStatus(status);
        }

        public void SaveOdometer(int value)
        {
            _port.SaveOdometer(value);
        }

        public void RegisterSimPin(string pin)
        {
            // Exactly four digits are required: "1234" passes, while "123" or "12a4" shows
            // PinLenght and sends nothing.
            if (pin.Length != 4 || !pin.All(char.IsDigit))
            {
                SetStatus(Resources.PinLenght);
                return;
            }
            _port.RegisterSimPin(pin);
        }

        #endregion

        #region Menu

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SearchDevices();
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void readToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfile();
        }

        private void writeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WriteProfile();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetDevice();
        }

        private void recordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The chosen path goes to DownloadRecords, which creates the file and starts the read.
            using (var dialog = new SaveFileDialog { Title = Resources.SaveRecordsToFile, Filter = Resources.RecordsFileFilter + "|" + Resources.BinFile })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    DownloadRecords(dialog.FileName);
            }
        }

        private void stopRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopRecords();
        }

        private void odometerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int value;
            string text = Prompt(Resources.Odometer);
            // A cancelled prompt or text that isn't an integer is dropped without a status
            // message.
            if (text != null && int.TryParse(text, out value))
                SaveOdometer(value);
        }

        private void simPinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string pin = Prompt("SIM PIN");
            if (pin != null)
                RegisterSimPin(pin);
        }

        private void loadDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadDefaultProfile();
        }

        private void loadFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = Resources.LoadProfileFromFileTitle, Filter = Resources.ProfileFile + "|*.xml" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LoadProfile(dialog.FileName);
            }
        }

        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Title = Resources.SaveProfileToFileTitle, Filter = Resources.ProfileFile + "|*.xml" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveProfile(dialog.FileName);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void addKeywordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new AddKeywordForm())
            {
                // The keyword is added only after both an OK on the form and Yes to the warning.
                if (form.ShowDialog(this) == DialogResult.OK &&
                    MessageBox.Show(this, Resources.NewKeywordWarning, Resources.Warning, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    AddKeyword(form.Keyword, form.ConfirmKeyword);
            }
        }

        private void changeKeywordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new ChangeKeywordForm())
            {
                if (form.ShowDialog(this) == DialogResult.OK &&
                    MessageBox.Show(this, Resources.NewKeywordWarning, Resources.Warning, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    ChangeKeyword(form.CurrentKeyword, form.NewKeyword, form.ConfirmNewKeyword);
            }
        }

        private void removeKeywordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The keyword is removed only after the user answers Yes to the warning.
            if (MessageBox.Show(this, Resources.RemoveKeywordWarning, Resources.Warning, MessageBoxButtons.YesNo) == DialogResult.Yes)
                RemoveKeyword();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new AboutForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Asks for one value; null when cancelled.
        /// </summary>
        private string Prompt(string caption)
        {
            // Builds a small fixed dialog in code with one text box and an OK button.
            using (var form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new System.Drawing.Size(250, 70), StartPosition = FormStartPosition.CenterParent, MaximizeBox = false, MinimizeBox = false })
            {
                var textBox = new TextBox { Location = new System.Drawing.Point(12, 12), Width = 226 };
                var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(163, 40) };
                form.Controls.AddRange(new Control[] { textBox, okButton });
                // AcceptButton lets Enter confirm; closing the dialog any other way gives Cancel,
                // and so null.
                form.AcceptButton = okButton;
                return form.ShowDialog(this) == DialogResult.OK ? textBox.Text : null;
            }
        }

        #endregion
    }
}
