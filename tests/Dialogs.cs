using System;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives a modal dialog: a timer started before the call finds the open dialog and acts on it.
    /// </summary>
    internal static class Dialogs
    {
        internal static T WhileOpen<T>(Func<T> p_objShow, Action<Form> p_objAct)
        {
            Timer l_objTimer = new Timer { Interval = 50 };
            l_objTimer.Tick += (s, e) =>
            {
                foreach (Form l_objForm in Application.OpenForms)
                {
                    if (l_objForm.Visible && l_objForm.Modal)
                    {
                        l_objTimer.Stop();
                        p_objAct(l_objForm);
                        return;
                    }
                }
            };
            l_objTimer.Start();
            try
            {
                return p_objShow();
            }
            finally
            {
                l_objTimer.Dispose();
            }
        }

        internal static Control Find(Control p_objParent, string p_strName)
        {
            return p_objParent.Controls.Find(p_strName, true)[0];
        }
    }
}
