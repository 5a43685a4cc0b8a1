/*
 * Keeps one shared, lazily created manager that maps each configured control type to a control
 * built from its description. It hands profile assignment, profile release and edit commits to
 * every such control that implements IConfigurationControl, and to one separately registered
 * simple control. ConfigControlDescription holds a display name, a control type and a tree of
 * child descriptions. Building the manager reads Control on every description in
 * Settings.ConfigControls, so each of those controls is created the first time Instance is read.
 * SetProfile applies only a profile that has data, then recalculates the IO byte budget through
 * IoCalculator; DropProfile clears profiles without recalculating.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Jalterex.Logging;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Configuration.Simple;
using FM36XXConfigurator.Configuration.FeaturesControls;
using FM36XXConfigurator.Common.Hardware;
using System.Collections.Generic;
using System.Linq;

namespace FM36XXConfigurator.Configuration
{
	public sealed class ConfigControlDescription
	{
		private readonly string _friendlyName;
		private readonly Type _controlType;
		private Control _control;

		private readonly List<ConfigControlDescription> _children = new List<ConfigControlDescription>();

		public ConfigControlDescription(string friendlyName, Type controlType)
		{
			_friendlyName = friendlyName;
			_controlType = controlType;
		}

		public string FriendlyName
		{
			get { return _friendlyName; }
		}

		public Type ControlType
		{
			get { return _controlType; }
		}

		public string ControlTypeName
		{
			get { return ControlType.Name; }
		}

		public Control Control
		{
			get
			{
				// The control is built on first read through the type's public parameterless
				// constructor and reused afterwards. If the type is not a Control, the as-cast
				// leaves the field null, so the next read constructs it again.
				if (_control == null)
				{
					var constructor = ControlType.GetConstructor(new Type[] { });
					_control = constructor.Invoke(new object[] { }) as Control;
				}
				return _control;
			}
		}

		/// <summary>
		/// A description can have only one parent. The check reads the child's current Parent,
		/// which has a public setter, and adding also sets the back link so ParentControlTypeName
		/// works.
		/// </summary>
		public void AddChild(ConfigControlDescription ccd)
		{
			if (ccd.Parent != null)
			{
				throw new InvalidOperationException(ccd.GetType().Name + " already added as child");
			}
			_children.Add(ccd);
			ccd.Parent = this;
		}

		public List<ConfigControlDescription> Children
		{
			get { return _children; }
		}

		public ConfigControlDescription Parent { get; set; }

		public string ParentControlTypeName
		{
			get
			{
				if (Parent == null)
				{
					return null;
				}
				return Parent.ControlTypeName;
			}
		}
	}

	public class ConfigControlManager
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(ConfigControlManager));
		/// <summary>
		/// Volatile together with the lock in Instance makes the double-checked creation publish a
		/// fully constructed manager to other threads.
		/// </summary>
		private static volatile ConfigControlManager _instance;
		private static readonly object SyncRoot = new Object();

		private readonly Hashtable _configControlsTable;

		private ConfigControlManager()
		{
			this._configControlsTable = new Hashtable();

			foreach (var ccd in Settings.ConfigControls)
			{
				// Hashtable.Add throws on a duplicate key, so two descriptions with the same
				// ControlType make the manager's construction fail.
				this._configControlsTable.Add(ccd.ControlType, ccd.Control);
			}
		}

		private SimpleCfgControl _simpleCfgControl;

		/// <summary>
		/// Only the first registration is kept; later calls, including ones with a different
		/// control, are ignored.
		/// </summary>
		internal void SetSimpleCfgControl(SimpleCfgControl control)
		{
			if (_simpleCfgControl == null)
			{
				_simpleCfgControl = control;
			}
		}

		public void SetProfile(Profile profile)
		{
			Log.Debug("SetProfile()");

			if (profile == null)
			{
				throw new ArgumentException("Profile");
			}

			// A profile without data is ignored, so the controls keep whatever profile they held
			// before.
			if (profile.HasData)
			{
				foreach (IConfigurationControl configurationControl in this._configControlsTable.Values.OfType<IConfigurationControl>())
				{
					configurationControl.Profile = profile;
				}

				if (_simpleCfgControl != null)
				{
					_simpleCfgControl.Profile = profile;
				}

				// Recomputing here keeps the shared IO byte budget in step with the profile the
				// controls now show.
				IoCalculator.Instance.Update(profile);
			}
		}

		public void DropProfile()
		{
			Log.Debug("DropProfile()");
            
			foreach (IConfigurationControl configurationControl in this._configControlsTable.Values.OfType<IConfigurationControl>())
			{
				configurationControl.Profile = null;
			}

			if (_simpleCfgControl != null)
			{
				_simpleCfgControl.Profile = null;
			}
		}

		public void CommitData()
		{
			Log.Debug("CommitData()");

			foreach (var control in this._configControlsTable.Values)
			{
				IConfigurationControl configControl = control as IConfigurationControl;
				if (configControl != null)
				{
					configControl.EndEdit();
				}
			}

			if (_simpleCfgControl != null)
			{
				_simpleCfgControl.EndEdit();
			}
		}

		public Control GetControl(Type controlType)
		{
			// Returns null for a type that was never registered.
			return this._configControlsTable[controlType] as Control;
		}

		public T GetControl<T>() where T : Control
		{
			return (T)GetControl(typeof(T));
		}

		public static T TryGetControl<T>() where T : Control
		{
			// Reads the field once and does not create the manager, so callers get null before
			// Instance has first been read.
			var instance = _instance;
			if (instance == null)
			{
				return default(T);
			}
			return instance.GetControl<T>();
		}

		public Control this[Type t]
		{
			get { return this._configControlsTable[t] as Control; }
		}

		public static ConfigControlDescription[] SupportedControls
		{
			get
			{
				return Settings.ConfigControls;
			}
		}

		public static IEnumerable<ConfigControlDescription> GetControls(HardwareRevision revision)
		{
			// Keeps every description except the IButtonListUserControl one, which stays only when
			// the hardware revision allows a configurable iButton list.
			return Settings.ConfigControls.Where(x => x.ControlType != typeof(IButtonListUserControl) || revision.Is_iButtonListConfigurable());
		}

		public static ConfigControlManager Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (SyncRoot)
					{
						if (_instance == null)
						{
							_instance = new ConfigControlManager();
						}
					}
				}

				return _instance;
			}
		}
	}
}
