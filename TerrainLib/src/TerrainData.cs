using System;
using System.Data;

namespace TerrainLib
{
    /// <summary>
    /// The terrain's tables, bound by name to the main window's grids. Every table has an
    /// auto-numbered ID (the grids hide it). The name column the grids show (Boundary, or Path in
    /// CProFile) is unique in every table but CrossSection, so adding a row under a name already
    /// used throws ConstraintException; the callers then retry with the next number. Tables and
    /// columns are found by name, so a Clone or Copy of the data set is typed as well.
    /// </summary>
    public class TerrainData : DataSet
    {
        /// <summary>
        /// Each table builds its own columns, so a new TerrainData is complete without a schema
        /// file.
        /// </summary>
        public TerrainData()
        {
            // Also the root element name when the set is written as XML.
            DataSetName = "TerrainData";
            Tables.Add(new BoundaryDataTable());
            Tables.Add(new FoundationBoundaryDataTable());
            Tables.Add(new ProfilesBoundaryDataTable());
            Tables.Add(new BreakLinesDataTable());
            Tables.Add(new CrossSectionDataTable());
            Tables.Add(new CProFileDataTable());
        }

        public BoundaryDataTable Boundary
        {
            // Tables[name] gives null when no table has that name. A table of that name but
            // another type makes the cast throw InvalidCastException. The same holds for the
            // properties below.
            get { return (BoundaryDataTable)Tables["Boundary"]; }
        }

        public FoundationBoundaryDataTable FoundationBoundary
        {
            get { return (FoundationBoundaryDataTable)Tables["FoundationBoundary"]; }
        }

        public ProfilesBoundaryDataTable ProfilesBoundary
        {
            get { return (ProfilesBoundaryDataTable)Tables["ProfilesBoundary"]; }
        }

        public BreakLinesDataTable BreakLines
        {
            get { return (BreakLinesDataTable)Tables["BreakLines"]; }
        }

        public CrossSectionDataTable CrossSection
        {
            get { return (CrossSectionDataTable)Tables["CrossSection"]; }
        }

        public CProFileDataTable CProFile
        {
            get { return (CProFileDataTable)Tables["CProFile"]; }
        }

        /// <summary>
        /// The level pads: each pad boundary polyline, its ground levels, its pad level and its cut
        /// and fill slopes (H:1V).
        /// </summary>
        public class BoundaryDataTable : DataTable
        {
            public BoundaryDataTable()
                : base("Boundary")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                // Seed 1 with the default step of 1 makes the first row ID 1 and the next ID 2.
                // IDs of deleted rows are not handed out again.
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                id.AllowDBNull = false;
                // Setting ID by hand to a value already in use throws ConstraintException.
                PrimaryKey = new DataColumn[] { id };
                // Case follows the table's CaseSensitive setting, which is false by default. So
                // "Pad1" and "PAD1" clash as well.
                Columns.Add("Boundary", typeof(string)).Unique = true;
                Columns.Add("H", typeof(string));
                Columns.Add("MinLevel", typeof(double));
                Columns.Add("MaxLevel", typeof(double));
                Columns.Add("Level", typeof(double));
                Columns.Add("Cut", typeof(double));
                Columns.Add("Fill", typeof(double));
            }

            public BoundaryRow AddBoundaryRow(string Boundary, string H, double MinLevel, double MaxLevel, double Level, double Cut, double Fill)
            {
                // NewRow goes through NewRowFromBuilder, which is what lets this cast hold.
                BoundaryRow row = (BoundaryRow)NewRow();
                row.Boundary = Boundary;
                row.H = H;
                row.MinLevel = MinLevel;
                row.MaxLevel = MaxLevel;
                row.Level = Level;
                row.Cut = Cut;
                row.Fill = Fill;
                // A duplicate Boundary throws here, and the row is not added.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Every row this table creates is a BoundaryRow through this override, including rows
            /// read from XML or copied.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BoundaryRow(builder);
            }

