/*
 * Drives the modal configuration dialog from a test. Run starts a WinForms timer before calling
 * Open, which is expected to return only once the dialog closes; the ticks, handled inside the
 * dialog's message loop, find the shown dialog, hand it to the test and close it, and any
 * exception from the test is rethrown after Open returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BRARANO.WinCanTG09;

namespace WinCanTG09.Tests
{
    /// <summary>
    /// Test helper: opens the component's dialog the way the host does, hands the shown dialog to
    /// the test, then closes it.
    /// </summary>
    static class clsDialogDriver
    {
        public static void Run(Action Open, Action<frmWinCanTG09_ConfigProTouch> OnShown)
        {
            Exception Error = null;
            Timer Wait = new Timer { Interval = 100 };
            Wait.Tick += (s, e) =>
            {
                frmWinCanTG09_ConfigProTouch Dialog = Application.OpenForms.OfType<frmWinCanTG09_ConfigProTouch>().FirstOrDefault();
                if (Dialog == null || !Dialog.Visible)
                    return;
                // Stopped before OnShown, so the clicks it performs cannot let another tick run
                // the callback again.
                Wait.Stop();
                try
                {
                    OnShown(Dialog);
                }
                catch (Exception Ex)
                {
                    Error = Ex;
                }
                Dialog.Close();
            };
            Wait.Start();
            Open();
            if (Error != null)
                throw new Exception("While the dialog was shown: " + Error.Message, Error);
        }

        public static T Find<T>(this Form Dialog, string Name) where T : Control
        {
            return (T)Dialog.Controls.Find(Name, true)[0];
        }
    }
}
