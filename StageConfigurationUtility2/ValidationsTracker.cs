/*
 * Records each control and Validating handler it attaches, so all of them can later be detached in
 * one call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace StageConfigurationUtility2
{
    /// <summary>
    /// Custom class for holding the validation events for controls
    /// </summary>
    public class ValidationsTracker : List<Tuple<Control, CancelEventHandler>>
    {
        public void Subscribe(Control control, CancelEventHandler handler)
        {
            if (control == null || handler == null)
                return;

            Add(new Tuple<Control, CancelEventHandler>(control, handler));
            control.Validating += handler;
        }

        /// <summary>
        /// Detaches each recorded handler; the pairs stay in the list, so a repeated call removes
        /// nothing further.
        /// </summary>
        public void BulkUnsubscribe()
        {
            foreach (var pair in this)
                pair.Item1.Validating -= pair.Item2;
        }
    };
}
