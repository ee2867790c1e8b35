using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.ProjectApplicationWizard
{
    /// <summary>
    /// The wizard's dialog, shown owned by the host's main window.
    /// </summary>
    public class WizardForm : Form
    {
        private readonly IntPtr mainWndHandle;

        public WizardForm(IntPtr mainWndHandle)
        {
            this.mainWndHandle = mainWndHandle;
            Gripper = new StatusStrip { Name = "Gripper", SizingGrip = true };
            Controls.Add(Gripper);
            ClientSize = new Size(520, 540);
            MinimumSize = new Size(480, 480);
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The sizing grip in the lower right corner.
        /// </summary>
        public StatusStrip Gripper { get; private set; }

        /// <summary>
        /// Shows the wizard as a modal dialog owned by the host's main window.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return ShowDialog(new Win32WindowImpl(mainWndHandle));
        }

        protected override void Dispose(bool disposing)
        {
            // A page's Cancel only disposes the form; it is closed first, as Finish does, so that
            // the dialog ends and the host's window gets its input back.
            if (disposing && Modal)
                Close();
            base.Dispose(disposing);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Docked controls are laid out from the back, so the grip goes there to keep its row
            // below a control that fills the rest.
            Gripper.SendToBack();
        }
    }
}
