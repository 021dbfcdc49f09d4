/*
 * Lets the user pick point files and edit each file's column map in a grid, then loads the rows of
 * the non-CSV files on OK. The grid edits the shared frmObtaTec.dsTempDefaults.dtFilesTemp table
 * through bsFiles, so each add, remove and cell edit goes into that table at once. OK runs three
 * steps in order: empty column cells become 0, CheckFiles must return null, and ReadExcelFiles
 * refills ImportPointsFromExcel. Only when all three pass does the form close with
 * DialogResult.OK; otherwise a message shows and the dialog stays open.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;
using TerrainLib;

namespace ObtaTec
{
    /// <summary>
    /// The Import Points dialog. It lists the point files of frmObtaTec.dsTempDefaults.dtFilesTemp
    /// with their extension and the 1-based columns of P, N, E, Z and D (0 = not in the file).
    /// On OK the rows of the Excel files are read into ImportPointsFromExcel; the caller then
    /// imports every file of dtFilesTemp.
    /// </summary>
    public class ImportPoints : Form
    {
        /// <summary>
        /// Owns bsFiles, which is created with this container, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The five column-map names. CheckFiles and btnOK_Click walk them so that P and D get the
        /// same null and sign handling as N, E and Z.
        /// </summary>
        private static readonly string[] ColumnNames = { "P", "N", "E", "Z", "D" };

        public ImportPoints()
        {
            InitializeComponent();
            // Bound to the shared table itself, so the grid shows whatever rows that table already
            // holds, and the caller reads the edits from it.
            this.bsFiles.DataSource = frmObtaTec.dsTempDefaults.dtFilesTemp;
        }

        /// <summary>
        /// Returns the message that refuses OK for these files, or null when they can be imported.
        /// An empty column number counts as 0.
        /// </summary>
        public static string CheckFiles(TerrainDefaults.dtFilesTempDataTable files)
        {
            if (files.Rows.Count == 0)
                return "Add at least one point file.";
            foreach (TerrainDefaults.dtFilesTempRow file in files.Rows)
            {
                foreach (string name in ColumnNames)
                {
                    // All five names are checked here, so a file with a negative P or D is refused
                    // even though those columns may be 0.
                    if (ColumnNumber(file, name) < 0)
                        return "The column numbers of '" + file.FileName + "' cannot be negative.";
                }
                // Only P and D may be 0. Example: N = 1, E = 2, Z = 0 returns this message, and
                // the first failing file in row order is the one named.
                if (ColumnNumber(file, "N") == 0 || ColumnNumber(file, "E") == 0 || ColumnNumber(file, "Z") == 0)
                    return "'" + file.FileName + "' has no N, E or Z column. Give the column numbers of the Northing, Easting and Elevation.";
            }
            return null;
        }

        /// <summary>
        /// Clears ImportPointsFromExcel and reads into it the rows of every file of dtFilesTemp
        /// that is not a CSV file.
        /// </summary>
        public static void ReadExcelFiles(TerrainDefaults ds)
        {
            // Cleared first so that a repeated OK does not leave duplicate or stale rows.
            ds.ImportPointsFromExcel.Rows.Clear();
            foreach (TerrainDefaults.dtFilesTempRow file in ds.dtFilesTemp.Rows)
            {
                // The extension is lowercased before the comparison, so '.CSV' also skips the
                // reader; any other extension goes to the Excel reader.
                if (file.Ext.ToLower() != ".csv") ReadExcelRows(file, ds);
            }
        }

        /// <summary>
        /// Reads the first sheet of the file into ImportPointsFromExcel under the file's ID: each
        /// row's first cells, in the sheet's column order, into C1..C6, and the N, E and Z that the
        /// file's column map picks. A row whose N, E or Z is not a number (a header) is skipped.
        /// With no D column, C6 is left blank.
        /// </summary>
        public static void ReadExcelRows(TerrainDefaults.dtFilesTempRow file, TerrainDefaults ds)
        {
            DataTable table = ds.ImportPointsFromExcel;
            int n = ColumnNumber(file, "N") - 1;
            int e = ColumnNumber(file, "E") - 1;
            int z = ColumnNumber(file, "Z") - 1;
            // D = 0 gives 5 cells (C1..C5); any other D gives 6.
            int cells = ColumnNumber(file, "D") == 0 ? TerrainDefaults.ExcelCellColumns - 1 : TerrainDefaults.ExcelCellColumns;

            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing. The stream and reader are disposed even when reading throws, and the
            // exception goes on to btnOK_Click.
            using (FileStream stream = File.Open(file.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // Only the first sheet is read, because the loop never moves on to the next result
                // set.
                while (reader.Read())
                {
                    double north, east, elevation;
                    if (!ToDouble(reader, n, out north) || !ToDouble(reader, e, out east) || !ToDouble(reader, z, out elevation))
                        continue;

                    DataRow row = table.NewRow();
                    // Also bounded by FieldCount, so a row shorter than cells leaves the remaining
                    // C columns DBNull instead of reading past its end.
                    for (int i = 0; i < cells && i < reader.FieldCount; i++)
                    {
                        object value = reader.GetValue(i);
                        // Non-null values are stored as invariant-culture text, so a numeric cell
                        // 12.5 becomes "12.5" whatever the user's culture.
                        if (value != null) row["C" + (i + 1)] = Convert.ToString(value, CultureInfo.InvariantCulture);
                    }
                    row["N"] = north;
                    row["E"] = east;
                    row["Z"] = elevation;
                    row["IPID"] = file.ID;
                    table.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Reads through the untyped indexer rather than the typed property, whose int cast would
        /// throw on an emptied cell; DBNull becomes 0.
        /// </summary>
        private static int ColumnNumber(DataRow file, string name)
        {
            object value = file[name];
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private static bool ToDouble(IExcelDataReader reader, int index, out double result)
        {
            result = 0;
            // Column 0 (index -1) or an index past the row's end counts as not a number.
            if (index < 0 || index >= reader.FieldCount) return false;
            object value = reader.GetValue(index);
            if (value == null) return false;
            // Text cells are parsed in the current culture, so with a comma decimal separator
            // "12,5" gives 12.5. Header text fails, so the row is skipped.
            if (value is string)
                return double.TryParse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture, out result);
            try
            {
                // Any other cell type converts directly. A value that cannot convert, such as a
                // date, throws and counts as not a number.
                result = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.ofdPoints.ShowDialog(this) != DialogResult.OK) return;
            TerrainDefaults.dtFilesTempDataTable files = frmObtaTec.dsTempDefaults.dtFilesTemp;
            // Each chosen file gets its own row and a new ID, even when the same path is already
            // listed.
            foreach (string fileName in this.ofdPoints.FileNames)
            {
                // The layout of the points files that the program saves: N, E, Z, D.
                files.AdddtFilesTempRow(fileName, Path.GetExtension(fileName).ToLower(), 0, 1, 2, 3, 4);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.dgvFiles.EndEdit();
            this.bsFiles.EndEdit();
            TerrainDefaults.dtFilesTempDataTable files = frmObtaTec.dsTempDefaults.dtFilesTemp;
            foreach (DataGridViewRow gridRow in this.dgvFiles.SelectedRows)
            {
                DataRowView view = gridRow.DataBoundItem as DataRowView;
                // Removed outright, not marked deleted, so the caller's loop over Rows never meets
                // a deleted row.
                if (view != null) files.Rows.Remove(view.Row);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so the value just typed reaches the table before it
            // is checked.
            this.dgvFiles.EndEdit();
            this.bsFiles.EndEdit();
            TerrainDefaults ds = frmObtaTec.dsTempDefaults;
            // BL converts every column number, so an emptied cell is stored as 0.
            foreach (DataRow file in ds.dtFilesTemp.Rows)
            {
                foreach (string name in ColumnNames)
                {
                    if (file[name] == DBNull.Value) file[name] = 0;
                }
            }

            string message = CheckFiles(ds.dtFilesTemp);
            if (message != null)
            {
                BL.wMsgBox(message);
                return;
            }
            // A read failure, such as a missing or locked file or an unreadable format, is shown
            // and keeps the dialog open. ImportPointsFromExcel may then hold the rows of the files
            // read before the failure.
            try
            {
                ReadExcelFiles(ds);
            }
            catch (Exception ex)
            {
                BL.eMsgBox("The Excel files could not be read: " + ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgvFiles_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Suppresses the exception raised when typed text cannot be stored in an int column,
            // and shows a hint instead.
            e.ThrowException = false;
            BL.wMsgBox("Enter the column number of the value in the file, or 0 if it is not in the file.");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the seven listed columns, each tied
        /// to a table column by DataPropertyName. ID is not shown, and FileName and Ext are
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvFiles = new System.Windows.Forms.DataGridView();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsFiles = new System.Windows.Forms.BindingSource(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblColumns = new System.Windows.Forms.Label();
            this.ofdPoints = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFiles
            // 
            this.dgvFiles.AllowUserToAddRows = false;
            this.dgvFiles.AllowUserToDeleteRows = false;
            this.dgvFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFiles.AutoGenerateColumns = false;
            this.dgvFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colExt,
            this.colP,
            this.colN,
            this.colE,
            this.colZ,
            this.colD});
            this.dgvFiles.DataSource = this.bsFiles;
            this.dgvFiles.Location = new System.Drawing.Point(5, 5);
            this.dgvFiles.Name = "dgvFiles";
            this.dgvFiles.RowHeadersWidth = 20;
            this.dgvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiles.Size = new System.Drawing.Size(530, 170);
            this.dgvFiles.TabIndex = 0;
            this.dgvFiles.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvFiles_DataError);
            // 
            // colFileName
            // 
            this.colFileName.DataPropertyName = "FileName";
            this.colFileName.HeaderText = "File";
            this.colFileName.Name = "colFileName";
            this.colFileName.ReadOnly = true;
            this.colFileName.Width = 260;
            // 
            // colExt
            // 
            this.colExt.DataPropertyName = "Ext";
            this.colExt.HeaderText = "Type";
            this.colExt.Name = "colExt";
            this.colExt.ReadOnly = true;
            this.colExt.Width = 45;
            // 
            // colP
            // 
            this.colP.DataPropertyName = "P";
            this.colP.HeaderText = "P";
            this.colP.Name = "colP";
            this.colP.Width = 40;
            // 
            // colN
            // 
            this.colN.DataPropertyName = "N";
            this.colN.HeaderText = "N";
            this.colN.Name = "colN";
            this.colN.Width = 40;
            // 
            // colE
            // 
            this.colE.DataPropertyName = "E";
            this.colE.HeaderText = "E";
            this.colE.Name = "colE";
            this.colE.Width = 40;
            // 
            // colZ
            // 
            this.colZ.DataPropertyName = "Z";
            this.colZ.HeaderText = "Z";
            this.colZ.Name = "colZ";
            this.colZ.Width = 40;
            // 
            // colD
            // 
            this.colD.DataPropertyName = "D";
            this.colD.HeaderText = "D";
            this.colD.Name = "colD";
            this.colD.Width = 40;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(5, 200);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add...";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemove.Location = new System.Drawing.Point(86, 200);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(379, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(460, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblColumns
            // 
            this.lblColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblColumns.AutoSize = true;
            this.lblColumns.Location = new System.Drawing.Point(5, 180);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(420, 13);
            this.lblColumns.TabIndex = 5;
            this.lblColumns.Text = "Column of Point no., Northing, Easting, Elevation and Description (0 = not in the file)";
            // 
            // ofdPoints
            // 
            this.ofdPoints.Filter = "Point Files (*.csv, *.xls, *.xlsx)|*.csv;*.xls;*.xlsx|Comma Separated Values (*.csv)|*.csv|Excel Files (*.xls, *.xlsx)|*.xls;*.xlsx";
            this.ofdPoints.Multiselect = true;
            this.ofdPoints.Title = "Add Point Files";
            // 
            // ImportPoints
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(540, 228);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvFiles);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "ImportPoints";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Points";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DataGridView dgvFiles;
        private DataGridViewTextBoxColumn colFileName;
        private DataGridViewTextBoxColumn colExt;
        private DataGridViewTextBoxColumn colP;
        private DataGridViewTextBoxColumn colN;
        private DataGridViewTextBoxColumn colE;
        private DataGridViewTextBoxColumn colZ;
        private DataGridViewTextBoxColumn colD;
        private BindingSource bsFiles;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnOK;
        private Button btnCancel;
        private Label lblColumns;
        private OpenFileDialog ofdPoints;
    }
}
