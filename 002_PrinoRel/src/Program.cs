/*
 * Starts by launching the update step from the installation workbook. It then prepares the main
 * form's licenses and language and runs the form.
 */
using System;
using System.Windows.Forms;

namespace PrinoRel
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ClassInstallation cInstallation = new ClassInstallation();
            cInstallation.HentInstallationsfil();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FormPrinoRel form1 = new FormPrinoRel();
            form1.DeactivateProgrammesWithoutLicense();
            form1.SetSavedLanguageInForms();
            Application.Run(form1);

            // This runs only after Application.Run returns, when the main form has closed.
            ClassLicens classLicens = new ClassLicens();
            classLicens.OpenLicenseCheckFileFromProtectedArea();
        }
    }
}
