// The stand-in's entities (see Application.cs): each holds its coordinates, layer and colour and
// writes itself as one line of the drawing format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using My.Acad.Introp;

namespace AcadStandIn
{
    public abstract class Entity : AcadEntity
    {
        private string layer;
        private ACAD_COLOR colorIndex;

        internal Document Document;
        internal abstract string DxfName { get; }
        public abstract string ObjectName { get; }
        public string Handle { get; internal set; }
        public AcadAcCmColor TrueColor { get; set; }

        /// <summary>
        /// As in the CAD application, a layer that the drawing does not hold is refused.
        /// </summary>
        public string Layer
        {
            get { return layer; }
            set
            {
                Layer found = Document.LayerTable.Find(value);
                if (found == null)
                    throw new COMException("Key not found");
                layer = found.Name;
            }
        }

        /// <summary>
        /// The colour by its index; the stand-in knows the RGB of red alone, the one index the
        /// program sets.
        /// </summary>
        public ACAD_COLOR color
        {
            get { return colorIndex; }
            set
            {
                colorIndex = value;
                Color rgb = new Color();
                if (value == ACAD_COLOR.acRed)
                    rgb.SetRGB(255, 0, 0);
                TrueColor = rgb;
            }
        }

        /// <summary>
        /// The stand-in draws nothing, so there is nothing to highlight.
        /// </summary>
        public void Highlight(bool HighlightFlag)
        {
        }

        public void Delete()
        {
            Document.Remove(this);
        }

        internal abstract IEnumerable<double> Values();

        internal virtual string Options()
        {
            return "";
        }

        internal virtual string Text()
        {
            return null;
        }

        internal string Line()
        {
            string line = DxfName + " \"" + Layer + "\" handle=" + Handle;
            if (TrueColor != null)
                line += " color=" + TrueColor.Red + "," + TrueColor.Green + "," + TrueColor.Blue;
            line += Options();
            foreach (double value in Values())
                line += " " + value.ToString("R", CultureInfo.InvariantCulture);
            string text = Text();
            return text == null ? line : line + " | " + text;
        }

        internal static Entity Create(string type, double[] values, Dictionary<string, string> options, string text)
        {
            bool closed = options.ContainsKey("closed") && options["closed"] == "1";
            switch (type)
            {
                case "POINT":
                    return new PointEntity { Coordinates = values };
                case "LINE":
                    return new LineEntity { StartPoint = values.Take(3).ToArray(), EndPoint = values.Skip(3).Take(3).ToArray() };
                case "LWPOLYLINE":
                    double elevation = options.ContainsKey("elevation") ? double.Parse(options["elevation"], CultureInfo.InvariantCulture) : 0;
                    double[] bulges = options.ContainsKey("bulges") ? options["bulges"].Split(',').Select(b => double.Parse(b, CultureInfo.InvariantCulture)).ToArray() : null;
                    return new LWPolylineEntity { Coordinates = values, Closed = closed, Elevation = elevation, Bulges = bulges };
                case "POLYLINE":
                    return new Polyline3D { Coordinates = values, Closed = closed };
                case "3DFACE":
                    return new Face3D { Coordinates = values };
                case "TEXT":
                    return new TextEntity { InsertionPoint = values.Take(3).ToArray(), Height = values[3], TextString = text };
                case "INSERT":
                    return new BlockReference { InsertionPoint = values, Name = text };
            }
            throw new FormatException("Unknown entity type " + type);
        }
    }

    /// <summary>
    /// An entity whose Coordinates are all its values.
    /// </summary>
    public abstract class CoordinatesEntity : Entity
    {
        public object Coordinates { get; set; }

        internal override IEnumerable<double> Values()
        {
            return (double[])Coordinates;
        }
    }

    public class PointEntity : CoordinatesEntity, AcadPoint
    {
        internal override string DxfName { get { return "POINT"; } }
        public override string ObjectName { get { return "AcDbPoint"; } }
    }

    public class LineEntity : Entity, AcadLine
    {
        internal override string DxfName { get { return "LINE"; } }
        public override string ObjectName { get { return "AcDbLine"; } }
        public object StartPoint { get; set; }
        public object EndPoint { get; set; }

        internal override IEnumerable<double> Values()
        {
            return ((double[])StartPoint).Concat((double[])EndPoint);
        }
    }

    public class LWPolylineEntity : CoordinatesEntity, AcadLWPolyline
    {
        internal override string DxfName { get { return "LWPOLYLINE"; } }
        public override string ObjectName { get { return "AcDbPolyline"; } }
        public double Elevation { get; set; }
        public bool Closed { get; set; }

        /// <summary>
        /// The bulge of each vertex, for the segment to the next vertex: the tangent of a quarter
        /// of the arc's included angle, positive anticlockwise, 0 for a straight segment. Null,
        /// or missing at the end, counts as 0.
        /// </summary>
        public double[] Bulges { get; set; }

        public double GetBulge(int Index)
        {
            if (Index < 0 || Index >= ((double[])Coordinates).Length / 2)
                throw new ArgumentException("Invalid argument Index in GetBulge");
            return Bulges != null && Index < Bulges.Length ? Bulges[Index] : 0;
        }

        /// <summary>
        /// The plan area inside the vertices (shoelace formula), as if the polyline were closed.
        /// </summary>
        public double Area
        {
            get
            {
                // Bulges are ignored here, so an arc segment counts as its straight chord;
                // AutoCAD's Area for a lightweight polyline includes the arc segments.
                double[] c = (double[])Coordinates;
                double sum = 0;
                for (int i = 0; i < c.Length; i += 2)
                {
                    int j = (i + 2) % c.Length;
                    sum += c[i] * c[j + 1] - c[j] * c[i + 1];
                }
                return Math.Abs(sum) / 2;
            }
        }

