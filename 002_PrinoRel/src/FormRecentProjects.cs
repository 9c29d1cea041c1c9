/*
 * Lists recent projects in a read-only, full-row-select grid and opens one through the shell on a
 * double-click or on Return over the current row. Both handlers build the path from the folder and
 * file-name cells plus an .xlsm extension. If starting fails, they show a message and drop that
 * row, then close the form. On load, the form is widened to the summed column widths.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PrinoRel {
    public class FormRecentProjects : Form {
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnProgram;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFilnavn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSti;
        public System.Windows.Forms.DataGridView dataGridViewRecentProjects;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dato;
        private System.ComponentModel.IContainer components = null;

        public FormRecentProjects() {
            InitializeComponent();
        }

        /// <summary>
        /// Sums the current column widths plus a fixed 25; with the designer widths 52+47+25+76 it
        /// returns 225, though AllCells autosizing can change those widths once rows are filled.
        /// </summary>
        public int getGridWidth() {
            int width = 25;
            for (int i = 0; i < dataGridViewRecentProjects.Columns.Count; i++) {
                width += dataGridViewRecentProjects.Columns[i].Width;
            }

            dataGridViewRecentProjects.Width = width;
            return width;
        }

        public void FormRecentProjects_Load(object sender, EventArgs e) {
            Width = getGridWidth();
            dataGridViewRecentProjects.ClearSelection();
        }

        private void dataGridViewRecentProjects_CellDoubleClick(object sender,
            DataGridViewCellEventArgs e) {
            // A row index of -1 is the column header, so nothing opens, but Close below still
            // runs.
            int index = e.RowIndex;
            if (index >= 0) {
                DataGridViewRow datagridviewRow = dataGridViewRecentProjects.Rows[index];
                // Cells[2] is the folder and Cells[1] the name without extension, so C:\Proj and
                // Plan give C:\Proj\Plan.xlsm.
                string fileName = datagridviewRow.Cells[2].Value.ToString() + "\\" +
                                  datagridviewRow.Cells[1].Value.ToString() + ".xlsm";
                var proc = new Process();
                try {
                    proc.StartInfo = new ProcessStartInfo(fileName);
                    proc.Start();
                } catch {
                    MessageBox.Show("Filen " + fileName +
                                    " kunne ikke findes på filplaceringen.");
                    dataGridViewRecentProjects.Rows.RemoveAt(dataGridViewRecentProjects
                        .SelectedRows[0].Index);
                }
            }
            Close();
        }

        private void dataGridViewRecentProjects_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Return) && dataGridViewRecentProjects.CurrentRow != null) {
                // Uses the current row, not the selection; an empty grid has none.
                DataGridViewRow datagridviewRow =
                    dataGridViewRecentProjects.CurrentRow;
                string fileName = datagridviewRow.Cells[2].Value.ToString() + "\\" +
                                  datagridviewRow.Cells[1].Value.ToString() + ".xlsm";
                var proc = new Process();
                try {
                    proc.StartInfo = new ProcessStartInfo(fileName);
                    proc.Start();
                } catch {
                    MessageBox.Show("Filen " + fileName +
                                    " kunne ikke findes på filplaceringen.");
                    dataGridViewRecentProjects.Rows.RemoveAt(datagridviewRow.Index);
                }

                // Stops the grid from handling Return itself, which would move the current cell
                // down a row.
                e.SuppressKeyPress = true;
                Close();
            }
        }


        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(FormRecentProjects));
            dataGridViewRecentProjects = new DataGridView();
            ColumnProgram = new DataGridViewTextBoxColumn();
            ColumnFilnavn = new DataGridViewTextBoxColumn();
            ColumnSti = new DataGridViewTextBoxColumn();
            Dato = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridViewRecentProjects).BeginInit();
            SuspendLayout();
            //dataGridViewRecentProjects
            dataGridViewRecentProjects.AllowUserToAddRows = false;
            dataGridViewRecentProjects.AllowUserToDeleteRows = false;
            dataGridViewRecentProjects.AllowUserToResizeColumns = false;
            dataGridViewRecentProjects.AllowUserToResizeRows = false;
            dataGridViewRecentProjects.AutoSizeColumnsMode =
                DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewRecentProjects.BackgroundColor =
                System.Drawing.SystemColors.Control;
            dataGridViewRecentProjects.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewRecentProjects.Columns.AddRange(
                new DataGridViewColumn[] {ColumnProgram, ColumnFilnavn,
                    ColumnSti, Dato});
            dataGridViewRecentProjects.Dock = DockStyle.Fill;
            dataGridViewRecentProjects.GridColor = System.Drawing.SystemColors.Control;
            dataGridViewRecentProjects.Location = new System.Drawing.Point(0, 0);
            dataGridViewRecentProjects.Name = "dataGridViewRecentProjects";
            dataGridViewRecentProjects.ReadOnly = true;
            dataGridViewRecentProjects.RowHeadersVisible = false;
            dataGridViewRecentProjects.RowHeadersWidthSizeMode =
                DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewRecentProjects.SelectionMode =
                DataGridViewSelectionMode.FullRowSelect;
            dataGridViewRecentProjects.Size = new System.Drawing.Size(288, 250);
            dataGridViewRecentProjects.TabIndex = 68;
            dataGridViewRecentProjects.TabStop = false;
            dataGridViewRecentProjects.CellDoubleClick +=
                dataGridViewRecentProjects_CellDoubleClick;
            dataGridViewRecentProjects.KeyDown += dataGridViewRecentProjects_KeyDown;

            //ColumnProgram
            ColumnProgram.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ColumnProgram.HeaderText = "Program";
            ColumnProgram.Name = "ColumnProgram";
            ColumnProgram.ReadOnly = true;
            ColumnProgram.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColumnProgram.Width = 52;

            //ColumnFilnavn
            ColumnFilnavn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ColumnFilnavn.HeaderText = "Filnavn";
            ColumnFilnavn.Name = "ColumnFilnavn";
            ColumnFilnavn.ReadOnly = true;
            ColumnFilnavn.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColumnFilnavn.Width = 47;

            //ColumnSti
            ColumnSti.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ColumnSti.HeaderText = "Sti";
            ColumnSti.Name = "ColumnSti";
            ColumnSti.ReadOnly = true;
            ColumnSti.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColumnSti.Width = 25;

            //Dato
            Dato.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Dato.HeaderText = "Senest åbnet";
            Dato.Name = "Dato";
            Dato.ReadOnly = true;
            Dato.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dato.Width = 76;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(288, 250);
            Controls.Add(dataGridViewRecentProjects);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormRecentProjects";
            Text = "Seneste Projekter";
            Load += FormRecentProjects_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridViewRecentProjects).EndInit();
            ResumeLayout(false);
        }
    }
}
