/*
 * Acts as a launcher window: each program button starts an .xlsm workbook from a fixed folder
 * under Program Files (x86) on drive C, and each link starts a PDF from subfolders there.
 * DeactivateProgrammesWithoutLicense recolours program buttons from the designer's gray to black,
 * using the licence list read through ClassLicens. Whenever a workbook fails to start, the shared
 * FormLimitedEdition dialog is shown instead. The two language radio buttons rewrite every
 * caption, including captions in the two child forms held in fields, and save the choice as one
 * word in Sprog.txt; SetSavedLanguageInForms reads that word back and re-selects a radio button,
 * which runs those same handlers. showRecentProjects refills the FormRecentProjects grid from
 * ClassRecentProjects, translating stored program keys into the current language, and the
 * recent-projects button calls it before opening that form modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;

namespace PrinoRel
{
    public partial class FormPrinoRel : Form
    {
        public string lang;

        /// <summary>
        /// Created together with this form and shown modally by every workbook button whose start
        /// fails. ShowDialog does not dispose a form when it closes, so this one instance is reused
        /// each time. The language handlers set its two public labels ahead of time, which is how
        /// the dialog opens in the chosen language.
        /// </summary>
        FormLimitedEdition formLimitedEd = new FormLimitedEdition();
        /// <summary>
        /// One instance, reused for every opening. showRecentProjects refills its grid, and the
        /// language handlers set its title and column headers. The grid's column order (program,
        /// file name, path, last opened) must match the cell indices that showRecentProjects
        /// writes.
        /// </summary>
        FormRecentProjects formRecentProjects = new FormRecentProjects();

        /// <summary>
        /// After InitializeComponent every program button is gray and Danish is checked, but the
        /// Danish handler has not run: the designer sets Checked before it attaches CheckedChanged.
        /// The captions therefore come from the resource file.
        /// </summary>
        public FormPrinoRel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recolours program buttons by licence. This method only turns gray to black and never
        /// back, so a second call can add black buttons but cannot remove any. Only ForeColor
        /// changes; the Click handlers do not look at it and still try to open their workbooks.
        /// </summary>
        public void DeactivateProgrammesWithoutLicense()
        {

            ClassLicens licensRead = new ClassLicens();
            // Each entry pairs a program name with a licence count, and the count is held as a
            // string. The content of the list comes entirely from ClassLicens.
            List<ObjectLicens> licensFile = licensRead.GetInfoAboutLicensProgrammes();

            // An empty list counts as full access: all 29 program buttons turn black and the loop
            // is skipped. A new program button must be added both here and in the loop, or it
            // stays gray on one of the two paths.
            if (licensFile.Count == 0)
            {

                buttonDaekBjaelker.ForeColor = Color.Black;
                buttonSkivemodel.ForeColor = Color.Black;
                buttonStringermodel.ForeColor = Color.Black;
                buttonArmering.ForeColor = Color.Black;
                buttonMinimumsarmering.ForeColor = Color.Black;
                buttonBetonsoejleC.ForeColor = Color.Black;
                buttonBetonsoejleR.ForeColor = Color.Black;
                buttonBetontvaersnitSLS.ForeColor = Color.Black;
                buttonBetontvaersnitULS.ForeColor = Color.Black;
                buttonBetonvaeg.ForeColor = Color.Black;
                buttonPlanspaendingstilstand.ForeColor = Color.Black;
                buttonPaelebaereevne.ForeColor = Color.Black;
                buttonRytmiskpersonlast.ForeColor = Color.Black;
                buttonRytmiskpersonlastBjaelke.ForeColor = Color.Black;
                buttonRytmiskpersonlastDaek.ForeColor = Color.Black;
                buttonStoebeskel.ForeColor = Color.Black;
                buttonSaetningijordBallasttal.ForeColor = Color.Black;
                buttonSoejlelaengder.ForeColor = Color.Black;
                buttonVindlast.ForeColor = Color.Black;
                buttonDirekteFundering.ForeColor = Color.Black;
                buttonJordVandtryk.ForeColor = Color.Black;
                buttonGennemlokning.ForeColor = Color.Black;
                buttonStaalsoejle.ForeColor = Color.Black;
                buttonIndstoebtDorn.ForeColor = Color.Black;
                buttonSneophobning.ForeColor = Color.Black;
                buttonVindzoner.ForeColor = Color.Black;
                buttonHonorar.ForeColor = Color.Black;
                buttonPunktfundament.ForeColor = Color.Black;
                buttonStribefundament.ForeColor = Color.Black;
                return;
            }

            // Every entry is tested against every key below, not only the first match. Duplicate
            // entries are therefore harmless, and unknown names change nothing. A key counts as
            // licensed when AntalLicenser is anything other than exactly "0". For example, "2", an
            // empty string or null turns the button black, while "0" leaves it gray.
            foreach (ObjectLicens p in licensFile)
            {
                // With bool operands, & gives the same result as && but evaluates both sides. Only
                // an entry with this exact, case-sensitive name and a count other than "0"
                // qualifies.
                if ((p.Programnavn == "Daek-Bjaelker") & (p.AntalLicenser != "0"))
                {
                    buttonDaekBjaelker.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Skivemodel") & (p.AntalLicenser != "0"))
                {
                    buttonSkivemodel.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Stringermodel") & (p.AntalLicenser != "0"))
                {
                    buttonStringermodel.ForeColor = Color.Black;
                }

                // One licence key unlocks two buttons: "Armering" also covers Minimumsarmering,
                // which has no key of its own.
                if ((p.Programnavn == "Armering") & (p.AntalLicenser != "0"))
                {
                    buttonArmering.ForeColor = Color.Black;
                    buttonMinimumsarmering.ForeColor = Color.Black;
                }

                // The single key "Betonsoejle" colours both column buttons, C and R, although each
                // button opens its own workbook.
                if ((p.Programnavn == "Betonsoejle") & (p.AntalLicenser != "0"))
                {
                    buttonBetonsoejleC.ForeColor = Color.Black;
                    buttonBetonsoejleR.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Betontvaersnit-SLS") & (p.AntalLicenser != "0"))
                {
                    buttonBetontvaersnitSLS.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Betontvaersnit-ULS") & (p.AntalLicenser != "0"))
                {
                    buttonBetontvaersnitULS.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Betonvaeg") & (p.AntalLicenser != "0"))
                {
                    buttonBetonvaeg.ForeColor = Color.Black;
                }

                // The comparison is case-sensitive, so an entry spelled "Planspaendingstilstand"
                // with a lower-case s would leave this button gray.
                if ((p.Programnavn == "PlanSpaendingstilstand") & (p.AntalLicenser != "0"))
                {
                    buttonPlanspaendingstilstand.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Paelebaereevne") & (p.AntalLicenser != "0"))
                {
                    buttonPaelebaereevne.ForeColor = Color.Black;
                }

                // One "RytmiskPersonlast" key colours all three rhythmic-load buttons: the general
                // one, the beam one and the deck one.
                if ((p.Programnavn == "RytmiskPersonlast") & (p.AntalLicenser != "0"))
                {
                    buttonRytmiskpersonlast.ForeColor = Color.Black;
                    buttonRytmiskpersonlastBjaelke.ForeColor = Color.Black;
                    buttonRytmiskpersonlastDaek.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Stoebeskel") & (p.AntalLicenser != "0"))
                {
                    buttonStoebeskel.ForeColor = Color.Black;
                }

                // The key "Ballasttal" drives buttonSaetningijordBallasttal; the key matches the
                // workbook name, not the button name.
                if ((p.Programnavn == "Ballasttal") & (p.AntalLicenser != "0"))
                {
                    buttonSaetningijordBallasttal.ForeColor = Color.Black;
                }

                // The key is spelled "Sojlelaengder", with a plain o, while the button is named
                // buttonSoejlelaengder. Only the key spelling matches an entry.
                if ((p.Programnavn == "Sojlelaengder") & (p.AntalLicenser != "0"))
                {
                    buttonSoejlelaengder.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Vindlast") & (p.AntalLicenser != "0"))
                {
                    buttonVindlast.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "DirekteFundering") & (p.AntalLicenser != "0"))
                {
                    buttonDirekteFundering.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Jord-Vandtryk") & (p.AntalLicenser != "0"))
                {
                    buttonJordVandtryk.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Gennemlokning") & (p.AntalLicenser != "0"))
                {
                    buttonGennemlokning.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Staalsoejle") & (p.AntalLicenser != "0"))
                {
                    buttonStaalsoejle.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "IndstoebtDorn") & (p.AntalLicenser != "0"))
                {
                    buttonIndstoebtDorn.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Sneophobning") & (p.AntalLicenser != "0"))
                {
                    buttonSneophobning.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Vindzoner") & (p.AntalLicenser != "0"))
                {
                    buttonVindzoner.ForeColor = Color.Black;
                }


                if ((p.Programnavn == "Honorar") & (p.AntalLicenser != "0"))
                {
                    buttonHonorar.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Punktfundament") & (p.AntalLicenser != "0"))
                {
                    buttonPunktfundament.ForeColor = Color.Black;
                }

                if ((p.Programnavn == "Stribefundament") & (p.AntalLicenser != "0"))
                {
                    buttonStribefundament.ForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// Every workbook button follows this pattern. A fixed path under C:\Program Files
        /// (x86)\PrinoRel goes into a new ProcessStartInfo, and Start launches it. If Start throws
        /// for any reason, such as the file not being installed, the bare catch swallows the
        /// exception and shows the FormLimitedEdition dialog modally, which blocks this form until
        /// the dialog closes. Whether a button opens anything depends only on that file's presence,
        /// not on the button's colour.
        /// </summary>
        private void buttonDaekBjaelker_Click(object sender, EventArgs e)
        {
            // Workbook file names use Danish letters and must match the installed files exactly,
            // whereas the licence keys use ASCII spellings such as "Daek-Bjaelker".
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Dæk-Bjælker.xlsm";
            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                // Any exception type lands here, so a missing file and any other start failure
                // produce the same dialog.
                formLimitedEd.ShowDialog();

            }
        }
        /// <summary>
        /// Opens Skivemodel.xlsm and is coloured by the "Skivemodel" key. The Skivemodel manual and
        /// documentation links further down open separate PDFs.
        /// </summary>
        private void buttonSkivemodel_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Skivemodel.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// Opens Stringermodel.xlsm; the only link for this program is its documentation PDF.
        /// </summary>
        private void buttonStringermodel_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Stringermodel.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// Opens Vindlast.xlsm, which sits in the load group together with Vindzoner and
        /// Sneophobning.
        /// </summary>
        private void buttonVindlast_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Vindlast.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        /// <summary>
        /// The file is Støbeskel.xlsm, with ø, while its licence key is "Stoebeskel".
        /// </summary>
        private void buttonStoebeskel_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Støbeskel.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        /// <summary>
        /// The file is PlanSpændingstilstand.xlsm, and the capitalisation of its name must match
        /// the installed file.
        /// </summary>
        private void buttonPlanspaendingstilstand_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\PlanSpændingstilstand.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// The SLS and ULS cross-section buttons open separate workbooks and have separate licence
        /// keys.
        /// </summary>
        private void buttonBetontvaersnitSLS_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Betontværsnit-SLS.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        private void buttonBetontvaersnitULS_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Betontværsnit-ULS.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// Opens Armering.xlsm; the same "Armering" key also colours the minimum-reinforcement
        /// button.
        /// </summary>
        private void buttonArmering_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Armering.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// Coloured by the "Armering" key, yet it opens its own Minimumsarmering.xlsm. A missing
        /// file therefore gives the dialog even when that button is black.
        /// </summary>
        private void buttonMinimumsarmering_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Minimumsarmering.xlsm";
            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// The file Søjlelængder.xlsm pairs with the licence key "Sojlelaengder".
        /// </summary>
        private void buttonSoejlelaengder_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Søjlelængder.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }
        private void buttonBetonvaeg_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Betonvæg.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// Opens Betonsøjle-R.xlsm; it shares the "Betonsoejle" key with the C variant below.
        /// </summary>
        private void buttonBetonsoejleR_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Betonsøjle-R.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        /// <summary>
        /// Opens Betonsøjle-C.xlsm, the second workbook under the one "Betonsoejle" key.
        /// </summary>
        private void buttonBetonsoejleC_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Betonsøjle-C.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        /// <summary>
        /// The three rhythmic-load buttons open three different workbooks, all coloured by the one
        /// "RytmiskPersonlast" key.
        /// </summary>
        private void buttonRytmiskpersonlast_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\RytmiskPersonlast.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        private void buttonRytmiskpersonlastDaek_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\RytmiskPersonlast-Dæk.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        private void buttonRytmiskpersonlastBjaelke_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\RytmiskPersonlast-Bjælke.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        private void buttonPaelebaereevne_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Pælebæreevne.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// The button is named for settlement in soil, but it opens Ballasttal.xlsm, matching its
        /// key "Ballasttal".
        /// </summary>
        private void buttonSaetningijordBallasttal_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Ballasttal.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        private void buttonDirekteFundering_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\DirekteFundering.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        private void buttonJordVandtryk_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Jord-Vandtryk.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        private void buttonGennemlokning_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Gennemlokning.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        /// <summary>
        /// The file is Stålsøjle.xlsm, with å and ø; this is the only button in the steel group.
        /// </summary>
        private void buttonStaalsoejle_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Stålsøjle.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        private void buttonIndstoebtDorn_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\IndstøbtDorn.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        private void buttonSneophobning_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Sneophobning.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        private void buttonVindzoner_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Vindzoner.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();
            }
        }

        /// <summary>
        /// Opens Honorar.xlsm from the miscellaneous group; its key is "Honorar".
        /// </summary>
        private void buttonHonorar_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Honorar.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        private void buttonPunktfundament_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Punktfundament.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// This button sits in the concrete group although it is a foundation type; its key is
        /// "Stribefundament".
        /// </summary>
        private void buttonStribefundament_Click(object sender, EventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Stribefundament.xlsm";

            Process p = new Process();
            try
            {
                p.StartInfo = new ProcessStartInfo(installationFile);
                p.Start();
            }
            catch
            {
                formLimitedEd.ShowDialog();

            }
        }

        /// <summary>
        /// Manual links pick the file by language: a checked Danish button gives the Danish PDF,
        /// and anything else gives the English one. A failed start reports the path in a Danish
        /// message box rather than the FormLimitedEdition dialog, and that message is Danish in the
        /// English branch too.
        /// </summary>
        private void linkLabelSkivemodelBrugervejledning_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (radioButtonDansk.Checked)
            {
                string installationFile = @"C:\Program Files (x86)\PrinoRel\Brugervejledninger\Skivemodel - Brugervejledning.pdf";
                Process s = new Process();
                try
                {
                    s.StartInfo = new ProcessStartInfo(installationFile);
                    s.Start();
                }
                catch
                {
                    MessageBox.Show("Filen " + installationFile + " kunne ikke findes på filplaceringen.");
                }
            }
            else
            {
                // The English manual has its own file name, so both PDFs must be installed for
                // both languages to work.
                string installationFile = @"C:\Program Files (x86)\PrinoRel\Brugervejledninger\ShearWalls - User Instruction.pdf";
                Process s = new Process();
                try
                {
                    s.StartInfo = new ProcessStartInfo(installationFile);
                    s.Start();
                }
                catch
                {
                    MessageBox.Show("Filen " + installationFile + " kunne ikke findes på filplaceringen.");
                }
            }
        }

        /// <summary>
        /// Same pattern as the Skivemodel manual. Here the English file differs only by the " - EN"
        /// suffix.
        /// </summary>
        private void linkLabelPrinoRelFAQ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (radioButtonDansk.Checked)
            {
                string installationFile = @"C:\Program Files (x86)\PrinoRel\Brugervejledninger\PrinoRel - FAQ.pdf";
                Process s = new Process();
                try
                {
                    s.StartInfo = new ProcessStartInfo(installationFile);
                    s.Start();
                }
                catch
                {
                    MessageBox.Show("Filen " + installationFile + " kunne ikke findes på filplaceringen.");
                }
            }
            else
            {
                string installationFile = @"C:\Program Files (x86)\PrinoRel\Brugervejledninger\PrinoRel - FAQ - EN.pdf";
                Process s = new Process();
                try
                {
                    s.StartInfo = new ProcessStartInfo(installationFile);
                    s.Start();
                }
                catch
                {
                    MessageBox.Show("Filen " + installationFile + " kunne ikke findes på filplaceringen.");
                }
            }
        }

        /// <summary>
        /// There is no language branch: this single PDF opens whichever radio button is checked.
        /// </summary>
        private void linkLabelPrinoRelforelementprojekterende_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string installationFile = @"C:\Program Files (x86)\PrinoRel\Brugervejledninger\PrinoRel for elementprojekterende.pdf";
            Process s = new Process();
            try
            {
                s.StartInfo = new ProcessStartInfo(installationFile);
                s.Start();
            }
            catch
            {
                MessageBox.Show("Filen " + installationFile + " kunne ikke findes på filplaceringen.");
            }

        }

        /// <summary>
        /// The documentation PDFs live in the Programdokumentation folder, one file per program,
        /// and open regardless of language.
        /// </summary>
        private void linkLabelSkivemodelProgramdokumentation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            string installationFile = @"C:\Program Files (x86)\PrinoRel\Programdokumentation\Skivemodel - Programdokumentation.pdf";

            Process s = new Process();
            try
            {
                s.StartInfo = new ProcessStartInfo(installationFile);
                s.Start();
            }
            catch
            {
                MessageBox.Show("Filen " + installationFile + " kunne ikke findes på filplaceringen.");
            }
        }

        private void linkLabelStringermodelProgramdokumentation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            string installationFile = @"C:\Program Files (x86)\PrinoRel\Programdokumentation\Stringermodel - Programdokumentation.pdf";

            Process s = new Process();
            try
            {
                s.StartInfo = new ProcessStartInfo(installationFile);
                s.Start();
            }
            catch
            {
                MessageBox.Show("Filen " + installationFile + " kunne ikke findes på filplaceringen.");
            }
        }

        /// <summary>
        /// Close raises the usual closing events for this form, as the title-bar close button
        /// would.
        /// </summary>
        private void buttonLuk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets every caption in this form and in the two child forms to Danish, then saves
        /// "Dansk". The handler does not test Checked, so it also runs while Danish is being
        /// unchecked as English is selected. The captions and saved word that remain are those of
        /// whichever handler runs last.
        /// </summary>
        private void radioButtonDansk_CheckedChanged(object sender, EventArgs e)
        {
            this.Text = "Velkommen til PrinoRel";
            labelProgrammer.Text = "Programmer";
            labelBrugervejledninger.Text = "Brugervejledninger";
            labelProgramdokumentation.Text = "Programdokumentation";
            labelChat.Text = "Chat med os på:";

            // Only the displayed text changes here. Clicks and licence colouring go by control,
            // not by caption, so renaming a button does not change which workbook it opens.
            buttonDaekBjaelker.Text = "Dæk-Bjælker";
            buttonSkivemodel.Text = "Skivemodel";
            buttonStringermodel.Text = "Stringermodel";
            buttonVindlast.Text = "Vindlast";
            buttonRytmiskpersonlastDaek.Text = "RytmiskPersonlast-Dæk";
            buttonRytmiskpersonlastBjaelke.Text = "RytmiskPersonlast-Bjælke";
            buttonRytmiskpersonlast.Text = "RytmiskPersonlast";
            buttonBetonvaeg.Text = "Betonvæg";
            buttonBetonsoejleR.Text = "Betonsøjle-R";
            buttonBetonsoejleC.Text = "Betonsøjle-C";
            buttonStoebeskel.Text = "Støbeskel";
            buttonPlanspaendingstilstand.Text = "PlanSpændingstilstand";
            buttonBetontvaersnitSLS.Text = "Betontværsnit-SLS";
            buttonBetontvaersnitULS.Text = "Betontværsnit-ULS";
            buttonArmering.Text = "Armering"; 
            buttonMinimumsarmering.Text = "Minimumsarmering";
            buttonSoejlelaengder.Text = "Søjlelængder";
            buttonPaelebaereevne.Text = "Pælebæreevne";
            buttonSaetningijordBallasttal.Text = "Ballasttal";
            buttonDirekteFundering.Text = "DirekteFundering";
            buttonJordVandtryk.Text = "Jord-Vandtryk";
            buttonGennemlokning.Text = "Gennemlokning";
            buttonStaalsoejle.Text = "Stålsøjle";
            buttonIndstoebtDorn.Text = "IndstøbtDorn";
            buttonSneophobning.Text = "Sneophobning";
            buttonVindzoner.Text = "Vindzoner";
            buttonHonorar.Text = "Honorar";
            buttonPunktfundament.Text = "Punktfundament";
            buttonStribefundament.Text = "Stribefundament";

            linkLabelSkivemodelBrugervejledning.Text = "Skivemodel";
            linkLabelPrinoRelFAQ.Text = "PrinoRel - FAQ";
            linkLabelPrinoRelforelementprojekterende.Text = "PrinoRel for elementprojekterende";
            linkLabelSkivemodelProgramdokumentation.Text = "Skivemodel";
            linkLabelStringermodelProgramdokumentation.Text = "Stringermodel";

            groupBoxStatik.Text = "Statik";
            groupBoxLast.Text = "Last";
            groupBoxBeton.Text = "Beton";
            groupBoxFundering.Text = "Fundering";
            groupBoxSteel.Text = "Stål";
            groupBoxDiverse.Text = "Diverse";
            buttonLuk.Text = "Luk";

            // These labels belong to the shared FormLimitedEdition instance. Setting them before
            // it is shown is what makes that dialog follow the language.
            formLimitedEd.labelDinAdgang.Text = "Din adgang til PrinoRels programpakke er begrænset.";
            formLimitedEd.labelDownloadPrinoRel.Text = "Download PrinoRel PRO fra følgende link:";

            // Header indices 0 to 3 must match the cell order in showRecentProjects. An index
            // beyond the grid's column count throws, so the grid must already have four columns
            // when this runs.
            formRecentProjects.dataGridViewRecentProjects.Columns[0].HeaderText = "Program";
            formRecentProjects.dataGridViewRecentProjects.Columns[1].HeaderText = "Filnavn";
            formRecentProjects.dataGridViewRecentProjects.Columns[2].HeaderText = "Sti";
            formRecentProjects.dataGridViewRecentProjects.Columns[3].HeaderText = "Senest åbnet";
            buttonLatestProjects.Text = "Seneste Projekter";

            formRecentProjects.Text = "Seneste Projekter";

            // The choice is kept in Sprog.txt in a PrinoRel folder under ApplicationData, as one
            // line: "Dansk" or "English". SetSavedLanguageInForms reads back only that first line.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string fullFileName = folder + "\\PrinoRel\\Sprog.txt";


            try
            {
                // StreamWriter overwrites the file and throws if the PrinoRel folder does not
                // exist. On any failure the message is shown and the interface stays switched;
                // only the saved choice is lost.
                StreamWriter file = new StreamWriter(fullFileName);
                file.WriteLine("Dansk");
                file.Close();
            }
            catch
            {
                // The catch takes every exception, so an access error also produces this "could
                // not be found" message.
                MessageBox.Show("Filen " + fullFileName + " kunne ikke findes på filplaceringen.");
            }

        }

        /// <summary>
        /// Mirrors the Danish handler with English texts and saves "English". A caption set in only
        /// one of the two handlers keeps its previous text after switching.
        /// </summary>
        private void radioButtonEnglish_CheckedChanged(object sender, EventArgs e)
        {
            this.Text = "Welcome to PrinoRel";
            labelProgrammer.Text = "Programs";
            labelBrugervejledninger.Text = "User manuals";
            labelProgramdokumentation.Text = "Program documentation";
            labelChat.Text = "Chat with us on:";

            buttonDaekBjaelker.Text = "Deck-Beams";
            buttonSkivemodel.Text = "ShearWalls";
            buttonStringermodel.Text = "StringerModel";
            buttonVindlast.Text = "WindLoad";
            buttonRytmiskpersonlastDaek.Text = "DynamicLoad-Deck";
            buttonRytmiskpersonlastBjaelke.Text = "DynamicLoad-Beam";
            buttonRytmiskpersonlast.Text = "DynamicLoad";
            buttonBetonvaeg.Text = "ConcreteWall";
            buttonBetonsoejleR.Text = "ConcreteColumn-R";
            buttonBetonsoejleC.Text = "ConcreteColumn-C";
            buttonStoebeskel.Text = "ConstructionJoint";
            buttonPlanspaendingstilstand.Text = "PlaneStress";
            buttonBetontvaersnitSLS.Text = "ConcreteSection-SLS";
            buttonBetontvaersnitULS.Text = "ConcreteSection-ULS";
            buttonArmering.Text = "Reinforcement";
            buttonMinimumsarmering.Text = "MinimumReinforcement";
            buttonSoejlelaengder.Text = "ColumnLenghts";
            buttonPaelebaereevne.Text = "PileBearingCapacity";
            buttonSaetningijordBallasttal.Text = "ElasticFoundationCoeff.";
            buttonDirekteFundering.Text = "DirectFoundation";
            buttonJordVandtryk.Text = "Soil-WaterPressure";
            buttonGennemlokning.Text = "PunchingShear";
            buttonStaalsoejle.Text = "SteelColumn";
            buttonIndstoebtDorn.Text = "Cast-inDowel";
            buttonSneophobning.Text = "SnowDrifting";
            buttonVindzoner.Text = "WindZones";
            buttonHonorar.Text = "Fees";
            buttonPunktfundament.Text = "PadFoundation";
            buttonStribefundament.Text = "StripFoundation";

            linkLabelSkivemodelBrugervejledning.Text = "ShearWalls";
            linkLabelPrinoRelFAQ.Text = "PrinoRel - FAQ";
            linkLabelSkivemodelProgramdokumentation.Text = "ShearWalls";
            linkLabelStringermodelProgramdokumentation.Text = "StringerModel";

            groupBoxStatik.Text = "Statics";
            groupBoxLast.Text = "Loads";
            groupBoxBeton.Text = "Concrete";
            groupBoxFundering.Text = "Foundation";
            groupBoxSteel.Text = "Steel";
            groupBoxDiverse.Text = "Miscellaneous";
            buttonLuk.Text = "Close";

            formLimitedEd.labelDinAdgang.Text = "Your access to PrinoRel program package is limited.";
            formLimitedEd.labelDownloadPrinoRel.Text = "Download PrinoRel PRO from the following link:";

            formRecentProjects.dataGridViewRecentProjects.Columns[0].HeaderText = "Program";
            formRecentProjects.dataGridViewRecentProjects.Columns[1].HeaderText = "File name";
            formRecentProjects.dataGridViewRecentProjects.Columns[2].HeaderText = "Path";
            formRecentProjects.dataGridViewRecentProjects.Columns[3].HeaderText = "Last opened";
            buttonLatestProjects.Text = "Recent Projects";

            formRecentProjects.Text = "Recent Projects";

            // Same file and path as the Danish handler; only the saved word differs.
            // SetSavedLanguageInForms compares that word exactly, so the spelling "English" must
            // match in both places.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string fullFileName = folder + "\\PrinoRel\\Sprog.txt";


            try
            {
                StreamWriter file = new StreamWriter(fullFileName);
                file.WriteLine("English");
                file.Close();
            }
            catch
            {
                // Unlike the Danish handler, this failure message is in English.
                MessageBox.Show("The " + fullFileName + " couldn't be find in the file path.");
            }
        }

        /// <summary>
        /// Restores the saved language only by setting the radio buttons, which fires their
        /// CheckedChanged handlers; those handlers update the captions and rewrite the file. Trace:
        /// the file says English, so Dansk is unchecked (the Danish handler runs) and English is
        /// checked (the English handler runs), ending in English. The file says Dansk while Danish
        /// is already checked, so neither value changes, no handler runs, and the resource captions
        /// stay.
        /// </summary>
        public void SetSavedLanguageInForms()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string fullFileName = folder + "\\PrinoRel\\Sprog.txt";

            // When the file is absent, "Dansk" is written and the radio buttons are left as they
            // are, which is Danish in the designer. This write has no try, so a missing PrinoRel
            // folder under ApplicationData throws to the caller.
            if (!File.Exists(fullFileName))
            {
                StreamWriter file = new StreamWriter(fullFileName);
                file.WriteLine("Dansk");
                file.Close();
            }
            else if (File.Exists(fullFileName))
            {
                // Only the first line is read. ReadLine returns null for an empty file, and that
                // null falls through to the Danish branch below.
                StreamReader file = new StreamReader(fullFileName);
                string line = file.ReadLine();
                file.Close();

                // This test and the if/else below both run. For "Dansk" the else repeats the same
                // two assignments, so the result is Danish. Any text other than exactly "English",
                // such as "english" or a blank line, also ends as Danish.
                if (line == "Dansk")
                {
                    radioButtonEnglish.Checked = false;
                    radioButtonDansk.Checked = true;
                }

                if (line == "English")
                {
                    radioButtonDansk.Checked = false;
                    radioButtonEnglish.Checked = true;
                }
                else
                {
                    radioButtonEnglish.Checked = false;
                    radioButtonDansk.Checked = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call. Rows therefore follow the current language
        /// and whatever ClassRecentProjects returns at that moment.
        /// </summary>
        public void showRecentProjects()
        {
            //Rydder dataGridView i formRecentProjects
            formRecentProjects.dataGridViewRecentProjects.Rows.Clear();

            ClassRecentProjects recentProjects = new ClassRecentProjects();
            // The program names of these objects are overwritten in place below when they are
            // translated.
            List<ObjectRecentProject> recentProjectsFile = recentProjects.GetInfoAboutRecentProjects();



            // An empty list leaves an empty grid, because the grid was already cleared above.
            if (recentProjectsFile.Count == 0)
            {
                return;
            }
            foreach (ObjectRecentProject p in recentProjectsFile)
            {
                DataGridViewRow dataRow = new DataGridViewRow();

                // CreateCells gives the row one cell per grid column, which provides the cells 0
                // to 3 written below. A new row has no cells without it, and indexing them would
                // throw.
                dataRow.CreateCells(formRecentProjects.dataGridViewRecentProjects);

                // Stored program keys use the same ASCII spellings as the licence keys, plus
                // "Minimumsarmering". The chain uses plain if, but no translated value equals a
                // later key, so each name is replaced at most once; names not listed pass through
                // unchanged. Example: "Sojlelaengder" becomes "Søjlelængder" here and
                // "ColumnLenghts" in the English branch.
                if (radioButtonDansk.Checked)
                {
                    if (p.Program == "Daek-Bjaelker")
                    {
                        p.Program = "Dæk-Bjælker";
                    }
                    if (p.Program == "Skivemodel")
                    {
                        p.Program = "Skivemodel";
                    }
                    if (p.Program == "Stringermodel")
                    {
                        p.Program = "Stringermodel";
                    }
                    if (p.Program == "Armering")
                    {
                        p.Program = "Armering";
                    }
                    if (p.Program == "Minimumsarmering")
                    {
                        p.Program = "Minimumsarmering";
                    }
                    // One key maps to one name without R or C, so both column variants appear the
                    // same in the grid.
                    if (p.Program == "Betonsoejle")
                    {
                        p.Program = "Betonsøjle";
                    }
                    if (p.Program == "Betontvaersnit-SLS")
                    {
                        p.Program = "Betontværsnit-SLS";
                    }
                    if (p.Program == "Betontvaersnit-ULS")
                    {
                        p.Program = "Betontværsnit-ULS";
                    }
                    if (p.Program == "Betonvaeg")
                    {
                        p.Program = "Betonvæg";
                    }
                    if (p.Program == "PlanSpaendingstilstand")
                    {
                        p.Program = "PlanSpændingstilstand";
                    }
                    if (p.Program == "Paelebaereevne")
                    {
                        p.Program = "Pælebæreevne";
                    }
                    if (p.Program == "RytmiskPersonlast")
                    {
                        p.Program = "RytmiskPersonlast";
                    }
                    if (p.Program == "Stoebeskel")
                    {
                        p.Program = "Støbeskel";
                    }
                    if (p.Program == "Ballasttal")
                    {
                        p.Program = "Ballasttal";
                    }
                    if (p.Program == "Sojlelaengder")
                    {
                        p.Program = "Søjlelængder";
                    }
                    if (p.Program == "Vindlast")
                    {
                        p.Program = "Vindlast";
                    }
                    if (p.Program == "DirekteFundering")
                    {
                        p.Program = "DirekteFundering";
                    }
                    if (p.Program == "Jord-Vandtryk")
                    {
                        p.Program = "Jord-Vandtryk";
                    }
                    if (p.Program == "Gennemlokning")
                    {
                        p.Program = "Gennemlokning";
                    }
                    if (p.Program == "Staalsoejle")
                    {
                        p.Program = "Stålsøjle";
                    }
                    if (p.Program == "IndstoebtDorn")
                    {
                        p.Program = "IndstøbtDorn";
                    }
                    if (p.Program == "Sneophobning")
                    {
                        p.Program = "Sneophobning";
                    }
                    if (p.Program == "Vindzoner")
                    {
                        p.Program = "Vindzoner";
                    }
                    if (p.Program == "Honorar")
                    {
                        p.Program = "Honorar";
                    }
                    if (p.Program == "Punktfundament")
                    {
                        p.Program = "Punktfundament";
                    }
                    if (p.Program == "Stribefundament")
                    {
                        p.Program = "Stribefundament";
                    }
                }

                // This test is independent of the Danish branch, and normally only one radio
                // button is checked. If neither were checked, the stored key would be shown
                // untranslated.
                if (radioButtonEnglish.Checked)
                {
                    // These names are kept apart from the button captions set in
                    // radioButtonEnglish_CheckedChanged. A caption change there must be repeated
                    // here for the grid to match the buttons.
                    if (p.Program == "Daek-Bjaelker")
                    {
                        p.Program = "Deck-Beams";
                    }
                    if (p.Program == "Skivemodel")
                    {
                        p.Program = "ShearWalls";
                    }
                    if (p.Program == "Stringermodel")
                    {
                        p.Program = "Stringermodel";
                    }
                    if (p.Program == "Armering")
                    {
                        p.Program = "Reinforcement";
                    }
                    if (p.Program == "Minimumsarmering")
                    {
                        p.Program = "Minimum reinforcement";
                    }
                    if (p.Program == "Betonsoejle")
                    {
                        p.Program = "ConcreteColumn";
                    }
                    if (p.Program == "Betontvaersnit-SLS")
                    {
                        p.Program = "ConcreteSection-SLS";
                    }
                    if (p.Program == "Betontvaersnit-ULS")
                    {
                        p.Program = "ConcreteSection-ULS";
                    }
                    if (p.Program == "Betonvaeg")
                    {
                        p.Program = "ConcreteWall";
                    }
                    if (p.Program == "PlanSpaendingstilstand")
                    {
                        p.Program = "PlaneStress";
                    }
                    if (p.Program == "Paelebaereevne")
                    {
                        p.Program = "PileBearingCapacity";
                    }
                    if (p.Program == "RytmiskPersonlast")
                    {
                        p.Program = "DynamicLoad";
                    }
                    if (p.Program == "Stoebeskel")
                    {
                        p.Program = "ConstructionJoint";
                    }
                    if (p.Program == "Ballasttal")
                    {
                        p.Program = "ElasticFoundationCoeff.";
                    }
                    if (p.Program == "Sojlelaengder")
                    {
                        p.Program = "ColumnLenghts";
                    }
                    if (p.Program == "Vindlast")
                    {
                        p.Program = "Windload";
                    }
                    if (p.Program == "DirekteFundering")
                    {
                        p.Program = "DirectFoundation";
                    }
                    if (p.Program == "Jord-Vandtryk")
                    {
                        p.Program = "Soil-Waterpressure";
                    }
                    if (p.Program == "Gennemlokning")
                    {
                        p.Program = "PunchingShear";
                    }
                    if (p.Program == "Staalsoejle")
                    {
                        p.Program = "SteelColumn";
                    }
                    if (p.Program == "IndstoebtDorn")
                    {
                        p.Program = "Cast-inMandrel";
                    }
                    if (p.Program == "Sneophobning")
                    {
                        p.Program = "SnowDrifting";
                    }
                    if (p.Program == "Vindzoner")
                    {
                        p.Program = "WindZones";
                    }
                    if (p.Program == "Honorar")
                    {
                        p.Program = "Fees";
                    }
                    if (p.Program == "Punktfundament")
                    {
                        p.Program = "PadFoundation";
                    }
                    if (p.Program == "Stribefundament")
                    {
                        p.Program = "StripFoundation";
                    }
                }


                // Cells 0 to 3 follow the header order set by the language handlers: program, file
                // name, path, date.
                dataRow.Cells[0].Value = p.Program;
                // Drops the last five characters, the length of an extension such as ".xlsm". For
                // example, "Bjælke1.xlsm" becomes "Bjælke1". A name shorter than five characters
                // makes Remove throw, and nothing here catches it.
                string fileName = p.Filnavn.Remove(p.Filnavn.Length - 5);
                dataRow.Cells[1].Value = fileName;
                dataRow.Cells[2].Value = p.Sti;
                dataRow.Cells[3].Value = p.Dato;

                formRecentProjects.dataGridViewRecentProjects.Rows.Add(dataRow);
            }
        }

        /// <summary>
        /// Fills the grid first and then opens the shared form modally. Because the same instance
        /// is reused, each opening shows freshly loaded rows.
        /// </summary>
        private void buttonRecentProjects_Click(object sender, EventArgs e)
        {
            showRecentProjects();
            formRecentProjects.ShowDialog();
        }

        /// <summary>
        /// This handler has no try, unlike the file links. If the address cannot be opened, the
        /// exception propagates out of it.
        /// </summary>
        private void linkLabelChat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor-site.example");
        }
    }
}
