/*
 * Runs a blocking modal call on the test thread while a WinForms timer, ticking on the message
 * loop that the modal dialog runs, watches for visible modal forms not yet handled and passes each
 * one to the test's callback. Find and Click look up controls by name anywhere under a parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives modal dialogs: a timer started before the call finds each dialog that opens and acts on it once.
    /// </summary>
    internal static class Dialogs
    {
        internal static T WhileOpen<T>(Func<T> p_objShow, Action<Form> p_objAct)
        {
            // Remembering handled forms keeps the callback from firing again on a form that is
            // still closing. A different dialog opened later is still picked up.
            List<Form> l_lstSeen = new List<Form>();
            Timer l_objTimer = new Timer { Interval = 50 };
            l_objTimer.Tick += (s, e) =>
            {
                foreach (Form l_objForm in Application.OpenForms)
                {
                    if (l_objForm.Visible && l_objForm.Modal && !l_lstSeen.Contains(l_objForm))
                    {
                        l_lstSeen.Add(l_objForm);
                        p_objAct(l_objForm);
                        // Only one form is handled per tick, since the callback may close forms
                        // and change OpenForms while it is being walked.
                        return;
                    }
                }
            };
            // The timer starts before the call because the call blocks until its dialog closes.
            l_objTimer.Start();
            try
            {
                return p_objShow();
            }
            finally
            {
                // Disposing stops the timer, so no later tick from this call reaches forms opened
                // by another test.
                l_objTimer.Dispose();
            }
        }

        internal static Control Find(Control p_objParent, string p_strName)
        {
            // Searches nested children too. A missing name throws on the [0] index instead of
            // returning null.
            return p_objParent.Controls.Find(p_strName, true)[0];
        }

        internal static void Click(Control p_objParent, string p_strName)
        {
            ((Button)Find(p_objParent, p_strName)).PerformClick();
        }
    }
}
