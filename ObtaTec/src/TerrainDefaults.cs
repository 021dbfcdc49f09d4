/*
 * Defines a hand-built typed DataSet whose three tables are created once in the constructor and
 * exposed through read-only properties. The Defaults and dtFilesTemp tables have typed rows whose
 * properties cast the stored object, so a DBNull cell throws when read through them;
 * ImportPointsFromExcel rows are plain DataRow objects. GetOrAddDefaultsRow supplies the Defaults
 * row on first use. Each table overrides CreateInstance so that copies keep the table's class, and
 * the two typed tables also override NewRowFromBuilder and GetRowType so that NewRow returns their
 * row class.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObtaTec
{
    /// <summary>
    /// The program's settings and the import dialog's working tables. Defaults holds one row of
    /// settings, bound by the main window, Settings and frmCS. dtFilesTemp lists the point files
    /// chosen for an import. ImportPointsFromExcel holds the rows read from Excel files.
    /// The tables are made by the constructor. Reading XML into the set keeps these same table
    /// objects, so the typed properties stay valid after ReadXml or XmlSerializer.
    /// </summary>
    public class TerrainDefaults : DataSet
    {
        /// <summary>
        /// Number of cell columns (C1..C6) in ImportPointsFromExcel. BL reads the description
        /// cell at index D - 1, so six cells cover a D column up to the sixth.
        /// </summary>
        public const int ExcelCellColumns = 6;

        /// <summary>
        /// Set once in the constructor and never replaced; the properties below return these same
        /// objects.
        /// </summary>
        private DefaultsDataTable tableDefaults;
        private dtFilesTempDataTable tabledtFilesTemp;
        private ImportPointsFromExcelDataTable tableImportPointsFromExcel;

        public TerrainDefaults()
        {
            this.DataSetName = "TerrainDefaults";
            this.tableDefaults = new DefaultsDataTable();
            this.tabledtFilesTemp = new dtFilesTempDataTable();
            this.tableImportPointsFromExcel = new ImportPointsFromExcelDataTable();
            // The order of adding fixes Tables[0], [1] and [2] as Defaults, dtFilesTemp and
            // ImportPointsFromExcel.
            this.Tables.Add(this.tableDefaults);
            this.Tables.Add(this.tabledtFilesTemp);
            this.Tables.Add(this.tableImportPointsFromExcel);
        }

        /// <summary>
        /// Read-only, so callers work with the table object but cannot swap it.
        /// </summary>
        public DefaultsDataTable Defaults
        {
            get { return this.tableDefaults; }
        }

        public dtFilesTempDataTable dtFilesTemp
        {
            get { return this.tabledtFilesTemp; }
        }

        public ImportPointsFromExcelDataTable ImportPointsFromExcel
        {
            get { return this.tableImportPointsFromExcel; }
        }

        /// <summary>
        /// Returns the first Defaults row of ds. If the table is empty, it first adds one row of
        /// working values and accepts it, so a later RejectChanges does not remove it.
        /// </summary>
        public static DefaultsRow GetOrAddDefaultsRow(TerrainDefaults ds)
        {
            // An existing first row is returned as it is. Its values are neither checked nor
            // filled in, so a cell of that row left DBNull still throws when its property is read.
            if (ds.Defaults.Rows.Count > 0) return ds.Defaults[0];

            // NewDefaultsRow makes a detached row, which joins the table only at AddDefaultsRow
            // below.
            DefaultsRow row = ds.Defaults.NewDefaultsRow();
            // Every column gets a value here, because each typed getter casts its cell and would
            // throw InvalidCastException on DBNull.
            row.SR = 0;
            row.CI = 1;
            row.TextHgt = 0.3;
            row.DrawCS = false;
            // The path is the folder of the running executable (Application.StartupPath) with a
            // backslash and a file name appended.
            row.LPFile = Application.StartupPath + @"\LevelPads.csv";
            row.LPBC = 6;
            row.LPSI = 3;
            row.FEFile = Application.StartupPath + @"\Foundations.csv";
            row.FEC = 0.5;
            row.FED = 1;
            row.PSFile = Application.StartupPath + @"\Profiles.csv";
            row.PSI = 5;
            row.PSRSpace = 10;
            row.PSTLOffset = 10;
            row.PSTBOffset = 10;
            row.Nrt = 10;
            row.Est = 5;
            row.GridSpace = 10;
            row.CSTxtHgt = 0.3;
            row.GraphType = "Standard";
            row.ColPerRow = 10;
            row.SF = 1;
            row.VM = 10;
            row.RS = 10;
            row.SectionInt = 30;
            row.CSIntv = 1;
            row.CSWidth = 30;
            row.PMode = "Nodes";
            row.StartChainage = 0;
            // Three colours, each stored as an R, G, B triple of ints.
            row.ISCR = 0; row.ISCG = 255; row.ISCB = 0;
            row.LPSCR = 255; row.LPSCG = 255; row.LPSCB = 0;
            row.FSCR = 255; row.FSCG = 0; row.FSCB = 0;
            ds.Defaults.AddDefaultsRow(row);
            // AcceptChanges marks the new row Unchanged. The table was empty before, so this is
            // the only row affected.
            ds.Defaults.AcceptChanges();
            return row;
        }

        public class DefaultsDataTable : DataTable
        {
            /// <summary>
            /// Each column type must match the cast in its DefaultsRow property. An int column such
            /// as ColPerRow read through a double property, or the reverse, would throw when
            /// unboxed.
            /// </summary>
            public DefaultsDataTable()
                : base("Defaults")
            {
                // Contour interval and scan radius (main window).
                this.Columns.Add("CI", typeof(double));
                this.Columns.Add("SR", typeof(double));
                // Settings: text height and the surface colours.
                this.Columns.Add("TextHgt", typeof(double));
                this.Columns.Add("ISCR", typeof(int));
                this.Columns.Add("ISCG", typeof(int));
                this.Columns.Add("ISCB", typeof(int));
                this.Columns.Add("LPSCR", typeof(int));
                this.Columns.Add("LPSCG", typeof(int));
                this.Columns.Add("LPSCB", typeof(int));
                this.Columns.Add("FSCR", typeof(int));
                this.Columns.Add("FSCG", typeof(int));
                this.Columns.Add("FSCB", typeof(int));
                // Settings: level pads.
                this.Columns.Add("DrawCS", typeof(bool));
                this.Columns.Add("LPFile", typeof(string));
                this.Columns.Add("LPBC", typeof(double));
                this.Columns.Add("LPSI", typeof(double));
                // Settings: foundations.
                this.Columns.Add("FEFile", typeof(string));
                this.Columns.Add("FEC", typeof(double));
                this.Columns.Add("FED", typeof(double));
                // Settings: L-profiles.
                this.Columns.Add("PSFile", typeof(string));
                this.Columns.Add("PSI", typeof(double));
                this.Columns.Add("PSRSpace", typeof(double));
                this.Columns.Add("PSTLOffset", typeof(double));
                this.Columns.Add("PSTBOffset", typeof(double));
                // Settings: grid spacing (northing and easting intervals).
                this.Columns.Add("Nrt", typeof(double));
                this.Columns.Add("Est", typeof(double));
                // Settings and frmCS: C-profiles.
                this.Columns.Add("GridSpace", typeof(double));
                this.Columns.Add("CSTxtHgt", typeof(double));
                this.Columns.Add("GraphType", typeof(string));
                this.Columns.Add("ColPerRow", typeof(int));
                this.Columns.Add("SF", typeof(double));
                this.Columns.Add("VM", typeof(double));
                this.Columns.Add("RS", typeof(double));
                this.Columns.Add("SectionInt", typeof(double));
                this.Columns.Add("CSIntv", typeof(double));
                this.Columns.Add("CSWidth", typeof(double));
                this.Columns.Add("PMode", typeof(string));
                this.Columns.Add("StartChainage", typeof(double));
            }

            /// <summary>
            /// Casts the plain row. Throws IndexOutOfRangeException when the index is past the last
            /// row, as on an empty table.
            /// </summary>
            public DefaultsRow this[int index]
            {
                get { return (DefaultsRow)this.Rows[index]; }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder below builds DefaultsRow objects.
            /// </summary>
            public DefaultsRow NewDefaultsRow()
            {
                return (DefaultsRow)this.NewRow();
            }

            public void AddDefaultsRow(DefaultsRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// DataTable calls this when it clones or copies the table, so the copy is again a
            /// DefaultsDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DefaultsDataTable();
            }

            /// <summary>
            /// NewRow goes through here, which makes every row of this table a DefaultsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DefaultsRow(builder);
            }

            /// <summary>
            /// Reports the row class so that row arrays made by the table match what
            /// NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(DefaultsRow);
            }
        }

        /// <summary>
        /// Each property reads and writes the column of the same name. A getter throws
        /// InvalidCastException when its cell is DBNull.
        /// </summary>
        public class DefaultsRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly cannot build a row directly; the table
            /// builds rows through NewRowFromBuilder.
            /// </summary>
            internal DefaultsRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public double CI { get { return (double)this["CI"]; } set { this["CI"] = value; } }
            public double SR { get { return (double)this["SR"]; } set { this["SR"] = value; } }
            public double TextHgt { get { return (double)this["TextHgt"]; } set { this["TextHgt"] = value; } }
            public int ISCR { get { return (int)this["ISCR"]; } set { this["ISCR"] = value; } }
            public int ISCG { get { return (int)this["ISCG"]; } set { this["ISCG"] = value; } }
            public int ISCB { get { return (int)this["ISCB"]; } set { this["ISCB"] = value; } }
            public int LPSCR { get { return (int)this["LPSCR"]; } set { this["LPSCR"] = value; } }
            public int LPSCG { get { return (int)this["LPSCG"]; } set { this["LPSCG"] = value; } }
            public int LPSCB { get { return (int)this["LPSCB"]; } set { this["LPSCB"] = value; } }
            public int FSCR { get { return (int)this["FSCR"]; } set { this["FSCR"] = value; } }
            public int FSCG { get { return (int)this["FSCG"]; } set { this["FSCG"] = value; } }
            public int FSCB { get { return (int)this["FSCB"]; } set { this["FSCB"] = value; } }
            public bool DrawCS { get { return (bool)this["DrawCS"]; } set { this["DrawCS"] = value; } }
            public string LPFile { get { return (string)this["LPFile"]; } set { this["LPFile"] = value; } }
            public double LPBC { get { return (double)this["LPBC"]; } set { this["LPBC"] = value; } }
            public double LPSI { get { return (double)this["LPSI"]; } set { this["LPSI"] = value; } }
            public string FEFile { get { return (string)this["FEFile"]; } set { this["FEFile"] = value; } }
            public double FEC { get { return (double)this["FEC"]; } set { this["FEC"] = value; } }
            public double FED { get { return (double)this["FED"]; } set { this["FED"] = value; } }
            public string PSFile { get { return (string)this["PSFile"]; } set { this["PSFile"] = value; } }
            public double PSI { get { return (double)this["PSI"]; } set { this["PSI"] = value; } }
            public double PSRSpace { get { return (double)this["PSRSpace"]; } set { this["PSRSpace"] = value; } }
            public double PSTLOffset { get { return (double)this["PSTLOffset"]; } set { this["PSTLOffset"] = value; } }
            public double PSTBOffset { get { return (double)this["PSTBOffset"]; } set { this["PSTBOffset"] = value; } }
            public double Nrt { get { return (double)this["Nrt"]; } set { this["Nrt"] = value; } }
            public double Est { get { return (double)this["Est"]; } set { this["Est"] = value; } }
            public double GridSpace { get { return (double)this["GridSpace"]; } set { this["GridSpace"] = value; } }
            public double CSTxtHgt { get { return (double)this["CSTxtHgt"]; } set { this["CSTxtHgt"] = value; } }
            public string GraphType { get { return (string)this["GraphType"]; } set { this["GraphType"] = value; } }
            public int ColPerRow { get { return (int)this["ColPerRow"]; } set { this["ColPerRow"] = value; } }
            public double SF { get { return (double)this["SF"]; } set { this["SF"] = value; } }
            public double VM { get { return (double)this["VM"]; } set { this["VM"] = value; } }
            public double RS { get { return (double)this["RS"]; } set { this["RS"] = value; } }
            public double SectionInt { get { return (double)this["SectionInt"]; } set { this["SectionInt"] = value; } }
            public double CSIntv { get { return (double)this["CSIntv"]; } set { this["CSIntv"] = value; } }
            public double CSWidth { get { return (double)this["CSWidth"]; } set { this["CSWidth"] = value; } }
            public string PMode { get { return (string)this["PMode"]; } set { this["PMode"] = value; } }
            public double StartChainage { get { return (double)this["StartChainage"]; } set { this["StartChainage"] = value; } }
        }

        /// <summary>
        /// One row for each point file of an import: its ID, path and extension, and the 1-based
        /// columns of P, N, E, Z and D in the file (0 = not in the file).
        /// </summary>
        public class dtFilesTempDataTable : DataTable
        {
            public dtFilesTempDataTable()
                : base("dtFilesTemp")
            {
                // ID counts from 1 in steps of 1: three added files get 1, 2 and 3, and removing a
                // row does not free its ID for reuse.
                DataColumn colID = this.Columns.Add("ID", typeof(int));
                colID.AutoIncrement = true;
                colID.AutoIncrementSeed = 1;
                colID.AutoIncrementStep = 1;
                this.Columns.Add("FileName", typeof(string));
                this.Columns.Add("Ext", typeof(string));
                // Int columns, so text that is not a number fails to store and raises the grid's
                // DataError, while an emptied cell stores DBNull.
                this.Columns.Add("P", typeof(int));
                this.Columns.Add("N", typeof(int));
                this.Columns.Add("E", typeof(int));
                this.Columns.Add("Z", typeof(int));
                this.Columns.Add("D", typeof(int));
            }

            public dtFilesTempRow this[int index]
            {
                get { return (dtFilesTempRow)this.Rows[index]; }
            }

            public dtFilesTempRow NewdtFilesTempRow()
            {
                return (dtFilesTempRow)this.NewRow();
            }

            /// <summary>
            /// ID is not a parameter because AutoIncrement assigns it when the row is created.
            /// Example: AdddtFilesTempRow(path, ".xlsx", 0, 1, 2, 3, 4) stores P = 0 and N, E, Z, D
            /// = 1, 2, 3, 4.
            /// </summary>
            public dtFilesTempRow AdddtFilesTempRow(string FileName, string Ext, int P, int N, int E, int Z, int D)
            {
                dtFilesTempRow row = this.NewdtFilesTempRow();
                row.FileName = FileName;
                row.Ext = Ext;
                row.P = P;
                row.N = N;
                row.E = E;
                row.Z = Z;
                row.D = D;
                // Adding to Rows raises list-change events, so a grid bound to this table shows
                // the new row at once.
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Clones and copies stay dtFilesTempDataTable with the same columns and ID settings.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new dtFilesTempDataTable();
            }

            /// <summary>
            /// Makes NewRow return dtFilesTempRow, so the casts in the indexer and
            /// NewdtFilesTempRow hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtFilesTempRow(builder);
            }

            /// <summary>
            /// Matches the class that NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(dtFilesTempRow);
            }
        }

        /// <summary>
        /// The getters cast straight to int or string, so reading P..D of a row whose cell was
        /// emptied throws. Read such cells through the indexer instead.
        /// </summary>
        public class dtFilesTempRow : DataRow
        {
            internal dtFilesTempRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
            public string FileName { get { return (string)this["FileName"]; } set { this["FileName"] = value; } }
            public string Ext { get { return (string)this["Ext"]; } set { this["Ext"] = value; } }
            /// <summary>
            /// P, N, E, Z and D are 1-based column numbers; 0 marks a value absent from the file.
            /// </summary>
            public int P { get { return (int)this["P"]; } set { this["P"] = value; } }
            public int N { get { return (int)this["N"]; } set { this["N"] = value; } }
            public int E { get { return (int)this["E"]; } set { this["E"] = value; } }
            public int Z { get { return (int)this["Z"]; } set { this["Z"] = value; } }
            public int D { get { return (int)this["D"]; } set { this["D"] = value; } }
        }

        /// <summary>
        /// One row for each sheet row of an Excel point file. C1..C6 hold the row's first cells in
        /// the sheet's column order, so BL's CurrentRow[Description] reads the description cell.
        /// N, E and Z are the values picked by the file's column map. IPID is the ID of the file's
        /// dtFilesTemp row.
        /// </summary>
        public class ImportPointsFromExcelDataTable : DataTable
        {
            /// <summary>
            /// There is no typed row class here: rows are plain DataRow objects and their cells are
            /// set by column name.
            /// </summary>
            public ImportPointsFromExcelDataTable()
                : base("ImportPointsFromExcel")
            {
                // Builds the names C1..C6 from ExcelCellColumns. ReadExcelRows writes cells under
                // the same "C" + number form, so changing the constant changes both ends.
                for (int i = 1; i <= ExcelCellColumns; i++)
                    this.Columns.Add("C" + i, typeof(string));
                // N, E and Z hold the parsed numbers as double, separate from the text copies in
                // the C columns.
                this.Columns.Add("N", typeof(double));
                this.Columns.Add("E", typeof(double));
                this.Columns.Add("Z", typeof(double));
                // A plain int column; no DataRelation links it to dtFilesTemp.ID in this set.
                this.Columns.Add("IPID", typeof(int));
            }

            /// <summary>
            /// Clones and copies stay ImportPointsFromExcelDataTable with the same columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ImportPointsFromExcelDataTable();
            }
        }
    }
}
