using System;
using System.Windows.Forms;

namespace torneTec.ProjectApplicationWizard
{
    /// <summary>
    /// Wraps a native window handle, such as the host's main window, so that it can own dialogs.
    /// </summary>
    public class Win32WindowImpl : IWin32Window
    {
        public Win32WindowImpl(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