        internal override string Options()
        {
            string options = (Closed ? " closed=1" : "") + " elevation=" + Elevation.ToString("R", CultureInfo.InvariantCulture);
            if (Bulges != null && Bulges.Any(b => b != 0))
                options += " bulges=" + string.Join(",", Bulges.Select(b => b.ToString("R", CultureInfo.InvariantCulture)));
            return options;
        }
    }

    public class Polyline3D : CoordinatesEntity, Acad3DPolyline
    {
        internal override string DxfName { get { return "POLYLINE"; } }
        public override string ObjectName { get { return "AcDb3dPolyline"; } }
        public bool Closed { get; set; }

        internal override string Options()
        {
            return Closed ? " closed=1" : "";
        }
    }

    public class Face3D : CoordinatesEntity, Acad3DFace
    {
        internal override string DxfName { get { return "3DFACE"; } }
        public override string ObjectName { get { return "AcDbFace"; } }
    }

    public class TextEntity : Entity, AcadText
    {
        internal override string DxfName { get { return "TEXT"; } }
        public override string ObjectName { get { return "AcDbText"; } }
        public string TextString { get; set; }
        public object InsertionPoint { get; set; }
        public double Height { get; set; }

        internal override IEnumerable<double> Values()
        {
            return ((double[])InsertionPoint).Concat(new[] { Height });
        }

        internal override string Text()
        {
            return TextString;
        }
    }

    public class BlockReference : Entity, AcadBlockReference
    {
        internal override string DxfName { get { return "INSERT"; } }
        public override string ObjectName { get { return "AcDbBlockReference"; } }
        public object InsertionPoint { get; set; }
        public string Name { get; set; }

        internal override IEnumerable<double> Values()
        {
            return (double[])InsertionPoint;
        }

        internal override string Text()
        {
            return Name;
        }

        // The rest of the interface, which the program does not call.
        void IAcadBlockReference2.GetXData(string AppName, out object XDataType, out object XDataValue) { throw new NotSupportedException(); }
        void IAcadBlockReference2.SetXData(object XDataType, object XDataValue) { throw new NotSupportedException(); }
        int IAcadBlockReference2.ObjectID { get { throw new NotSupportedException(); } }
        object IAcadBlockReference2.Application { get { throw new NotSupportedException(); } }
        AcadDatabase IAcadBlockReference2.Database { get { throw new NotSupportedException(); } }
        bool IAcadBlockReference2.HasExtensionDictionary { get { throw new NotSupportedException(); } }
        AcadDictionary IAcadBlockReference2.GetExtensionDictionary() { throw new NotSupportedException(); }
        int IAcadBlockReference2.OwnerID { get { throw new NotSupportedException(); } }
        object IAcadBlockReference2.Document { get { throw new NotSupportedException(); } }
        void IAcadBlockReference2.Erase() { throw new NotSupportedException(); }
        string IAcadBlockReference2.Linetype { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double IAcadBlockReference2.LinetypeScale { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool IAcadBlockReference2.Visible { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        object IAcadBlockReference2.ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint) { throw new NotSupportedException(); }
        object IAcadBlockReference2.ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels) { throw new NotSupportedException(); }
        void IAcadBlockReference2.Highlight(bool HighlightFlag) { throw new NotSupportedException(); }
        object IAcadBlockReference2.Copy() { throw new NotSupportedException(); }
        void IAcadBlockReference2.Move(object FromPoint, object ToPoint) { throw new NotSupportedException(); }
        void IAcadBlockReference2.Rotate(object BasePoint, double RotationAngle) { throw new NotSupportedException(); }
        void IAcadBlockReference2.Rotate3D(object Point1, object Point2, double RotationAngle) { throw new NotSupportedException(); }
        object IAcadBlockReference2.Mirror(object Point1, object Point2) { throw new NotSupportedException(); }
        object IAcadBlockReference2.Mirror3D(object Point1, object Point2, object point3) { throw new NotSupportedException(); }
        void IAcadBlockReference2.ScaleEntity(object BasePoint, double ScaleFactor) { throw new NotSupportedException(); }
        void IAcadBlockReference2.TransformBy(object TransformationMatrix) { throw new NotSupportedException(); }
        void IAcadBlockReference2.Update() { throw new NotSupportedException(); }
        void IAcadBlockReference2.GetBoundingBox(out object MinPoint, out object MaxPoint) { throw new NotSupportedException(); }
        object IAcadBlockReference2.IntersectWith(object IntersectObject, AcExtendOption option) { throw new NotSupportedException(); }
        string IAcadBlockReference2.PlotStyleName { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        ACAD_LWEIGHT IAcadBlockReference2.Lineweight { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        AcadHyperlinks IAcadBlockReference2.Hyperlinks { get { throw new NotSupportedException(); } }
        string IAcadBlockReference2.EntityName { get { throw new NotSupportedException(); } }
        int IAcadBlockReference2.EntityType { get { throw new NotSupportedException(); } }
        object IAcadBlockReference2.Normal { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double IAcadBlockReference2.Rotation { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double IAcadBlockReference2.XScaleFactor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double IAcadBlockReference2.YScaleFactor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double IAcadBlockReference2.ZScaleFactor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        object IAcadBlockReference2.Explode() { throw new NotSupportedException(); }
        object IAcadBlockReference2.GetAttributes() { throw new NotSupportedException(); }
        object IAcadBlockReference2.GetConstantAttributes() { throw new NotSupportedException(); }
        bool IAcadBlockReference2.HasAttributes { get { throw new NotSupportedException(); } }
    }
}
