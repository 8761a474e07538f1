// Stand-in for IT Hit's ITHit.WebDAV.Server.Wizard.dll, which can't be had here.
// It checks no license: Register always refuses and keeps nothing.
using System.Windows.Forms;

namespace ITHit.WebDAV.Server.Wizard5_7_3628_15
{
    public static class WebDavWizard
    {
        public static void RegistrationRun()
        {
            Form form = new Form();
            form.Text = "IT Hit WebDAV Server Registration";
            TextBox license = new TextBox();
            license.Multiline = true;
            license.Dock = DockStyle.Fill;
            Button register = new Button();
            register.Text = "Register";
            register.Dock = DockStyle.Bottom;
            register.Click += delegate { MessageBox.Show(form, "The license can't be checked here.", form.Text); };
            form.Controls.Add(license);
            form.Controls.Add(register);
            Application.Run(form);
        }
    }
}
