/*
 * When the first argument is "license", this entry point hooks assembly resolution so the wizard
 * library loads from this program's folder, sets Windows Forms rendering defaults and runs the
 * registration wizard, showing any exception in a message box.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SetITHitWebDAVServerLicense
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // With no arguments the exit code is 1, and every other path returns 0, even when the
            // wizard throws.
            if (args.Length < 1)
                return 1;

            switch (args[0])
            {
                case "license":
                    try
                    {
                        // The handler is attached before RunRegWizard is called, so it is in place
                        // when the wizard assembly is first requested.
                        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

                        // Must be for Windows Forms Classic.
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);

                        RunRegWizard();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    return 0;
                default:
                    break;
            }

            return 0;
        }


        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (args.Name.StartsWith("ITHit.WebDAV.Server.Wizard", StringComparison.InvariantCultureIgnoreCase))
            {
                // The path is built from this executable's code base rather than the working
                // directory, so the DLL is found beside the program wherever it is launched from.
                return Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Program).Assembly.EscapedCodeBase).LocalPath), "ITHit.WebDAV.Server.Wizard.dll"));
            }
            // For any other assembly, returning null leaves resolution to other handlers or the
            // normal failure.
            return null;
        }

        static void RunRegWizard()
        {
            ITHit.WebDAV.Server.Wizard5_7_3628_15.WebDavWizard.RegistrationRun();
        }
    }
}
