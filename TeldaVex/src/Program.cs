/*
 * Starts the import form, passing the command-line arguments when there are any, and shows any
 * exception that escapes startup or the message loop in an error box. When a
 * TypeInitializationException wraps another exception, the inner message is shown, because the
 * outer one only reports that a static initializer failed.
 */
using System;
using System.Windows.Forms;

namespace TeldaVex
{
    static class Program
    {
        /// <summary>
		/// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                if (args.Length == 0)
                {
                    Application.Run(new frmImportAssembly());
                }
                else
                {
                    Application.Run(new frmImportAssembly(args));
                }

            }
            catch (Exception exc)
            {
                string msg = exc.Message;
                if (exc is System.TypeInitializationException && exc.InnerException != null)
                {
                    msg = exc.InnerException.Message;
                }

                MessageBox.Show(msg, "Assembly Importer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    }
}
