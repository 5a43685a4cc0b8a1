/*
 * Binds a panel's controls and grids to tables of a Profile through named BindingSources. Setting
 * Profile to a non-null value runs AddDataBindings on the UI thread. That call clears the old
 * bindings, then hooks the number boxes before and after the subclass's SetDataBindings override.
 * The override registers a source per table with RegisterBindingSource, then binds controls with
 * SetDataBindings and grids with SetDataSource, both of which find the source by name and throw
 * KeyNotFoundException if it is not yet registered. EndEdit pushes edited values back to the
 * sources, and setting Profile to null clears every binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.Hardware;
using Jalterex.Configurator.Mapping;

namespace FM36XXConfigurator.Configuration
{
    public class ConfigurationPanelUserControl : UserControl
    {
        protected Profile _profile;
        /// <summary>
        /// Sources keyed by table name or custom name; RegisterBindingSource rejects a duplicate
        /// key, and ClearDataBindings empties the dictionary so a rebind can register the same
        /// names again.
        /// </summary>
        private readonly Dictionary<string, BindingSource> _bindingSourceDictionary;

        /// <summary>
        /// Controls bound through SetDataBindings, each paired with the predicate EndEdit checks
        /// before writing its values back.
        /// </summary>
        private readonly List<ControlDataBinding> _controlsWithDataBinding;
        /// <summary>
        /// Grids keyed by their Name; SetDataSource adds with Dictionary.Add, so two grids with the
        /// same Name between clears throw.
        /// </summary>
        private readonly Dictionary<string, DataGridView> _dataGridViewsDictionary;
        /// <summary>
        /// Number boxes that already have their TextChanged and Leave handlers; ClearDataBindings
        /// never empties it, so each box is hooked only once however often the profile changes.
        /// </summary>
        private readonly HashSet<NumericUpDown> _numberBoxes = new HashSet<NumericUpDown>();

        private IContainer components = null;

        protected internal GroupBox mainGroupBox;
        /// <summary>
        /// Starts with an empty handler so OnParseEnded can raise it without a null check.
        /// </summary>
        protected event EventHandler ParseEnded = (sender, args) => { };

        protected ConfigurationPanelUserControl()
        {
            InitializeComponent();

            _bindingSourceDictionary = new Dictionary<string, BindingSource>();
            _controlsWithDataBinding = new List<ControlDataBinding>();
            _dataGridViewsDictionary = new Dictionary<string, DataGridView>();

            // Removed again in Dispose, since the singleton's event holds a reference to this
            // panel.
            HardwareRevision.Instance.HardwareRevisionChanged += OnHardwareRevisionChanged;
        }

        public Profile Profile
        {
            get
            {
                return _profile;
            }
            set
            {
                _profile = value;

                // A non-null profile rebuilds all bindings from scratch; null only clears them.
                if (_profile != null)
                {
                    AddDataBindings();
                }
                else
                {
                    ClearDataBindings();
                }
            }
        }

        public virtual void EndEdit()
        {
            // Controls whose CanWriteValue returns false are skipped, so their edits are not
            // written back.
            _controlsWithDataBinding
                .Where(x => x.CanWriteValue())
                .Select(x => x.Control.DataBindings.Cast<Binding>())
                .ToList()
                .ForEach(x =>
                {
                    x.WriteValue();
                });

            // Grids end their edits before the binding sources do, so a cell still being edited
            // reaches its row before the sources commit.
            _dataGridViewsDictionary.Keys.ToList().ForEach(x =>
            {
                _dataGridViewsDictionary[x].EndEdit();
            });

            _bindingSourceDictionary.Keys.ToList().ForEach(x =>
            {
                _bindingSourceDictionary[x].EndEdit();
            });
        }

        protected void AddDataBindings()
        {
            // The first pass hooks number boxes before the bindings exist, so their TextChanged
            // handler sees the text the new bindings set; the second pass works on the bindings
            // just made.
            MethodInvoker action = () =>
            {
                ClearDataBindings();
                FollowNumberBoxes(this, false);
                SetDataBindings();
                FollowNumberBoxes(this, true);
            };

            // Profile may be set from a thread other than the UI thread, so the work is marshalled
            // with Invoke.
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        protected virtual void SetDataBindings()
        {
        }

        protected virtual void ClearDataBindings()
        {
            // Grids are detached before the dictionary is emptied, since afterwards they can no
            // longer be reached from here.
            _dataGridViewsDictionary.Keys.ToList().ForEach(x =>
            {
                _dataGridViewsDictionary[x].DataSource = null;
            });


            _dataGridViewsDictionary.Clear();

            _controlsWithDataBinding.ForEach(x =>
            {
                x.Control.DataBindings.Clear();
            });
            _controlsWithDataBinding.Clear();
            _bindingSourceDictionary.Clear();
        }

        /// <summary>
        /// Does for the page's number boxes what WinForms on .NET does itself and Mono does not. Before the
        /// bindings are made, the Value follows every text a binding sets, so the checks on Value see the loaded
        /// values, and the typed text becomes the Value, within Minimum and Maximum, when the box is left. Once
        /// they are made, a box bound without SetDataBindings gets its Parse handler, so a text the column cannot
        /// hold does not throw out of the box, and what a box's text was parsed to is not pushed back into the box
        /// while it is being typed in.
        /// </summary>
        private void FollowNumberBoxes(Control parent, bool bound)
        {
            // Recurses into every child first, so boxes nested in group boxes and layout panels
            // are found too.
            foreach (Control control in parent.Controls)
            {
                FollowNumberBoxes(control, bound);
                var box = control as NumericUpDown;
                if (box == null)
                {
                    continue;
                }
                if (bound)
                {
                    foreach (Binding binding in box.DataBindings)
                    {
                        // Boxes bound through SetDataBindings already got these handlers there, so
                        // only boxes bound some other way get them here.
                        if (_controlsWithDataBinding.All(x => x.Control != box))
                        {
                            SetBindingHandlers(binding);
                        }
                        // While the user is typing, a parsed value is not pushed back into the
                        // box; Leave restores OnPropertyChanged.
                        binding.Parse += (sender, e) =>
                        {
                            if (box.ContainsFocus)
                            {
                                binding.ControlUpdateMode = ControlUpdateMode.Never;
                            }
                        };
                    }
                }
                else if (_numberBoxes.Add(box))
                {
                    // Text set while the box lacks focus, such as by a binding, becomes the Value
                    // at once and without clamping; typed text waits for Leave.
                    box.TextChanged += (sender, e) =>
                    {
                        if (!box.ContainsFocus)
                        {
                            TakeText(box, false);
                        }
                    };
                    box.Leave += (sender, e) =>
                    {
                        TakeText(box, true);
                        box.DataBindings.Cast<Binding>().ToList().ForEach(x => x.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged);
                    };
                }
            }
        }

        /// <summary>
        /// Unparsable text leaves Value unchanged. With constrain, the value is clamped first: with
        /// Minimum 16 and Maximum 8000, text 9000 becomes 8000 on Leave. Without constrain, 9000 is
        /// out of range and ignored, so Value keeps its old value.
        /// </summary>
        private static void TakeText(NumericUpDown box, bool constrain)
        {
            decimal value;
            if (!decimal.TryParse(box.Text, out value))
            {
                return;
            }
            if (constrain)
            {
                value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
            }
            if (value >= box.Minimum && value <= box.Maximum)
            {
                box.Value = value;
            }
        }

        protected void OnParseEnded()
        {
            ParseEnded(this, EventArgs.Empty);
        }

        protected void SetBindingHandlers(Binding binding)
        {
            // Only string targets are converted; any other target type receives the value
            // unchanged.
            binding.Format += (sender, e) =>
            {
                if (e.DesiredType != typeof(string))
                {
                    return;
                }

                e.Value = e.Value.ToString();
            };

            binding.Parse += (sender, e) =>
            {
                // Looks up the column type's static Parse(string, NumberStyles, IFormatProvider),
                // as on decimal or int, and calls it with Float style and a null provider, so the
                // current culture applies.
                var parse = e.DesiredType.GetMethod("Parse", new[]
                {
                    typeof(string),
                    typeof(System.Globalization.NumberStyles),
                    typeof(IFormatProvider)
                });

                try
                {
                    e.Value = parse.Invoke(e.DesiredType.TypeHandle,
                        new object[] { e.Value.ToString(), System.Globalization.NumberStyles.Float, null });
                }
                catch
                {
                    // Any failure, such as unparsable text, a value too large for the column type,
                    // or a type without that Parse overload, stores the int 0; ParseEnded is
                    // raised in every case.
                    e.Value = 0;
                }

                OnParseEnded();
            };
        }

        protected BindingSource RegisterBindingSource<T>(Expression<Func<Profile, T>> tableSelector) where T : DataTable
        {
            var getter = tableSelector.Compile();
            var table = getter(_profile);
            // The key is the table's TableName. SetDataBindings looks sources up by the Profile
            // member name, so it finds this source only when the two names are equal; otherwise
            // register and bind with a custom name.
            return RegisterBindingSource(table.TableName, table);
        }

        protected BindingSource RegisterBindingSource<T>(string bindingSourceName, Expression<Func<Profile, T>> tableSelector) where T : DataTable
        {
            var getter = tableSelector.Compile();
            // The selector runs against the current profile, so registration belongs inside
            // SetDataBindings, after Profile has been set.
            var table = getter(_profile);
            return RegisterBindingSource(bindingSourceName, table);
        }

        private BindingSource RegisterBindingSource(string bindingSourceName, object dataSource)
        {
            if(_bindingSourceDictionary.ContainsKey(bindingSourceName))
            {
                throw new ArgumentException(string.Format("Binding source {0} already exists!", bindingSourceName));
            }
            // An empty DataMember binds the source to the whole table.
            _bindingSourceDictionary.Add(bindingSourceName, new BindingSource(dataSource, string.Empty));
            return _bindingSourceDictionary[bindingSourceName];
        }

        protected BindingSource GetBindingSource(string name)
        {
            BindingSource source;

            if (_bindingSourceDictionary.TryGetValue(name, out source))
            {
                return source;
            }

            // Returns null rather than throwing; the binding methods turn null into
            // KeyNotFoundException with the name.
            return null;
        }

        protected void SetDataBindings<TControl, TName, TDataRow>(
            TControl control,
            Expression<Func<TControl, TName>> bindingProperty,
            Expression<Func<Profile, TypedTableBase<TDataRow>>> bindingTable,
            Expression<Func<TDataRow, object>> bindingColumn,
            string customBindingName = null,
            Func<bool> canWriteValue = null)
            where TControl : Control
            where TDataRow : DataRow
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }

            // With no predicate given, the control is always written back by EndEdit.
            canWriteValue = canWriteValue ?? (() => true);

            var controlDataBinding = new ControlDataBinding(control, canWriteValue);
            _controlsWithDataBinding.Add(controlDataBinding);

            
            string bindingPropertyName = bindingProperty.GetMemberInfo().Name;
            string bindingSourceName = customBindingName ?? bindingTable.GetMemberInfo().Name;

            var bindingSource = GetBindingSource(bindingSourceName);

            if(bindingSource == null)
            {
                throw new KeyNotFoundException(string.Format("Binding source with key {0} not found", bindingSourceName));
            }

            // A null column binds the property to the current item itself.
            string bindingMemberName = bindingColumn == null ? string.Empty : bindingColumn.GetMemberInfo().Name;
            // With OnPropertyChanged the row is updated on every change of the property, not only
            // when the control is validated.
            var binding = control.DataBindings.Add(bindingPropertyName, bindingSource, bindingMemberName, false, DataSourceUpdateMode.OnPropertyChanged);
            // Number boxes get their Format and Parse handlers here, and FollowNumberBoxes skips
            // them for that reason.
            if (control is NumericUpDown)
            {
                SetBindingHandlers(binding);
            }
        }

        protected void SetDataSource<TDataGridView, TDataRow>(TDataGridView dataGridView, Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector)
            where TDataGridView : DataGridView
            where TDataRow : DataRow
        {
            // The grid is registered before the lookup, so it stays registered even when the
            // lookup throws.
            _dataGridViewsDictionary.Add(dataGridView.Name, dataGridView);
            
            var getter = tableSelector.Compile();

            string tableName = getter(_profile).TableName;

            var bindingSource = GetBindingSource(tableName);

            if(bindingSource == null)
            {
                throw new KeyNotFoundException(string.Format("Binding source with key {0} not found", tableName));
            }

            dataGridView.DataSource = bindingSource;
        }

        protected virtual void OnHardwareRevisionChanged()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                HardwareRevision.Instance.HardwareRevisionChanged -= OnHardwareRevisionChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ConfigurationPanelUserControl));
            mainGroupBox = new GroupBox();
            SuspendLayout();

            resources.ApplyResources(mainGroupBox, "mainGroupBox");
            mainGroupBox.Name = "mainGroupBox";
            mainGroupBox.TabStop = false;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mainGroupBox);
            Name = "ConfigurationPanelUserControl";
            ResumeLayout(false);
        }

        /// <summary>
        /// Pairs a bound control with the predicate that decides whether EndEdit writes its values
        /// back.
        /// </summary>
        private class ControlDataBinding
        {
            public ControlDataBinding(Control control, Func<bool> canWriteValue)
            {
                Control = control;
                CanWriteValue = canWriteValue;
            }

            public Control Control { get; private set; }
            public Func<bool> CanWriteValue { get; private set; }
        }
    }
}
