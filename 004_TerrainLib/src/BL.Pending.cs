using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using AEC.DelaunayTriangulator;
using My.Acad.Introp;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainLib
{
    public static partial class BL
    {
        public static void GenerateTerrain(ref ArrayList alPointGroups, bool DrawContour, AcadAcCmColor SurfaceColor, string LayerName, double ContourInterval, BackgroundWorker bw)
        {
            throw new NotImplementedException("issue 11");
        }

        public static void TerrainModal(List<Triangle> Triangles, double ScanRadius, BackgroundWorker bw)
        {
            throw new NotImplementedException("issue 11");
        }

        public static void BreakLines(double[] Coordinates, ref List<Triangle> Triangles, bool IsPlane, ref List<Point> Points)
        {
            throw new NotImplementedException("issue 11");
        }

        public static List<Point> RemovePointsOnSelectedArea(List<Point> Points, double[] Boundary, bool Is3D, bool Inside)
        {
            throw new NotImplementedException("issue 5");
        }

        public static void SelectBoundaries()
        {
            throw new NotImplementedException("issue 6");
        }

        public static void LevelPad(ref List<Triangle> Triangles, ref List<Point> Points, TerrainData.BoundaryRow Boundary, ref AcadLWPolyline Polyline, double Level, double CutSlope, double FillSlope, double BermConstant, double SectionInterval, bool DrawCS, BackgroundWorker bw, ref ArrayList Sections)
        {
            throw new NotImplementedException("issue 6");
        }

        public static void FootingExcavation(BackgroundWorker bw)
        {
            throw new NotImplementedException("issue 7");
        }

        public static void GetProfiles(BackgroundWorker bw, string FilePath)
        {
            throw new NotImplementedException("issue 8");
        }

        public static List<object> GetProfiles2(BackgroundWorker bw, string FilePath)
        {
            throw new NotImplementedException("issue 8");
        }

        public static Acad3DPolyline ConvertLWPolylineto3DPolyLine(AcadLWPolyline Polyline)
        {
            throw new NotImplementedException("issue 10");
        }
    }
}