            /// <summary>
            /// The arrays that Select and GetErrors build use this type, so they can be cast to
            /// BoundaryRow[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BoundaryRow);
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy build the new table through this, so the copy stays a
                // BoundaryDataTable.
                return new BoundaryDataTable();
            }
        }

        /// <summary>
        /// Each getter casts the stored value, so reading a column that is still DBNull throws
        /// InvalidCastException. AddBoundaryRow sets every column but ID, which is numbered
        /// automatically.
        /// </summary>
        public class BoundaryRow : DataRow
        {
            internal BoundaryRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public string Boundary
            {
                get { return (string)this["Boundary"]; }
                set { this["Boundary"] = value; }
            }

            public string H
            {
                get { return (string)this["H"]; }
                set { this["H"] = value; }
            }

            public double MinLevel
            {
                get { return (double)this["MinLevel"]; }
                set { this["MinLevel"] = value; }
            }

            public double MaxLevel
            {
                get { return (double)this["MaxLevel"]; }
                set { this["MaxLevel"] = value; }
            }

            public double Level
            {
                get { return (double)this["Level"]; }
                set { this["Level"] = value; }
            }

            public double Cut
            {
                get { return (double)this["Cut"]; }
                set { this["Cut"] = value; }
            }

            public double Fill
            {
                get { return (double)this["Fill"]; }
                set { this["Fill"] = value; }
            }
        }

        /// <summary>
        /// The footings: each footing polyline, its ground levels, its excavation depth (Level),
        /// its cut and fill slopes and its plan area.
        /// </summary>
        public class FoundationBoundaryDataTable : DataTable
        {
            public FoundationBoundaryDataTable()
                : base("FoundationBoundary")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                id.AllowDBNull = false;
                PrimaryKey = new DataColumn[] { id };
                // Unique in the same way as Boundary in BoundaryDataTable: a duplicate throws
                // ConstraintException.
                Columns.Add("Boundary", typeof(string)).Unique = true;
                Columns.Add("H", typeof(string));
                Columns.Add("MinLevel", typeof(double));
                Columns.Add("MaxLevel", typeof(double));
                Columns.Add("Level", typeof(double));
                Columns.Add("Cut", typeof(double));
                Columns.Add("Fill", typeof(double));
                // Area is stored as given; nothing here checks it against the polyline.
                Columns.Add("Area", typeof(double));
            }

            public FoundationBoundaryRow AddFoundationBoundaryRow(string Boundary, string H, double MinLevel, double MaxLevel, double Level, double Cut, double Fill, double Area)
            {
                FoundationBoundaryRow row = (FoundationBoundaryRow)NewRow();
                row.Boundary = Boundary;
                row.H = H;
                row.MinLevel = MinLevel;
                row.MaxLevel = MaxLevel;
                row.Level = Level;
                row.Cut = Cut;
                row.Fill = Fill;
                row.Area = Area;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// As in BoundaryDataTable, this override, GetRowType and CreateInstance keep rows, row
            /// arrays and clones typed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FoundationBoundaryRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FoundationBoundaryRow);
            }

            protected override DataTable CreateInstance()
            {
                return new FoundationBoundaryDataTable();
            }
        }

        /// <summary>
        /// The getters throw InvalidCastException on DBNull, as in BoundaryRow.
        /// </summary>
        public class FoundationBoundaryRow : DataRow
        {
            internal FoundationBoundaryRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public string Boundary
            {
                get { return (string)this["Boundary"]; }
                set { this["Boundary"] = value; }
            }

            public string H
            {
                get { return (string)this["H"]; }
                set { this["H"] = value; }
            }

            public double MinLevel
            {
                get { return (double)this["MinLevel"]; }
                set { this["MinLevel"] = value; }
            }

            public double MaxLevel
            {
                get { return (double)this["MaxLevel"]; }
                set { this["MaxLevel"] = value; }
            }

            public double Level
            {
                get { return (double)this["Level"]; }
                set { this["Level"] = value; }
            }

            public double Cut
            {
                get { return (double)this["Cut"]; }
                set { this["Cut"] = value; }
            }

            public double Fill
            {
                get { return (double)this["Fill"]; }
                set { this["Fill"] = value; }
            }

            public double Area
            {
                get { return (double)this["Area"]; }
                set { this["Area"] = value; }
            }
        }

        /// <summary>
        /// The L-profile paths: each path polyline, its start chainage (SC), interval (I), vertical
        /// magnification (VM), scale factor (SF) and points mode.
        /// </summary>
        public class ProfilesBoundaryDataTable : DataTable
        {
            public ProfilesBoundaryDataTable()
                : base("ProfilesBoundary")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                id.AllowDBNull = false;
                PrimaryKey = new DataColumn[] { id };
                // Unique, so adding a second path under the same name throws ConstraintException.
                Columns.Add("Boundary", typeof(string)).Unique = true;
                Columns.Add("H", typeof(string));
                Columns.Add("SC", typeof(double));
                Columns.Add("I", typeof(double));
                Columns.Add("VM", typeof(double));
                Columns.Add("SF", typeof(double));
                Columns.Add("PMode", typeof(string));
            }

            /// <summary>
            /// Every column but ID is set here, so rows added this way never read DBNull.
            /// </summary>
            public ProfilesBoundaryRow AddProfilesBoundaryRow(string Boundary, string H, double SC, double I, double VM, double SF, string PMode)
            {
                ProfilesBoundaryRow row = (ProfilesBoundaryRow)NewRow();
                row.Boundary = Boundary;
                row.H = H;
                row.SC = SC;
                row.I = I;
                row.VM = VM;
                row.SF = SF;
                row.PMode = PMode;
                Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProfilesBoundaryRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProfilesBoundaryRow);
            }

            protected override DataTable CreateInstance()
            {
                return new ProfilesBoundaryDataTable();
            }
        }

        /// <summary>
        /// The getters throw InvalidCastException on DBNull, as in BoundaryRow.
        /// </summary>
        public class ProfilesBoundaryRow : DataRow
        {
            internal ProfilesBoundaryRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public string Boundary
            {
                get { return (string)this["Boundary"]; }
                set { this["Boundary"] = value; }
            }

            public string H
            {
                get { return (string)this["H"]; }
                set { this["H"] = value; }
            }

            public double SC
            {
                get { return (double)this["SC"]; }
                set { this["SC"] = value; }
            }

            public double I
            {
                get { return (double)this["I"]; }
                set { this["I"] = value; }
            }

            public double VM
            {
                get { return (double)this["VM"]; }
                set { this["VM"] = value; }
            }

            public double SF
            {
                get { return (double)this["SF"]; }
                set { this["SF"] = value; }
            }

            public string PMode
            {
                get { return (string)this["PMode"]; }
                set { this["PMode"] = value; }
            }
        }

        /// <summary>
        /// The break lines: each line or polyline, whether it is ignored, and its vertices as
        /// "x,y,z," repeated.
        /// </summary>
        public class BreakLinesDataTable : DataTable
        {
            public BreakLinesDataTable()
                : base("BreakLines")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                id.AllowDBNull = false;
                PrimaryKey = new DataColumn[] { id };
                Columns.Add("Boundary", typeof(string)).Unique = true;
                Columns.Add("H", typeof(string));
                // Ignore has no default value. A row added without it holds DBNull, and the Ignore
                // getter then throws.
                Columns.Add("Ignore", typeof(bool));
                // Each value is followed by a comma, the last one too: two vertices give
                // "1,2,3,4,5,6,".
                Columns.Add("Coordinates", typeof(string));
            }

            public BreakLinesRow AddBreakLinesRow(string Boundary, string H, bool Ignore, string Coordinates)
            {
                BreakLinesRow row = (BreakLinesRow)NewRow();
                row.Boundary = Boundary;
                row.H = H;
                row.Ignore = Ignore;
                row.Coordinates = Coordinates;
                Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BreakLinesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(BreakLinesRow);
            }

            protected override DataTable CreateInstance()
            {
                return new BreakLinesDataTable();
            }
        }

        /// <summary>
        /// The getters throw InvalidCastException on DBNull, as in BoundaryRow.
        /// </summary>
        public class BreakLinesRow : DataRow
        {
            internal BreakLinesRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public string Boundary
            {
                get { return (string)this["Boundary"]; }
                set { this["Boundary"] = value; }
            }

            public string H
            {
                get { return (string)this["H"]; }
                set { this["H"] = value; }
            }

            public bool Ignore
            {
                get { return (bool)this["Ignore"]; }
                set { this["Ignore"] = value; }
            }

            public string Coordinates
            {
                get { return (string)this["Coordinates"]; }
                set { this["Coordinates"] = value; }
            }
        }

        /// <summary>
        /// The cross-sections made along a path or a pad boundary: what they belong to, their
        /// chainage, the handle of what was drawn and their points as "x,y,z," repeated.
        /// </summary>
        public class CrossSectionDataTable : DataTable
        {
            public CrossSectionDataTable()
                : base("CrossSection")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                id.AllowDBNull = false;
                PrimaryKey = new DataColumn[] { id };
                // Not unique: many cross-sections share the name of the path or pad they belong
                // to.
                Columns.Add("Boundary", typeof(string));
                Columns.Add("Chainage", typeof(double));
                Columns.Add("H", typeof(string));
                // Same "x,y,z," layout as BreakLines.Coordinates.
                Columns.Add("Coordinates", typeof(string));
            }

            public CrossSectionRow AddCrossSectionRow(string Boundary, double Chainage, string H, string Coordinates)
            {
                CrossSectionRow row = (CrossSectionRow)NewRow();
                row.Boundary = Boundary;
                row.Chainage = Chainage;
                row.H = H;
                row.Coordinates = Coordinates;
                Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CrossSectionRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(CrossSectionRow);
            }

            protected override DataTable CreateInstance()
            {
                return new CrossSectionDataTable();
            }
        }

        /// <summary>
        /// The getters throw InvalidCastException on DBNull, as in BoundaryRow.
        /// </summary>
        public class CrossSectionRow : DataRow
        {
            internal CrossSectionRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public string Boundary
            {
                get { return (string)this["Boundary"]; }
                set { this["Boundary"] = value; }
            }

            public double Chainage
            {
                get { return (double)this["Chainage"]; }
                set { this["Chainage"] = value; }
            }

            public string H
            {
                get { return (string)this["H"]; }
                set { this["H"] = value; }
            }

            public string Coordinates
            {
                get { return (string)this["Coordinates"]; }
                set { this["Coordinates"] = value; }
            }
        }

        /// <summary>
        /// The C-profile paths: each path polyline (Path is its name), its start chainage (SC),
        /// longitudinal interval (LI), vertical magnification (VM), scale factor (SF), points mode,
        /// cross interval (CI), section width, and the path's handle and polyline object.
        /// </summary>
        public class CProFileDataTable : DataTable
        {
            public CProFileDataTable()
                : base("CProFile")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                id.AllowDBNull = false;
                PrimaryKey = new DataColumn[] { id };
                // Path takes the place of Boundary here and carries the unique constraint.
                Columns.Add("Path", typeof(string)).Unique = true;
                Columns.Add("H", typeof(string));
                Columns.Add("SC", typeof(double));
                Columns.Add("LI", typeof(double));
                Columns.Add("VM", typeof(double));
                Columns.Add("SF", typeof(double));
                Columns.Add("PMode", typeof(string));
                Columns.Add("CI", typeof(double));
                Columns.Add("CSWidth", typeof(double));
                Columns.Add("CenterLineH", typeof(string));
                // The only column typed object, so it accepts any value, including a live CAD
                // object.
                Columns.Add("CenterLine", typeof(object));
            }

            public CProFileRow AddCProFileRow(string Path, string H, double SC, double LI, double VM, double SF, string PMode, double CI, double CSWidth, string CenterLineH, object CenterLine)
            {
                CProFileRow row = (CProFileRow)NewRow();
                row.Path = Path;
                row.H = H;
                row.SC = SC;
                row.LI = LI;
                row.VM = VM;
                row.SF = SF;
                row.PMode = PMode;
                row.CI = CI;
                row.CSWidth = CSWidth;
                row.CenterLineH = CenterLineH;
                // A null CenterLine is stored as DBNull.
                row.CenterLine = CenterLine;
                Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CProFileRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(CProFileRow);
            }

            protected override DataTable CreateInstance()
            {
                return new CProFileDataTable();
            }
        }

        /// <summary>
        /// The typed getters throw InvalidCastException on DBNull, as in BoundaryRow. CenterLine is
        /// the exception.
        /// </summary>
        public class CProFileRow : DataRow
        {
            internal CProFileRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public string Path
            {
                get { return (string)this["Path"]; }
                set { this["Path"] = value; }
            }

            public string H
            {
                get { return (string)this["H"]; }
                set { this["H"] = value; }
            }

            public double SC
            {
                get { return (double)this["SC"]; }
                set { this["SC"] = value; }
            }

            public double LI
            {
                get { return (double)this["LI"]; }
                set { this["LI"] = value; }
            }

            public double VM
            {
                get { return (double)this["VM"]; }
                set { this["VM"] = value; }
            }

            public double SF
            {
                get { return (double)this["SF"]; }
                set { this["SF"] = value; }
            }

            public string PMode
            {
                get { return (string)this["PMode"]; }
                set { this["PMode"] = value; }
            }

            public double CI
            {
                get { return (double)this["CI"]; }
                set { this["CI"] = value; }
            }

            public double CSWidth
            {
                get { return (double)this["CSWidth"]; }
                set { this["CSWidth"] = value; }
            }

            public string CenterLineH
            {
                get { return (string)this["CenterLineH"]; }
                set { this["CenterLineH"] = value; }
            }

            public object CenterLine
            {
                // No cast, so this never throws. It gives DBNull.Value, not null, when nothing is
                // stored.
                get { return this["CenterLine"]; }
                set { this["CenterLine"] = value; }
            }
        }
    }
}
