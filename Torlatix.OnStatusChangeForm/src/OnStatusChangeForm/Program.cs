/*
 * Exposes Show for the host. It builds the field rectangle from edge coordinates, localizes the
 * dialog, shows it modally over the host window and returns the dialog's Result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Torlatix.OnStatusChangeForm
{
    public static class Program
    {
        /// <summary>
        /// Wraps a raw window handle as IWin32Window so that the host's window can own the dialog.
        /// </summary>
        private class HostWindow : IWin32Window
        {
            private IntPtr _hwnd;
            public IntPtr Handle { get { return _hwnd; } }

            public HostWindow(int hwnd)
            {
                _hwnd = new IntPtr(hwnd);
            }
        }

        public static StatusInf Show(string status, string currentReason, StatusChangeReasons changeReasons, string[] original, string[] localized, int handle, int fieldLeft, int fieldTop, int fieldRight, int fieldBottom)
        {
            // Rectangle takes a width and height, so they are derived from the edges: left 100 and
            // right 250 give a width of 150.
            using (WithCustomReason dlg = new WithCustomReason(status, currentReason, changeReasons, new Rectangle(fieldLeft, fieldTop, fieldRight - fieldLeft, fieldBottom - fieldTop)))
            {
                dlg.LocalizeLabels(original, localized);
                dlg.ShowDialog(new HostWindow(handle));
                dlg.Enabled = true;
                return dlg.Result;
            }
        } 

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
