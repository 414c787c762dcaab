using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Worldmancer2 {
    public class CustomRichTextBox : RichTextBox
    {
        /// <summary>
        /// Turning WM_SETREDRAW off stops repaints while many selections change.
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// SendMessage dll import
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(
                    IntPtr hWnd,      // handle to destination window 
                    Int32 wMsg,       // message 
                    bool wParam,      // first message parameter 
                    Int32 lParam // second message parameter 
        );

        /// <summary>
        /// Suspends refresh of the textbox
        /// </summary>
        public void SuspendDrawing()
        {
            // Off Windows the message is not Windows' own, and it drops the text's colours.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SendMessage(Handle, WM_SETREDRAW, false, 0);
        }

        /// <summary>
        /// resumes refresh of the textbox
        /// </summary>
        public void ResumeDrawing()
        {
            // Redraw is turned back on, but the window does not repaint by itself; Refresh forces
            // it.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SendMessage(Handle, WM_SETREDRAW, true, 0);
            Refresh();
        }
    }
}
