/*
 * Windows Forms helpers: run an action on a control's UI thread, and gather the data bindings of a
 * control and, recursively, all of its children, so they can be pushed to or pulled from their
 * data sources in one call.
 */
namespace FM36XXConfigurator.Common.Extensions
{
	using System;
    using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;

	public static class ControlExtensions
	{
		public static void InvokeIfRequired(this Control control, Action action)
		{
			// A disposed or hidden control silently drops the action, so the caller gets no sign
			// that it never ran.
			if (control.IsDisposed || !control.Visible)
			{
				return;
			}

			if (control.InvokeRequired)
			{
				// Invoke blocks until the UI thread has run the action.
				control.Invoke(action);
			}
			else
			{
				action();
			}
		}

		public static IEnumerable<Binding> EnumerateBindings(this Control control, bool includeChildControls = true)
		{
			IEnumerable<Binding> bindings = control.DataBindings.Cast<Binding>();

			if (!includeChildControls)
			{
				return bindings;
			}

			// The child walk is lazy, so the control tree is read again each time the result is
			// enumerated.
			var childControlBindings = control.Controls.Cast<Control>()
			                                  .SelectMany(x => EnumerateBindings(x, true));

			bindings = bindings.Concat(childControlBindings);

			return bindings;
		}

        public static void WriteValue(this IEnumerable<Binding> bindings)
        {
            foreach (var binding in bindings)
            {
                binding.WriteValue();
            }
        }

        public static void ReadValue(this IEnumerable<Binding> bindings)
        {
            foreach (var binding in bindings)
            {
                binding.ReadValue();
            }
        }
    }
}
