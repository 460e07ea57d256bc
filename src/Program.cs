using System;
using System.Windows.Forms;

namespace TorriDex
{
    static class Program
    {
        /// <summary>
        /// Opens the project form: a new project, or with a project number as the argument, that
        /// saved project.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            frmProject form = new frmProject();
            if (args.Length > 0)
            {
                form.IsNew = false;
                form.ProjectNumber = args[0];
                form.IsSaved = true;
            }
            Application.Run(form);
        }
    }
}
