// Stand-in for the host program: a main window whose button opens the wizard, as the real host does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.ProjectApplicationWizard;

namespace Host
{
    public static class Program
    {
        /// <summary>
        /// Host.exe ROOT... [--platforms FILE] [--vecu]
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            var roots = new List<string>();
            var platforms = new List<string[]>();
            bool vecu = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--vecu")
                    vecu = true;
                else if (args[i] == "--platforms" && i + 1 < args.Length)
                    platforms = File.ReadAllLines(args[++i]).Where(l => l.Trim().Length > 0).Select(l => l.Split(';').Select(f => f.Trim()).ToArray()).ToList();
                else
                    roots.Add(Directory.CreateDirectory(args[i]).FullName);
            }
            if (roots.Count == 0)
            {
                Console.Error.WriteLine("usage: Host.exe ROOT... [--platforms FILE] [--vecu]");
                return 2;
            }

            new HostCallbacks(roots, platforms).Register();
            ProductEnvironment.SetGenericInformation("EnableVECU", vecu);
            ProductEnvironment.SetGenericInformation("RecendFileDialogDir", roots[0]);

            var mainWindow = new Form { Text = "Host", Width = 800, Height = 640 };
            var button = new Button { Text = "New project...", Name = "btnNewProject", Left = 20, Top = 30, Width = 150 };
            button.Click += (s, e) => new ProjectWizard(mainWindow.Handle);
            mainWindow.Controls.Add(button);
            Application.Run(mainWindow);
            return 0;
        }
    }
}
