/*
 * Keeps the one current configuration Profile for the process plus one backup, each tagged with
 * where it came from. ChangeProfile, DropProfile and RestoreProfile swap the current profile and
 * then call OnProfileChanged. That method passes a non-null profile to ConfigControlManager and
 * then raises ProfileChanged. BackupProfile first commits pending control edits into the current
 * profile, so the backup includes them. ReadDefaultProfile loads default.xml from the application
 * folder, writing it out from embedded resources first if it does not exist.
 */
using System;
using System.IO;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Configuration;
using FM36XXConfigurator.Properties;
using Jalterex.Configurator.Mapping;
using Jalterex.Logging;

namespace FM36XXConfigurator.Services
{
    public class ProfileProvider
    {
        public const string DefaultProfileFilename = "default.xml";
        
        private readonly ILog _log = LogManager.GetLogger(typeof(ProfileProvider));

        /// <summary>
        /// Created eagerly; the private constructor makes this the only instance.
        /// </summary>
        public static readonly ProfileProvider Instance = new ProfileProvider();

        private Profile _backup;//Backup profile in case we need to restore the configuration.
        private ProfileSourceType _backupSource;
        private Profile _profile;
        private ProfileSourceType _profileSource;

        /// <summary>
        /// Both slots start as empty Profile objects tagged NotLoaded, so Profile is non-null until
        /// DropProfile or ChangeProfile(null, ...) is called.
        /// </summary>
        private ProfileProvider()
        {
            _backup = new Profile();
            _backupSource= ProfileSourceType.NotLoaded;

            _profile = new Profile(); 
            _profileSource = ProfileSourceType.NotLoaded;
        }

        public Profile Profile
        {
            get { return _profile; }
        }

        /// <summary>
        /// Stores the passed object itself, with no copy. For a Device source, the first Security
        /// entry's keyword and its confirmation are overwritten with the connected device's keyword
        /// before anyone is notified, so that case needs a non-null profile with at least one
        /// Security entry.
        /// </summary>
        public void ChangeProfile(Profile profile, ProfileSourceType profileSource)
        {
            _profile = profile;
            _profileSource = profileSource;

            if (profileSource == ProfileSourceType.Device)
            {
                _profile.Security[0].Keyword = SecurityService.Instance.CurrentlyConnectedDeviceKeyword;
                _profile.Security[0].KeywordConfirm = SecurityService.Instance.CurrentlyConnectedDeviceKeyword;
            }

            OnProfileChanged();
        }

        /// <summary>
        /// _backup is cleared and the source is recorded before the data check. A failed backup
        /// therefore also makes a later RestoreProfile fail. For example, with nothing loaded the
        /// result is Failed and _backup stays null.
        /// </summary>
        public BackupResult BackupProfile()
        {
            //Commit the changes before backup.
            ConfigControlManager.Instance.CommitData();

            _backup = null;
            _backupSource = _profileSource;
            if (_profile == null || !_profile.HasData)
                return BackupResult.Failed;

            _backup = (Profile) _profile.Copy();
            return BackupResult.Successfull;
        }

        /// <summary>
        /// The settings pages drop their data first. The profile then becomes null with source
        /// NotLoaded, and OnProfileChanged skips SetProfile but still raises ProfileChanged with a
        /// null Profile.
        /// </summary>
        public void DropProfile()
        {
            ConfigControlManager.Instance.DropProfile();
            ChangeProfile(null, ProfileSourceType.NotLoaded);
        }

        /// <summary>
        /// Returns Failed without touching the current profile when there is no backup or the
        /// backup holds no data. On success _backup is kept, so the same backup can be restored
        /// again.
        /// </summary>
        public RestoreResult RestoreProfile()
        {
            if (_backup == null || !_backup.HasData)
                return RestoreResult.Failed;

            _profile = (Profile)_backup.Copy();
            _profileSource = _backupSource;
            OnProfileChanged();

            return RestoreResult.Successfull;
        }

        #region ProfileChanged

        public event EventHandler<ProfileChangedEventArgs> ProfileChanged;

        private void OnProfileChanged()
        {
            // Every loaded profile reaches the settings pages; a dropped one was already cleared.
            if (_profile != null)
                ConfigControlManager.Instance.SetProfile(_profile);

            if (ProfileChanged != null)
                ProfileChanged(this, new ProfileChangedEventArgs(_profile, _profileSource));
        }

        public class ProfileChangedEventArgs : EventArgs
        {
            public ProfileChangedEventArgs(Profile profile, ProfileSourceType profileSource)
            {
                Profile = profile;
                ProfileSource = profileSource;
            }

            public Profile Profile { get; private set; }
            public ProfileSourceType ProfileSource { get; private set; }
        }

        #endregion

        public enum BackupResult
        {
            Failed,
            Successfull
        }

        public enum RestoreResult
        {
            Failed,
            Successfull
        }

        /// <summary>
        /// Resolved against the application base directory, not the current working directory.
        /// </summary>
        public static string DefaultProfilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultProfileFilename); }
        }

        /// <summary>
        /// Leaves the current profile alone. Returns null when the read result is not Ok, or when
        /// any exception is thrown, including a failed write of the embedded file; exceptions are
        /// logged. The returned profile is copied from the reader before the reader is disposed.
        /// </summary>
        public Profile ReadDefaultProfile()
        {
            try
            {
                if (!File.Exists(DefaultProfilePath))
                {
                    File.WriteAllBytes(DefaultProfilePath, Resources.default_config);
                }
                using (var profileReader = new ProfileReader<Profile>())
                {
                    ProfileReaderResult result = profileReader.ReadFile(DefaultProfilePath);
                    if(result!=ProfileReaderResult.Ok)
                        return null;
                    return (Profile) profileReader.Profile.Copy();
                }
            }
            catch (Exception ex)
            {
                _log.Error("LoadDefaultProfile().", ex);
                return null;
            }
        }
    }
}
