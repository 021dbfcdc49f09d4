using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainLib
{
    public static partial class BL
    {
        #region Variables
        public static string App_Name = "AEC Terrain";
        public static List<Point> PointsList = new List<Point>();
        public static List<Point> PointsListOrderRetained = new List<Point>();
        public static List<Triangle> TriangleList = new List<Triangle>();
        public static List<Triangle> ListNewTriangles = new List<Triangle>();
        public static List<Triangle> ListOLDTriangles = new List<Triangle>();
        public static TerrainData dsTerrainData = new TerrainData();
        public static Hashtable htBoundaries = new Hashtable();
        public static Hashtable htCSectionBoundaries = new Hashtable();

        // Settings, set from the defaults at start and by the Settings dialog.
        public static double ScanRadius;
        public static double TextHeight;
        public static double CrossSectionInterval;
        public static double BermConstant;
        public static double ExcavationDepth;
        public static double Found_Cut_Slope;
        public static double SectionInterval;
        public static double RowSpan;
        public static double TextLeftOffset;
        public static double TextBottomOffset;
        public static string Found_File_Path;
        public static string Profile_File_Path;
        public static string LevelPad_File_Path;
        #endregion

        #region Functions
        /// <summary>
        /// True when the CAD application is connected and idle.
        /// </summary>
        public static bool GetAcadStatus()
        {
            try
            {
                return objACAD != null && objACAD.GetAcadState().IsQuiescent;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A colour object of the running session (its ProgID carries the major version) set to
        /// the given RGB.
        /// </summary>
        public static AcadAcCmColor GetAcadAcCmColor(int Red, int Green, int Blue)
        {
            string Version = objACAD.Version;
            AcadAcCmColor Color = (AcadAcCmColor)objACAD.GetInterfaceObject("AutoCAD.AcCmColor." + Version.Substring(0, Version.IndexOf(".")));
            Color.SetRGB(Red, Green, Blue);
            return Color;
        }

        /// <summary>
        /// Makes the layer current with the given colour; Add returns the layer when it exists.
        /// </summary>
        public static void ManagerLayer(string LayerName, AcadAcCmColor Color)
        {
            AcadLayer objLayer = objACAD.ActiveDocument.Layers.Add(LayerName);
            if (Color != null)
                objLayer.TrueColor = Color;
            objACAD.ActiveDocument.ActiveLayer = objLayer;
        }

        /// <summary>
        /// A fresh selection set: one left under the same name is deleted first.
        /// </summary>
        public static AcadSelectionSet CreateSelectionSet(string Name)
        {
            try
            {
                objACAD.ActiveDocument.SelectionSets.Item(Name).Delete();
            }
            catch { }
            return objACAD.ActiveDocument.SelectionSets.Add(Name);
        }

        /// <summary>
        /// Appends one line to the file, creating it when missing.
        /// </summary>
        public static void WriteFile(string FilePath, string Line)
        {
            using (StreamWriter objWriter = new StreamWriter(FilePath, true))
            {
                objWriter.WriteLine(Line);
            }
        }

        /// <summary>
        /// Writes the points anew, in the layout of the saved points files (N, E, Z, D).
        /// </summary>
        public static void WritePointsFile(List<Point> Points, string FilePath)
        {
            if (File.Exists(FilePath)) File.Delete(FilePath);
            WriteFile(FilePath, "Northing(N/Y),Easting(E/X),Elevation(Z),Description(D)");
            foreach (Point p in Points)
                WriteFile(FilePath, p.Y.ToString(CultureInfo.InvariantCulture) + "," + p.X.ToString(CultureInfo.InvariantCulture) + "," + p.Z.ToString(CultureInfo.InvariantCulture) + "," + p.Description);
        }

        public static void iMsgBox(string Message)
        {
            MessageBox.Show(Message, App_Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void eMsgBox(string Message)
        {
            MessageBox.Show(Message, App_Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void wMsgBox(string Message)
        {
            MessageBox.Show(Message, App_Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ynMsgBox(string Message)
        {
            return MessageBox.Show(Message, App_Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion
    }
}
