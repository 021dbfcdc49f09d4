/*
 * Loads survey points into the running AutoCAD drawing through its COM interface and builds a
 * Delaunay triangulation from them, and turns the active viewport to fixed view directions. Both
 * ImportPoints overloads erase every entity in the drawing and reset the shared point and triangle
 * lists. They then read each source, group points by description into htPointsGroup and
 * alPointGroups, draw each point on a layer named after its group, and track MinLevel and
 * MaxLevel. After all sources are read, PointsList is triangulated into TriangleList, the view is
 * set to plan and dsTerrainData is replaced. Every method goes through objACAD, so it must be
 * assigned first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using DraveLin;
using My.Acad.Introp;
using My.Acad.Introp.common;
using System.Data;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainLib
{
    public static partial class BL
    {
        #region Variables
        /// <summary>
        /// Maps each group name to its List&lt;Point&gt;. Every ImportPoints call builds it anew,
        /// so it holds only the latest import's groups.
        /// </summary>
        public static Hashtable htPointsGroup;
        public static Hashtable htLevelLinesArray;
        public static Point tmpDelaunayPoint = new Point();
        /// <summary>
        /// Highest and lowest elevation of the last import. ImportPoints starts them at
        /// Int32.MinValue and Int32.MaxValue, so an import that reads no point leaves them at those
        /// values.
        /// </summary>
        public static double MaxLevel;
        public static double MinLevel;
        /// <summary>
        /// The running AutoCAD application that every drawing and view call in this class goes
        /// through.
        /// </summary>
        public static AcadApplication objACAD;
        public static List<PELine> objLinesList;
        public static List<PELine> objContourLineList;
        public static AcadLWPolyline HighlightedPoly;
        public static DataRowView currentBoundary;
        public static ArrayList arSlopedLines;
        public static AcadAcCmColor ExistingSurface;
        public static AcadAcCmColor LevelPadSurface;
        public static AcadAcCmColor FoundationsSurface;
        public static Icon App_Icon;
        #endregion
        #region Functions
        /// <summary>
        /// Adds a point built from the given values unless List.Contains finds one already there.
        /// Whether a point with the same coordinates counts as present depends on how Point defines
        /// equality.
        /// </summary>
        public static void AddAECPoint(ref List<Point> SourcePointsList, double x, double y, double z, string desc)
        {
            Point newPoint = new Point(x, y, z, desc);
            if (!SourcePointsList.Contains(newPoint))
                SourcePointsList.Add(newPoint);
        }

        /// <summary>
        /// Reads delimited point files in the fixed column layout named by PointFormat. Every
        /// readable line becomes a point in PointsList, in PointsListOrderRetained, in its group's
        /// list and as an AutoCAD point entity. Progress goes to bw from 15 up to 100. FileNames
        /// must not be empty, because the progress step divides 85 by its length.
        /// </summary>
        public static void ImportPoints(ref ArrayList alPointGroups, string PointFormat, char Delimiter, string[] FileNames,BackgroundWorker bw)
        {
            try
            {
                IAcadSelectionSet objSSet = null;
                
                // These shared lists are replaced rather than cleared, so any other reference
                // still held to the old lists keeps the previous import's points.
                PointsList = new List<Point>();
                PointsListOrderRetained = new List<Point>();
                ListNewTriangles = new List<Triangle>();
                ListOLDTriangles = new List<Triangle>();
                // Item throws when no set of this name exists, and that is ignored. Deleting a
                // leftover set lets Add below create the name afresh.
                try
                {
                    objACAD.ActiveDocument.SelectionSets.Item("remobjects").Delete();
                }
                catch { }
                objSSet = objACAD.ActiveDocument.SelectionSets.Add("remobjects");
                // Selecting with acSelectionSetAll and erasing clears every entity in the drawing,
                // so each import starts from an empty drawing.
                objSSet.Select(AcSelect.acSelectionSetAll);
                objSSet.Erase();

                // Replacing the list through the ref parameter hands the caller a new list of
                // group names, in the order each name is first seen.
                alPointGroups = new ArrayList();

                int StartIndex = 3;
                int North = 0;
                int East = 1;
                int Elevation = 2;
                // Description stays 5 for formats without a description field. Only an index below
                // 5 is read as a group name, so those formats put every point in the group named
                // Points.
                int Description = 5;
                // Field indexes are 0-based. Formats starting with P carry a leading point-number
                // field, so the coordinates move up one place. The NE, EN, PNE and PEN formats
                // have no elevation or description field: their points take level 0. A format not
                // listed keeps the NEZ layout with no description.
                switch (PointFormat)
                {
                    case "NEZ":
                        North = 0;
                        East = 1;
                        Elevation = 2;
                        break;
                    case "ENZ":
                        North = 1;
                        East = 0;
                        Elevation = 2;
                        break;
                    case "PNEZ":
                        StartIndex = 0;
                        North = 1;
                        East = 2;
                        Elevation = 3;
                        break;
                    case "PENZ":
                        StartIndex = 0;
                        North = 2;
                        East = 1;
                        Elevation = 3;
                        break;
                    case "PNEZD":
                        StartIndex = 0;
                        North = 1;
                        East = 2;
                        Elevation = 3;
                        Description = 4;
                        break;
                    case "NEZD":
                        North = 0;
                        East = 1;
                        Elevation = 2;
                        Description = 3;
                        break;
                    case "ENZD":
                        North = 1;
                        East = 0;
                        Elevation = 2;
                        Description = 3;
                        break;
                    case "NE":
                        North = 0;
                        East = 1;
                        Elevation = 2;
                        Description = 5;
                        break;
                    case "EN":
                        North = 1;
                        East = 0;
                        Elevation = 2;
                        Description = 5;
                        break;
                    case "PNE":
                        StartIndex = 0;
                        North = 1;
                        East = 2;
                        Elevation = 3;
                        Description = 5;
                        break;
                    case "PEN":
                        StartIndex = 0;
                        North = 2;
                        East = 1;
                        Elevation = 3;
                        Description = 5;
                        break;
                    case "PENZD":
                        StartIndex = 0;
                        North = 2;
                        East = 1;
                        Elevation = 3;
                        Description = 4;
                        break;

                }//switch

                htPointsGroup = new Hashtable();
                string sLine = "";
                // For formats without a description this stays Points. Otherwise each line
                // overwrites it with its own trimmed description before the point is stored.
                string GroupName = "Points";

            
                List<Point> ptGroup = new List<Point>();

                MinLevel = Int32.MaxValue;
                MaxLevel = Int32.MinValue;
                bool Done = false;
                bw.ReportProgress(15, "Points Initialized.");
                // Each file gets an equal share of the 85 progress points after the initial 15.
                // Example with 2 files: StepLevel is 42, so the report below gives 15+0+21+2 = 38
                // for the first file and 15+42+21+2 = 80 for the second. With more than 85 files
                // StepLevel is 0, and progress stays at 15 until the final 100.
                int StepLevel = 85 / FileNames.Length;
                int count = 0; //count of the number of point files read
                int progressValue = 0;
                foreach (string currentFile in FileNames)
                {
                    StreamReader objStream = null;
                    // The user is asked to retry until the file opens or they cancel. Cancel
                    // leaves objStream null, so that file is skipped and still counted for
                    // progress.
                    do
                    {
                        try
                        {
                            bw.ReportProgress(15 + (count * StepLevel) + StepLevel / 2 + StepLevel % 10, "Reading points from '" + currentFile + "'.");
                            objStream = new StreamReader(currentFile);
                            Done = true;
                        }
                        catch
                        {
                            if ((MessageBox.Show("Points file may be in use. please close and retry",App_Name, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Retry))
                            {
                                Done = false;
                            }
                            else
                            {
                                Done = true;
                            }
                        }
                    } while (Done == false);
                    if (objStream == null)
                    {
                        count++;
                        continue;
                    }
                    try
                    {
                        // Each line is handled on its own. A failure to index or convert any field
                        // drops that line silently, and reading carries on with the next line.
                        while ((sLine = objStream.ReadLine()) != null)
                        {
                            try
                            {
                                // RemoveEmptyEntries drops blank fields, so a line with an empty
                                // column shifts every later field one place left. The fixed
                                // indices then point at the wrong values for that line.
                                string[] Fields = sLine.Split(new char[] { Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                                // A format without Z gets a level 0 field at the elevation index.
                                if (!PointFormat.Contains("Z")) Fields = Fields.Take(Elevation).Concat(new string[] { "0" }).ToArray();
                                // For NE, a line "100,200" has become the fields 100, 200 and 0 by
                                // this point. A line too short for the description index throws
                                // here and is dropped.
                                if (Description < 5) GroupName = Fields[Description].Trim();
                                // Parsing uses the invariant culture, so a dot is the decimal
                                // separator whatever the machine's locale.
                                if (MinLevel > Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture)) MinLevel = Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture);
                                if (MaxLevel < Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture)) MaxLevel = Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture);

                                try
                                {
                                    // The first line with a new group name adds the name to
                                    // alPointGroups, a fresh list to htPointsGroup and a layer of
                                    // that name to the drawing. Later lines with the same name
                                    // append to the stored list.
                                    if (!htPointsGroup.Contains(GroupName))
                                    {
                                        ptGroup = new List<Point>();
                                        alPointGroups.Add(GroupName);

                                        // Points are stored as (east, north, elevation), so east
                                        // is X and north is Y, both here and in the drawing.
                                        ptGroup.Add(new Point(Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture), GroupName));
                                        htPointsGroup.Add(GroupName, ptGroup);
                                        objACAD.ActiveDocument.Layers.Add(GroupName);

                                    }
                                    else
                                    {
                                        ptGroup = (List<Point>)htPointsGroup[GroupName];
                                        ptGroup.Add(new Point(Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture), GroupName));
                                    }
                                }
                                catch { };
                                double[] CordArray = new double[3];
                                CordArray[0] = Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture);
                                CordArray[1] = Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture);
                                CordArray[2] = Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture);

                                // Each of the two lists gets its own Point object with the same
                                // values. PointsList is the one triangulated after all files are
                                // read.
                                PointsList.Add(new Point(Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture), GroupName));
                                PointsListOrderRetained.Add(new Point(Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture), GroupName));
                                // The group's first line has already added a layer of this name,
                                // which the drawn point is then placed on.
                                IAcadPoint objPoint = objACAD.ActiveDocument.ModelSpace.AddPoint(CordArray);
                                objPoint.Layer = GroupName;
                            }
                            catch (Exception ex)
                            {
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // Closing in finally releases the file even when reading it throws.
                        objStream.Close();
                    }
                    count++;
                }
                TriangleList = new List<Triangle>();
                // Triangulation runs once, over the points of all files together, after every file
                // has been read.
                TriangleList = new DelaunayTriangulation2d().Triangulate(PointsList, "202019042007");
                // Turns the view to plan and zooms to extents, so the newly drawn points are in
                // view.
                Top_View();
                bw.ReportProgress(100, "Done");
                // This runs only when the whole import succeeds. An exception earlier leaves the
                // previous dsTerrainData in place, although the point lists have already been
                // reset.
                dsTerrainData = new TerrainData();
            }//try
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Does the same import as the overload above, but takes the column layout for each source
        /// from the matching row of dt. Sources that are not CSV take their points from
        /// dtExcelPoints rather than from the file. dt needs at least one row per entry in
        /// FileNames, in the same order, with columns P, N, E, Z, D, Ext and ID. A missing row
        /// throws and aborts the whole import.
        /// </summary>
        public static void ImportPoints(ref ArrayList alPointGroups, string PointFormat, char Delimiter, string[] FileNames, BackgroundWorker bw, DataTable dt, DataTable dtExcelPoints)
        {
            try
            {
                IAcadSelectionSet objSSet = null;

                PointsList = new List<Point>();
                PointsListOrderRetained = new List<Point>();
                ListNewTriangles = new List<Triangle>();
                ListOLDTriangles = new List<Triangle>();
                try
                {
                    objACAD.ActiveDocument.SelectionSets.Item("remobjects").Delete();
                }
                catch { }
                objSSet = objACAD.ActiveDocument.SelectionSets.Add("remobjects");
                objSSet.Select(AcSelect.acSelectionSetAll);
                objSSet.Erase();

                alPointGroups = new ArrayList();

                int StartIndex = 3;
                int North = 0;
                int East = 1;
                int Elevation = 2;
                // -1 means there is no description column. Unlike the fixed-format overload, any
                // index of 0 or more is read as a group name.
                int Description = -1;
                htPointsGroup = new Hashtable();
                string sLine = "";
                // GroupName is never reset between lines or sources. A source without a
                // description column, or an Excel row with a blank description, therefore joins
                // the group of the last described point before it, or Points if there was none.
                string GroupName = "Points";
                List<Point> ptGroup = new List<Point>();

                MinLevel = Int32.MaxValue;
                MaxLevel = Int32.MinValue;
                bool Done = false;
                bw.ReportProgress(15, "Points Initialized.");
                // Uses the same progress scheme as the fixed-format overload. Only CSV sources
                // report a reading step; Excel sources just advance FilesRead.
                int StepLevel = 85 / FileNames.Length;
                int FilesRead = 0;
                int iRow = 0;
                foreach (string currentFile in FileNames)
                {
                    // Each entry in FileNames pairs with the row of dt at the same position. A
                    // column that does not convert keeps the value it had for the file before.
                    DataRow dr = dt.Rows[iRow++];
                    // The columns are read in the order P, N, E, Z, D inside one try. The first
                    // value that fails to convert, such as a DBNull, leaves that column and every
                    // column after it at its previous value.
                    try
                    {
                        // Column numbers in dt are 1-based, with 0 meaning "not given". Example: N
                        // = 2 reads field index 1. A missing N, E or Z falls back to field 0, and
                        // a missing D to -1, which turns off description grouping.
                        if (Convert.ToInt32(dr["P"]) == 0) StartIndex = 3;
                        else StartIndex = Convert.ToInt32(dr["P"]) - 1;

                        if (Convert.ToInt32(dr["N"]) == 0) North = 0;
                        else North = Convert.ToInt32(dr["N"]) - 1;

                        if (Convert.ToInt32(dr["E"]) == 0) East = 0;
                        else East = Convert.ToInt32(dr["E"]) - 1;

                        if (Convert.ToInt32(dr["Z"]) == 0) Elevation = 0;
                        else Elevation = Convert.ToInt32(dr["Z"]) - 1;

                        if (Convert.ToInt32(dr["D"]) == 0) Description = -1;
                        else Description = Convert.ToInt32(dr["D"]) - 1;
                    }
                    catch
                    {
                    }
                    // Only ".csv" entries are read as delimited text. Any other extension takes
                    // its points from dtExcelPoints instead of the file.
                    if (dr["Ext"].ToString().ToLower() == ".csv")
                    {
                        StreamReader objStream = null;
                        do
                        {
                            try
                            {
                                bw.ReportProgress(15 + (FilesRead * StepLevel) + StepLevel / 2 + StepLevel % 10, "Reading points from '" + currentFile + "'.");
                                objStream = new StreamReader(currentFile);
                                Done = true;
                            }
                            catch
                            {
                                if ((MessageBox.Show("Points file may be in use. please close and retry", App_Name, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Retry))
                                {
                                    Done = false;
                                }
                                else
                                {
                                    Done = true;
                                }
                            }
                        } while (Done == false);
                        if (objStream == null)
                        {
                            FilesRead++;
                            continue;
                        }
                        try
                        {
                            // No zero elevation is padded in here, unlike the fixed-format
                            // overload. Every CSV line needs a convertible field at the Elevation
                            // index, or it is dropped.
                            while ((sLine = objStream.ReadLine()) != null)
                            {
                                try
                                {
                                    string[] Fields = sLine.Split(new char[] { Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                                    // A whitespace-only description field trims to an empty
                                    // string, which then becomes a group name and a layer name of
                                    // its own.
                                    if (Description >= 0) GroupName = Fields[Description].Trim();
                                    if (MinLevel > Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture)) MinLevel = Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture);
                                    if (MaxLevel < Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture)) MaxLevel = Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture);

                                    try
                                    {
                                        if (!htPointsGroup.Contains(GroupName))
                                        {
                                            ptGroup = new List<Point>();
                                            alPointGroups.Add(GroupName);

                                            ptGroup.Add(new Point(Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture), GroupName));
                                            htPointsGroup.Add(GroupName, ptGroup);
                                            objACAD.ActiveDocument.Layers.Add(GroupName);

                                        }
                                        else
                                        {
                                            ptGroup = (List<Point>)htPointsGroup[GroupName];
                                            ptGroup.Add(new Point(Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture), GroupName));
                                        }
                                    }
                                    catch { };
                                    double[] CordArray = new double[3];
                                    CordArray[0] = Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture);
                                    CordArray[1] = Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture);
                                    CordArray[2] = Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture);

                                    PointsList.Add(new Point(Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture), GroupName));
                                    PointsListOrderRetained.Add(new Point(Convert.ToDouble(Fields[East], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[North], CultureInfo.InvariantCulture), Convert.ToDouble(Fields[Elevation], CultureInfo.InvariantCulture), GroupName));
                                    IAcadPoint objPoint = objACAD.ActiveDocument.ModelSpace.AddPoint(CordArray);
                                    objPoint.Layer = GroupName;

                                }
                                catch (Exception ex)
                                {
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally
                        {
                            objStream.Close();
                        }
                    }//if
                    else
                    {
                        // Rows in dtExcelPoints belong to this import entry when their IPID equals the
                        // entry's ID. Quotes are doubled so an ID with an apostrophe still forms a
                        // valid filter.
                        DataRow[] CurrentRows = dtExcelPoints.Select("IPID='" + dr["ID"].ToString().Replace("'", "''") + "'");
                        foreach (DataRow CurrentRow in CurrentRows)
                        {
                            // The row's description cell names the group, as in the CSV branch.
                            if (Description >= 0 && CurrentRow[Description].ToString().Trim() != "") GroupName = CurrentRow[Description].ToString().Trim();
                            // Excel rows are read by the column names E, N and Z, while D gives
                            // the description as a column position in dtExcelPoints. These
                            // conversions use the current culture for text values. They are not
                            // wrapped per row, so a Z that fails to convert ends the whole import.
                            if (MinLevel > Convert.ToDouble(CurrentRow["Z"])) MinLevel = Convert.ToDouble(CurrentRow["Z"]);
                            if (MaxLevel < Convert.ToDouble(CurrentRow["Z"])) MaxLevel = Convert.ToDouble(CurrentRow["Z"]);

                            try
                            {
                                if (!htPointsGroup.Contains(GroupName))
                                {
                                    ptGroup = new List<Point>();
                                    alPointGroups.Add(GroupName);

                                    // The same group and layer handling as the CSV branch, with
                                    // east as X and north as Y.
                                    ptGroup.Add(new Point(Convert.ToDouble(CurrentRow["E"]), Convert.ToDouble(CurrentRow["N"]), Convert.ToDouble(CurrentRow["Z"]), GroupName));
                                    htPointsGroup.Add(GroupName, ptGroup);
                                    objACAD.ActiveDocument.Layers.Add(GroupName);

                                }
                                else
                                {
                                    ptGroup = (List<Point>)htPointsGroup[GroupName];
                                    ptGroup.Add(new Point(Convert.ToDouble(CurrentRow["E"]), Convert.ToDouble(CurrentRow["N"]), Convert.ToDouble(CurrentRow["Z"]), GroupName));
                                }
                            }
                            catch { };
                            double[] CordArray = new double[3];
                            CordArray[0] = Convert.ToDouble(CurrentRow["E"]);
                            CordArray[1] = Convert.ToDouble(CurrentRow["N"]);
                            CordArray[2] = Convert.ToDouble(CurrentRow["Z"]);

                            PointsList.Add(new Point(Convert.ToDouble(CurrentRow["E"]), Convert.ToDouble(CurrentRow["N"]), Convert.ToDouble(CurrentRow["Z"]), GroupName));
                            PointsListOrderRetained.Add(new Point(Convert.ToDouble(CurrentRow["E"]), Convert.ToDouble(CurrentRow["N"]), Convert.ToDouble(CurrentRow["Z"]), GroupName));
                            IAcadPoint objPoint = objACAD.ActiveDocument.ModelSpace.AddPoint(CordArray);
                            objPoint.Layer = GroupName;
                        }
                    }
                    // FilesRead advances for every source, CSV or not, so a later CSV source's
                    // progress matches its position in FileNames.
                    FilesRead++;
                }
                TriangleList = new List<Triangle>();
                // Points from CSV and Excel sources are triangulated together in one pass.
                TriangleList = new DelaunayTriangulation2d().Triangulate(PointsList, "202019042007");
                Top_View();
                bw.ReportProgress(100, "Done");
                dsTerrainData = new TerrainData();
            }//try
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Makes the active viewport look straight down the Z axis and zooms to the drawing
        /// extents. Unlike the other view helpers, it ignores any COM error, so a failed view
        /// change does not abort the import that calls it.
        /// </summary>
        public static void Top_View()
        {
            try
            {
                objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { 0, 0, 1 };
                // Assigning the viewport back as the active one is what makes AutoCAD apply the
                // new direction. Every view helper below repeats this step.
                objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
                objACAD.ZoomExtents();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Direction points from the target toward the viewer, so (0, -1, 0) views from the south
        /// toward +Y. Errors here, and in the helpers below, reach the caller.
        /// </summary>
        public static void Front_View()
        {
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { 0, -1, 0 };
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }

        /// <summary>
        /// South-west isometric: the viewer sits at -X, -Y, +Z from the target.
        /// </summary>
        public static void SW_View()
        {
            BL.objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { -1, -1, 1 };
            BL.objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            BL.objACAD.ZoomExtents();
        }

        /// <summary>
        /// South-east isometric: the viewer sits at +X, -Y, +Z from the target.
        /// </summary>
        public static void SE_View()
        {
            BL.objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { 1, -1, 1 };
            BL.objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            BL.objACAD.ZoomExtents();
        }

        /// <summary>
        /// North-west isometric: the viewer sits at -X, +Y, +Z from the target.
        /// </summary>
        public static void NW_View()
        {
            BL.objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { -1, 1, 1 };
            BL.objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            BL.objACAD.ZoomExtents();
        }

        /// <summary>
        /// North-east isometric: the viewer sits at +X, +Y, +Z from the target.
        /// </summary>
        public static void NE_View()
        {
            BL.objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { 1, 1, 1 };
            BL.objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            BL.objACAD.ZoomExtents();
        }

        /// <summary>
        /// The viewer sits on the -X side and looks toward +X.
        /// </summary>
        public static void Left_View()
        {
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { -1, 0, 0 };
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }

        /// <summary>
        /// The viewer sits on the +X side and looks toward -X.
        /// </summary>
        public static void Right_View()
        {
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { 1, 0, 0 };
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }

        /// <summary>
        /// The viewer sits on the +Y side and looks toward -Y.
        /// </summary>
        public static void Back_View()
        {
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { 0, 1, 0 };
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }

        /// <summary>
        /// The viewer sits below the drawing and looks up the Z axis.
        /// </summary>
        public static void Bottom_View()
        {
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[] { 0, 0, -1 };
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        #endregion
    }
}
