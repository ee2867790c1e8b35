// Stand-in for the maker's file dialog wrapper: hands on to Windows Forms' OpenFileDialog or SaveFileDialog.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace torneTec.Common
{
    public class DSCFileDialogWrapper
    {
        private FileDialog dialog;
        private IntPtr owner;

        public List<string> SelectedFiles { get; private set; }

        /// <summary>The filter may end in "||", as the native dialogs take it.</summary>
        public void CreateFileDialog(bool open, string filter, bool multiSelect, string title, IntPtr ownerHandle)
        {
            dialog = open ? (FileDialog)new OpenFileDialog { Multiselect = multiSelect } : new SaveFileDialog();
            dialog.Filter = filter.TrimEnd('|');
            dialog.Title = title;
            owner = ownerHandle;
        }

        public void SetInitialDirectory(string directory)
        {
            dialog.InitialDirectory = directory;
        }

        public DialogResult ShowDialog()
        {
            DialogResult result = dialog.ShowDialog(Control.FromHandle(owner));
            SelectedFiles = result == DialogResult.OK ? new List<string>(dialog.FileNames) : null;
            return result;
        }

        public void Destroy()
        {
            dialog?.Dispose();
            dialog = null;
        }
    }
}
