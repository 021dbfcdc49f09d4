using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using TerrainLib;
using Point = AEC.DelaunayTriangulator.Point;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        private void addPointFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRead_Click(sender, e);
        }

        private void convertToGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ToolsBusy()) return;
            // The grid steps would never reach the far side of the points.
            if (defRow.Est <= 0 || defRow.Nrt <= 0)
            {
                BL.wMsgBox("The grid spacing (Settings, Grid Spacing) must be greater than zero.");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Comma Separated Values (*.CSV)|*.csv";
            sfd.FileName = "Grid Points File_NEZD_YXZD 1.csv";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                pgbTerrain.Style = ProgressBarStyle.Marquee;
                pgbTerrain.Value = 0;
                pgbTerrain.Visible = true;
                Resize(true);
                // The Easting interval (Est) steps along X and the Northing interval (Nrt) along Y.
                bgTools.RunWorkerAsync(new object[] { "ConvertToGrid", defRow.Est, defRow.Nrt, sfd.FileName });
            }
        }

        /// <summary>
        /// "CropPoints" appends the points inside the picked boundary to the file, "DeletePoints"
        /// those outside it; the caller has written the header.
        /// </summary>
        private string ToolsCropPoints(object[] arguments)
        {
            bool inside = (string)arguments[0] == "CropPoints";
            string fileName = (string)arguments[2];
            object entity;
            object pickedPoint;
            double[] boundary;
            bool is3D;

            BL.objACAD.ActiveDocument.Utility.GetEntity(out entity, out pickedPoint, "Pick the boundary polyline");
            if (entity is AcadLWPolyline)
            {
                boundary = (double[])((AcadLWPolyline)entity).Coordinates;
                is3D = false;
            }
            else if (entity is Acad3DPolyline)
            {
                boundary = (double[])((Acad3DPolyline)entity).Coordinates;
                is3D = true;
            }
            else
            {
                return "The boundary must be a polyline or a 3D polyline.";
            }

            List<Point> points = BL.RemovePointsOnSelectedArea(BL.PointsList, boundary, is3D, inside);
            foreach (Point p in points)
                BL.WriteFile(fileName, p.Y.ToString(CultureInfo.InvariantCulture) + "," + p.X.ToString(CultureInfo.InvariantCulture) + "," + p.Z.ToString(CultureInfo.InvariantCulture) + "," + p.Description);
            return points.Count + " points saved in '" + fileName + "'.";
        }

        /// <summary>
        /// The vertices of the drawing's polylines, 3D polylines and lines, at their elevations,
        /// become points of the named group; a point already read into any group is skipped.
        /// </summary>
        private string ToolsPointsFromContours(object[] arguments)
        {
            string groupName = (string)arguments[1];
            AcadSelectionSet mySelSet = BL.CreateSelectionSet("ContoursSelection");
            short[] filterType = { -4, 0, 0, 0, -4 };
            object[] filterData = { "<Or", "LWPolyline", "Polyline", "Line", "Or>" };
            mySelSet.SelectOnScreen(filterType, filterData);

            List<Point> group = (List<Point>)BL.htPointsGroup[groupName];
            if (group == null)
            {
                group = new List<Point>();
                BL.htPointsGroup.Add(groupName, group);
            }
            HashSet<Point> known = new HashSet<Point>(BL.PointsList);
            int added = 0;
            foreach (AcadEntity entity in mySelSet)
            {
                // X, Y, Z of each vertex in turn.
                List<double> vertices = new List<double>();
                switch (entity.ObjectName)
                {
                    case "AcDbPolyline":
                        AcadLWPolyline lw = (AcadLWPolyline)entity;
                        double[] xy = (double[])lw.Coordinates;
                        for (int i = 0; i + 1 < xy.Length; i += 2)
                            vertices.AddRange(new double[] { xy[i], xy[i + 1], lw.Elevation });
                        break;
                    case "AcDb3dPolyline":
                        vertices.AddRange((double[])((Acad3DPolyline)entity).Coordinates);
                        break;
                    case "AcDbLine":
                        vertices.AddRange((double[])((AcadLine)entity).StartPoint);
                        vertices.AddRange((double[])((AcadLine)entity).EndPoint);
                        break;
                }
                for (int i = 0; i + 2 < vertices.Count; i += 3)
                {
                    Point pn = new Point(vertices[i], vertices[i + 1], vertices[i + 2], groupName);
                    if (known.Add(pn))
                    {
                        BL.PointsList.Add(pn);
                        group.Add(new Point(pn.X, pn.Y, pn.Z, groupName));
                        added++;
                    }
                }
            }
            return added + " points read from the contours into the group '" + groupName + "'.";
        }

        /// <summary>
        /// Gives the points of the ticked groups the constant level, or a random level from the
        /// range in steps of the least count, and writes all points, or only those whose level
        /// changed, anew to the file.
        /// </summary>
        private string ToolsEditElevations(object[] arguments)
        {
            double rangeFrom = (double)arguments[1];
            double rangeTo = (double)arguments[2];
            double leastCount = (double)arguments[3];
            double constantLevel = (double)arguments[4];
            bool isSetToConstantLevel = (bool)arguments[5];
            bool saveOnlyEditedPoints = (bool)arguments[6];
            string fileName = (string)arguments[7];
            ArrayList groups = (ArrayList)arguments[8];

            // The random levels are the range's start and every least count above it up to its
            // end; the small margin keeps an end that is a whole number of steps away.
            int steps = isSetToConstantLevel ? 0 : (int)Math.Floor((rangeTo - rangeFrom) / leastCount + 1e-9);
            Random random = new Random();
            List<Point> edited = new List<Point>();
            Dictionary<Point, double> levels = new Dictionary<Point, double>();
            foreach (string groupName in groups)
            {
                foreach (Point p in (List<Point>)BL.htPointsGroup[groupName])
                {
                    double level = isSetToConstantLevel ? constantLevel : rangeFrom + random.Next(steps + 1) * leastCount;
                    if (level == p.Z) continue;
                    p.Z = level;
                    edited.Add(p);
                    levels[p] = level;
                }
            }
            // The same points in the list that spans all groups.
            double z;
            foreach (Point p in BL.PointsList)
            {
                if (levels.TryGetValue(p, out z)) p.Z = z;
            }

            List<Point> points = edited;
            if (!saveOnlyEditedPoints)
            {
                points = new List<Point>();
                foreach (DictionaryEntry d in BL.htPointsGroup)
                    points.AddRange((List<Point>)d.Value);
            }
            BL.WritePointsFile(points, fileName);
            return edited.Count + " elevations changed; " + points.Count + " points saved in '" + fileName + "'.";
        }

        /// <summary>
        /// Writes anew to the file the points of a grid over the extent of the points, at the X
        /// and Y intervals, each at the level of the surface; grid points off the surface are left
        /// out.
        /// </summary>
        private string ToolsConvertToGrid(object[] arguments)
        {
            double xInterval = (double)arguments[1];
            double yInterval = (double)arguments[2];
            string fileName = (string)arguments[3];
            double minX = double.MaxValue, minY = double.MaxValue;
            double maxX = double.MinValue, maxY = double.MinValue;
            foreach (Point p in BL.PointsList)
            {
                minX = Math.Min(minX, p.X);
                minY = Math.Min(minY, p.Y);
                maxX = Math.Max(maxX, p.X);
                maxY = Math.Max(maxY, p.Y);
            }

            const double Tolerance = 1e-9;
            List<Point> grid = new List<Point>();
            for (int j = 0; minY + j * yInterval <= maxY + Tolerance; j++)
            {
                for (int i = 0; minX + i * xInterval <= maxX + Tolerance; i++)
                {
                    double x = minX + i * xInterval, y = minY + j * yInterval;
                    double z = BL.SurfaceLevelAt(BL.TriangleList, x, y);
                    if (!double.IsNaN(z))
                        grid.Add(new Point(x, y, z, "Grid"));
                }
            }
            BL.WritePointsFile(grid, fileName);
            return grid.Count + " grid points saved in '" + fileName + "'.";
        }
    }
}
