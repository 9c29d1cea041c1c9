/*
 * Drives FormPrinoRel, ClassInstallation, ClassRecentProjects and ClassLicens through real files.
 * Each test writes workbooks with Helpers.Workbook into the temporary AppData or the working
 * folder, runs the code, and then checks control texts, button colours, saved files and the texts
 * of the modal dialogs that Helpers.Dialogs answers. The tests share Sprog.txt and the workbooks
 * under Programmoduler, so each test writes or deletes the files it relies on before it reads
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PrinoRel.Tests
{
    // Through FormPrinoRel and the classes as Program.Main joins them.
    public class PrinoRelTests
    {
        /// <summary>
        /// Folder of Installation.xlsm and LicensTjek.xlsm. Helpers.Workbook saves such C:\ paths
        /// both ways MONO_IOMAP=all may look them up, so the code under test finds them.
        /// </summary>
        const string Programmoduler = @"C:\Program Files (x86)\PrinoRel\Programmoduler\";
        /// <summary>
        /// File that the language choice is written to and read back from; the tests look only at
        /// its first line.
        /// </summary>
        static readonly string Sprog = Path.Combine(Helpers.AppData, "Sprog.txt");

        public PrinoRelTests()
        {
            // Init has no body, but touching Helpers runs its static constructor first, so the XDG
            // folders and working folder are set before any form or class reads ApplicationData.
            Helpers.Init();
        }

        [Fact]
        public void StartUpKeepsTheVersionAndGoesOnWhenTheUpdaterCannotStart()
        {
            File.Delete(Programmoduler + "Installation.xlsm");
            // With no Installation.xlsm, the one dialog must begin with this text, and a new form
            // must still show afterwards.
            Assert.StartsWith("Opdateringer kunne ikke downloades", Assert.Single(Helpers.Dialogs(new ClassInstallation().HentInstallationsfil)));
            using (FormPrinoRel form = new FormPrinoRel())
            {
                form.Show();
                Assert.True(form.Visible);
            }

            // Update.exe is not installed here, so starting it fails after the version is kept.
            Helpers.Workbook(Programmoduler + "Installation.xlsm", 2, 3, 3, new[] { "Dansk" }, new[] { "prinorel" }, new[] { "1.2.3" });
            // The workbook puts Dansk, prinorel and 1.2.3 in C3:C5 of its second sheet. The single
            // dialog here comes from Update.exe failing to start, yet the version from C5 must
            // already be kept in InstallationsVersion.
            Assert.Single(Helpers.Dialogs(new ClassInstallation().HentInstallationsfil));
            Assert.Equal("1.2.3", InstallationsVersion.Version);
            using (FormPrinoRel form = new FormPrinoRel())
            {
                // A form built after HentInstallationsfil shows the kept version as "Version "
                // plus the number.
                Assert.Equal("Version 1.2.3", Helpers.Field<Label>(form, "labelVersion").Text);
            }

            // An installed Update.exe, here a script that writes down its arguments, gets a path
            // with spaces as one argument.
            string updater = "/Program Files (x86)/PrinoRel/Programmoduler/Update.exe";
            string arguments = Path.Combine(Helpers.Root, "arguments.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(updater));
            // printf '%s\n' "$@" writes each argument on its own line, so a path split at its
            // spaces would give more than three lines.
            File.WriteAllText(updater, "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + arguments + "'\n");
            // The script gets the execute bit, so Process.Start can run it directly.
            Process.Start("chmod", "+x '" + updater + "'").WaitForExit();
            try
            {
                Helpers.Workbook(Programmoduler + "Installation.xlsm", 2, 3, 3, new[] { "Dansk" }, new[] { @"C:\Program Files (x86)\PrinoRel" }, new[] { "1.2.3" });
                // When the start succeeds, no dialog is shown.
                Assert.Empty(Helpers.Dialogs(new ClassInstallation().HentInstallationsfil));
                // The script runs apart from the test, so this polls up to 50 times 100 ms, about
                // 5 s, for its output.
                for (int i = 0; i < 50 && !File.Exists(arguments); i++) System.Threading.Thread.Sleep(100);
                // C3's "Dansk" must reach the updater as "da", the C4 path as one argument, and C5
                // unchanged.
                Assert.Equal(new[] { "da", @"C:\Program Files (x86)\PrinoRel", "1.2.3" }, File.ReadAllLines(arguments));
            }
            finally
            {
                // Removing the folder at the file system root keeps Update.exe away from later
                // runs of the first part.
                Directory.Delete("/Program Files (x86)", true);
            }
        }

        [Fact]
        public void LicenceListColoursTheToolButtons()
        {
            string list = Path.Combine(Helpers.AppData, "Licensoversigt.xlsx");
            // Each row is a tool name in column A and a number in column B. Armering's 2 and
            // Skivemodel's 1 are expected black and Vindlast's 0 gray.
            Helpers.Workbook(list, 1, 1, 1, new[] { "Skivemodel", "1" }, new[] { "Armering", "2" }, new[] { "Vindlast", "0" });
            using (FormPrinoRel form = new FormPrinoRel())
            {
                form.DeactivateProgrammesWithoutLicense();
                Assert.Equal(Color.Black, Helpers.Field<Button>(form, "buttonSkivemodel").ForeColor);
                Assert.Equal(Color.Black, Helpers.Field<Button>(form, "buttonArmering").ForeColor);
                // buttonMinimumsarmering has no row of its own but is expected black like
                // Armering, while buttonHonorar, also without a row, is expected gray.
                Assert.Equal(Color.Black, Helpers.Field<Button>(form, "buttonMinimumsarmering").ForeColor);
                Assert.Equal(Color.Gray, Helpers.Field<Button>(form, "buttonVindlast").ForeColor);
                Assert.Equal(Color.Gray, Helpers.Field<Button>(form, "buttonHonorar").ForeColor);
            }

            // An empty first sheet leaves buttonHonorar black.
            Helpers.Workbook(list, 1, 1, 1);
            using (FormPrinoRel form = new FormPrinoRel())
            {
                form.DeactivateProgrammesWithoutLicense();
                Assert.Equal(Color.Black, Helpers.Field<Button>(form, "buttonHonorar").ForeColor);
            }
        }

        [Fact]
        public void LanguageSwitchRetitlesTheFormsAndIsSavedAndRestored()
        {
            using (FormPrinoRel form = new FormPrinoRel())
            {
                FormLimitedEdition limited = Helpers.Field<FormLimitedEdition>(form, "formLimitedEd");
                FormRecentProjects recent = Helpers.Field<FormRecentProjects>(form, "formRecentProjects");
                // Checking the radio button alone must retitle this form, FormLimitedEdition and
                // FormRecentProjects, and write "English" to Sprog.txt.
                form.radioButtonEnglish.Checked = true;
                Assert.Equal("Welcome to PrinoRel", form.Text);
                Assert.Equal("StripFoundation", Helpers.Field<Button>(form, "buttonStribefundament").Text);
                Assert.Equal("Your access to PrinoRel program package is limited.", limited.labelDinAdgang.Text);
                Assert.Equal("Recent Projects", recent.Text);
                Assert.Equal("File name", recent.dataGridViewRecentProjects.Columns[1].HeaderText);
                Assert.Equal("English", File.ReadAllLines(Sprog)[0]);

                form.radioButtonDansk.Checked = true;
                Assert.Equal("Velkommen til PrinoRel", form.Text);
                Assert.Equal("Stribefundament", Helpers.Field<Button>(form, "buttonStribefundament").Text);
                Assert.Equal("Din adgang til PrinoRels programpakke er begrænset.", limited.labelDinAdgang.Text);
                Assert.Equal("Seneste Projekter", recent.Text);
                Assert.Equal("Filnavn", recent.dataGridViewRecentProjects.Columns[1].HeaderText);
                Assert.Equal("Dansk", File.ReadAllLines(Sprog)[0]);
            }

            // A saved "English" must be applied by SetSavedLanguageInForms to a fresh form.
            File.WriteAllText(Sprog, "English\n");
            using (FormPrinoRel form = new FormPrinoRel())
            {
                form.SetSavedLanguageInForms();
                Assert.Equal("Welcome to PrinoRel", form.Text);
            }

            // With no Sprog.txt, the form must fall back to Dansk and write that choice back to
            // the file.
            File.Delete(Sprog);
            using (FormPrinoRel form = new FormPrinoRel())
            {
                form.SetSavedLanguageInForms();
                Assert.True(form.radioButtonDansk.Checked);
                Assert.Equal("Dansk", File.ReadAllLines(Sprog)[0]);
            }
        }

        [Fact]
        public void ToolButtonWithoutItsWorkbookShowsTheLimitedEditionDialogInTheCurrentLanguage()
        {
            using (FormPrinoRel form = new FormPrinoRel())
            {
                form.Show();
                Button button = Helpers.Field<Button>(form, "buttonSkivemodel");
                // No tool workbook is written here, so a click must open exactly one dialog
                // holding FormLimitedEdition's label in the language chosen at that moment.
                Assert.Contains("Din adgang til PrinoRels programpakke er begrænset.", Assert.Single(Helpers.Dialogs(button.PerformClick)));
                form.radioButtonEnglish.Checked = true;
                Assert.Contains("Your access to PrinoRel program package is limited.", Assert.Single(Helpers.Dialogs(button.PerformClick)));
            }
        }

        [Fact]
        public void ManualLinkAsksForTheFileOfTheLanguageAndReportsAMissingOne()
        {
            using (FormPrinoRel form = new FormPrinoRel())
            {
                const string folder = @"C:\Program Files (x86)\PrinoRel\Brugervejledninger\";
                // The handler is called by reflection with null sender and arguments, which it
                // must tolerate.
                Action click = () => Helpers.Call(form, "linkLabelSkivemodelBrugervejledning_LinkClicked", null, null);
                Assert.Equal("Filen " + folder + "Skivemodel - Brugervejledning.pdf kunne ikke findes på filplaceringen.", Assert.Single(Helpers.Dialogs(click)));
                form.radioButtonEnglish.Checked = true;
                // Switching to English changes the PDF file name the handler looks for, while the
                // message around it is expected to stay Danish.
                Assert.Equal("Filen " + folder + "ShearWalls - User Instruction.pdf kunne ikke findes på filplaceringen.", Assert.Single(Helpers.Dialogs(click)));
            }
        }

        [Fact]
        public void RecentProjectsAreListedPerLanguageAndAMissingOneIsDropped()
        {
            string list = Path.Combine(Helpers.AppData, "SenesteProjekter.xlsx");
            // Each row holds a program key, a file name and a folder. Daek-Bjaelker must show as
            // Dæk-Bjælker or Deck-Beams by language, and Bjaelke.xlsm as Bjaelke.
            Helpers.Workbook(list, 1, 1, 1, new[] { "Daek-Bjaelker", "Bjaelke.xlsm", @"C:\Projekter" }, new[] { "Staalsoejle", "Soejle.xlsm", @"C:\Projekter" });
            using (FormPrinoRel form = new FormPrinoRel())
            {
                FormRecentProjects recent = Helpers.Field<FormRecentProjects>(form, "formRecentProjects");
                DataGridView grid = recent.dataGridViewRecentProjects;
                form.showRecentProjects();
                Assert.Equal("Dæk-Bjælker", grid.Rows[0].Cells[0].Value);
                Assert.Equal("Bjaelke", grid.Rows[0].Cells[1].Value);
                form.radioButtonEnglish.Checked = true;
                form.showRecentProjects();
                Assert.Equal("Deck-Beams", grid.Rows[0].Cells[0].Value);
                Assert.Equal("SteelColumn", grid.Rows[1].Cells[0].Value);

                // The list is open as the button opens it when the row is double-clicked.
                List<string> texts = null;
                Timer opener = new Timer { Interval = 100 };
                // The timer stops itself and so fires once. It selects row 0 and double-clicks it,
                // with its dialog answered, after buttonLatestProjects has opened the list.
                opener.Tick += (s, e) =>
                {
                    opener.Stop();
                    grid.Rows[0].Selected = true;
                    texts = Helpers.Dialogs(() => Helpers.Call(recent, "dataGridViewRecentProjects_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0)));
                };
                opener.Start();
                form.Show();
                form.buttonLatestProjects.PerformClick();
                opener.Dispose();
                // Bjaelke.xlsm is not in C:\Projekter, so the double-click reports that, and the
                // row is expected to be dropped from the grid, leaving SteelColumn alone.
                Assert.Equal(@"Filen C:\Projekter\Bjaelke.xlsm kunne ikke findes på filplaceringen.", Assert.Single(texts));
                Assert.Equal("SteelColumn", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            }

            File.WriteAllText(list, "no workbook");
            // A file that is not a workbook must end in one read-error dialog rather than an
            // exception.
            Assert.StartsWith("Programmet kunne ikke læse filen ", Assert.Single(Helpers.Dialogs(() => new ClassRecentProjects().GetInfoAboutRecentProjects())));
        }

        [Fact]
        public void WebLinksAreHandedToTheShell()
        {
            using (FormPrinoRel form = new FormPrinoRel())
            {
                LinkLabel chat = Helpers.Field<LinkLabel>(form, "linkLabelChat");
                // One link is on the main form and one on the FormLimitedEdition it owns; both are
                // clicked through LinkLabel's protected OnLinkClicked.
                LinkLabel download = Helpers.Field<LinkLabel>(Helpers.Field<FormLimitedEdition>(form, "formLimitedEd"), "linkLabel1");
                foreach (LinkLabel link in new[] { chat, download })
                {
                    // This Mono hands an address to no browser: Process.Start's failure shows that the click got there.
                    TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => Helpers.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])));
                    Assert.IsType<Win32Exception>(e.InnerException);
                }
            }
        }

        [Fact]
        public void ClosingRunsTheLicenceMacroOrReportsTheMissingFile()
        {
            using (FormPrinoRel form = new FormPrinoRel())
            {
                form.Show();
                form.buttonLuk.PerformClick();
                // buttonLuk must hide the form.
                Assert.False(form.Visible);
            }

            StringWriter trace = new StringWriter();
            // Excel's Run reports the macro through Trace, so a listener on a StringWriter
            // captures it.
            TextWriterTraceListener listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            Helpers.Workbook(Programmoduler + "LicensTjek.xlsm", 1, 1, 1);
            try
            {
                // Run throws COMException unless the name before '!' matches a file name that
                // Workbooks.Open registered, so no dialog means the macro name was built from the
                // opened file's name.
                Assert.Empty(Helpers.Dialogs(new ClassLicens().OpenLicenseCheckFileFromProtectedArea));
            }
            finally
            {
                // The listener is removed even on failure, so later tests don't write into this
                // StringWriter.
                Trace.Listeners.Remove(listener);
            }
            Assert.Contains("LicensTjek.xlsm!TjekLicenser", trace.ToString());

            File.Delete(Programmoduler + "LicensTjek.xlsm");
            // Once the file is deleted, the one dialog must name the full path that was looked
            // for.
            Assert.Equal("Programmet kunne ikke finde filen " + Programmoduler + "LicensTjek.xlsm", Assert.Single(Helpers.Dialogs(new ClassLicens().OpenLicenseCheckFileFromProtectedArea)));
        }
    }
}
