/*
 * Shows a small fixed-size notice that the user's access to the program package is limited, with a
 * link label that opens the download site when clicked.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoRel {
    public class FormLimitedEdition : Form {
        public Label labelDinAdgang;
        public Label labelDownloadPrinoRel;
        private LinkLabel linkLabel1;
        private System.ComponentModel.IContainer components = null;

        public FormLimitedEdition() {
            InitializeComponent();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start("http://www.prinorel.example");
        }

        /// <summary>
        /// Base disposal also disposes the three controls added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(
                typeof(FormLimitedEdition));
            linkLabel1 = new LinkLabel();
            labelDownloadPrinoRel = new Label();
            labelDinAdgang = new Label();
            SuspendLayout();
            //linkLabel1
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new Point(12, 59);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(94, 13);
            linkLabel1.TabIndex = 99;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "www.prinorel.example";
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;

            //labelDownloadPrinoRel
            labelDownloadPrinoRel.AutoSize = true;
            labelDownloadPrinoRel.Location = new Point(12, 34);
            labelDownloadPrinoRel.Name = "labelDownloadPrinoRel";
            labelDownloadPrinoRel.Size = new Size(212, 13);
            labelDownloadPrinoRel.TabIndex = 98;
            labelDownloadPrinoRel.Text = "Download Prinorel PRO fra følgende link:";

            //labelDinAdgang
            labelDinAdgang.AutoSize = true;
            labelDinAdgang.Location = new Point(12, 9);
            labelDinAdgang.Name = "labelDinAdgang";
            labelDinAdgang.Size = new Size(269, 13);
            labelDinAdgang.TabIndex = 97;
            labelDinAdgang.Text = "Din adgang til PrinoRels programpakke er begrænset.";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(287, 86);
            Controls.Add(linkLabel1);
            Controls.Add(labelDownloadPrinoRel);
            Controls.Add(labelDinAdgang);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLimitedEdition";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
