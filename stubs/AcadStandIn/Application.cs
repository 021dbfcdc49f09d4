// Stand-in for the CAD application, which cannot be had here. It is not the CAD application: it
// keeps one drawing in memory and does the work of the members the program calls on it, so that
// the program's code runs. Interaction.CreateObject("AutoCAD.Application") makes this class under
// Mono through its ProgId.
//
// The drawing is read at start from the file named by ACAD_DRAWING, if set, and written on
// Update(), ZoomExtents() and at exit to the file named by ACAD_DRAWING_OUT, if set. Format: one
// entity a line; blank lines and lines starting with # are skipped:
//   TYPE layer [handle=2A] [color=R,G,B] [closed=1] [elevation=E] values... [| text]
//   POINT layer x y z
//   LINE layer x1 y1 z1 x2 y2 z2
//   LWPOLYLINE layer [closed=1] [elevation=E] [bulges=b1,b2,...] x1 y1 x2 y2 ...
//     (bulges: one a vertex, for the segment to the next; tan(included angle / 4), + anticlockwise)
//   POLYLINE layer [closed=1] x1 y1 z1 x2 y2 z2 ...   (a 3D polyline)
//   3DFACE layer x1 y1 z1 x2 y2 z2 x3 y3 z3 x4 y4 z4
//   TEXT layer x y z height | text
//   INSERT layer x y z | block name
// A layer name with spaces stands in double quotes. Layers are made as the entities name them.
// Handles given in the file are not kept: every entity read gets a new one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using My.Acad.Introp;

namespace AcadStandIn
{
    [ProgId("AutoCAD.Application")]
    public class Application : AcadApplication
    {
        private readonly Document document = new Document();

        public Application()
        {
            string input = Environment.GetEnvironmentVariable("ACAD_DRAWING");
            if (!string.IsNullOrEmpty(input))
                document.Read(File.ReadAllLines(input));
            AppDomain.CurrentDomain.ProcessExit += delegate { Write(); };
        }

        public AcadDocument ActiveDocument { get { return document; } }
        /// <summary>
        /// A fixed version string, whereas the CAD application reports the version of the release
        /// that is running.
        /// </summary>
        public string Version { get { return "1.0s"; } }
        public bool Visible { get; set; }

        public object GetInterfaceObject(string ProgID)
        {
            // Only colour ProgIDs give an object here, and any other ProgID fails with a COM
            // error, whereas the CAD application loads whatever registered component the ProgID
            // names.
            if (ProgID.StartsWith("AutoCAD.AcCmColor.", StringComparison.Ordinal))
                return new Color();
            throw new COMException("Problem in loading application", unchecked((int)0x80040154));
        }

        /// <summary>
        /// The stand-in does its work within each call, so between calls it is always idle.
        /// </summary>
        public AcadState GetAcadState()
        {
            return new State();
        }

        public void ZoomExtents()
        {
            // The view is not changed here and the call only writes the drawing out, unlike the
            // CAD application, which zooms the active viewport to the drawing's extents.
            Write();
        }

        public void Update()
        {
            // This call only writes the drawing out, whereas the CAD application redraws its
            // display.
            Write();
        }

        private void Write()
        {
            string output = Environment.GetEnvironmentVariable("ACAD_DRAWING_OUT");
            if (!string.IsNullOrEmpty(output))
                File.WriteAllLines(output, document.Lines());
        }
    }

    public class State : AcadState
    {
        public bool IsQuiescent { get { return true; } }
    }

    public class Document : AcadDocument
    {
        internal readonly List<Entity> Entities = new List<Entity>();
        internal readonly Layers LayerTable = new Layers();
        private readonly SelectionSets selectionSets;
        private readonly Utility utility;
        private int nextHandle = 0x2A;

        public Document()
        {
            selectionSets = new SelectionSets(this);
            utility = new Utility(this);
            ActiveViewport = new Viewport();
            ActiveLayer = LayerTable.Add("0");
        }

        public AcadViewport ActiveViewport { get; set; }
        public AcadLayer ActiveLayer { get; set; }
        public AcadModelSpace ModelSpace { get { return new ModelSpace(this); } }
        public AcadLayers Layers { get { return LayerTable; } }
        public AcadSelectionSets SelectionSets { get { return selectionSets; } }
        public AcadUtility Utility { get { return utility; } }

        public object HandleToObject(string Handle)
        {
            lock (Entities)
            {
                Entity found = Entities.FirstOrDefault(e => e.Handle == Handle);
                if (found == null)
                    throw new COMException("Unknown handle " + Handle);
                return found;
            }
        }

        internal T Add<T>(T entity, string layer) where T : Entity
        {
            lock (Entities)
            {
                entity.Document = this;
                entity.Handle = (nextHandle++).ToString("X");
                entity.Layer = layer ?? ActiveLayer.Name;
                Entities.Add(entity);
                return entity;
            }
        }

        internal void Remove(Entity entity)
        {
            lock (Entities)
                Entities.Remove(entity);
        }

        internal List<Entity> Snapshot()
        {
            lock (Entities)
                return Entities.ToList();
        }

        internal void Read(IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                string text = null;
                string body = line;
                int bar = line.IndexOf('|');
                if (bar >= 0)
                {
                    text = line.Substring(bar + 1).Trim();
                    body = line.Substring(0, bar);
                }
                List<string> tokens = Tokens(body);
                if (tokens.Count < 2 || tokens[0].StartsWith("#"))
                    continue;
                Dictionary<string, string> options = new Dictionary<string, string>();
                List<double> values = new List<double>();
                foreach (string token in tokens.Skip(2))
                {
                    int eq = token.IndexOf('=');
                    if (eq > 0)
                        options[token.Substring(0, eq)] = token.Substring(eq + 1);
                    else
                        values.Add(double.Parse(token, CultureInfo.InvariantCulture));
                }
                Entity entity = Entity.Create(tokens[0].ToUpperInvariant(), values.ToArray(), options, text);
                LayerTable.Add(tokens[1]);
                Add(entity, tokens[1]);
                if (options.ContainsKey("color"))
                {
                    int[] rgb = options["color"].Split(',').Select(int.Parse).ToArray();
                    Color color = new Color();
                    color.SetRGB(rgb[0], rgb[1], rgb[2]);
                    entity.TrueColor = color;
                }
            }
        }

        internal IEnumerable<string> Lines()
        {
            yield return "# TYPE layer handle color values... | text";
            foreach (Entity entity in Snapshot())
                yield return entity.Line();
        }

        private static List<string> Tokens(string line)
        {
            List<string> tokens = new List<string>();
            StringBuilder current = null;
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    current = current ?? new StringBuilder();
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (current != null)
                        tokens.Add(current.ToString());
                    current = null;
                }
                else
                {
                    current = (current ?? new StringBuilder()).Append(c);
                }
            }
            if (current != null)
                tokens.Add(current.ToString());
            return tokens;
        }
    }

    public class ModelSpace : AcadModelSpace
    {
        private readonly Document document;

        public ModelSpace(Document document)
        {
            this.document = document;
        }

        public AcadPoint AddPoint(object Point)
        {
            return document.Add(new PointEntity { Coordinates = Point }, null);
        }

        public Acad3DPolyline Add3DPoly(object PointsArray)
        {
            double[] values = (double[])PointsArray;
            if (values.Length < 6 || values.Length % 3 != 0)
                throw new ArgumentException("Invalid argument PointsArray in Add3DPoly");
            return document.Add(new Polyline3D { Coordinates = values }, null);
        }

        public AcadLWPolyline AddLightWeightPolyline(object VerticesList)
        {
            double[] values = (double[])VerticesList;
            if (values.Length < 4 || values.Length % 2 != 0)
                throw new ArgumentException("Invalid argument VerticesList in AddLightWeightPolyline");
            return document.Add(new LWPolylineEntity { Coordinates = values }, null);
        }

        public AcadLine AddLine(object StartPoint, object EndPoint)
        {
            return document.Add(new LineEntity { StartPoint = StartPoint, EndPoint = EndPoint }, null);
        }

        public Acad3DFace Add3DFace(object Point1, object Point2, object point3, object Point4)
        {
            double[] values = new[] { Point1, Point2, point3, Point4 }.SelectMany(p => (double[])p).ToArray();
            return document.Add(new Face3D { Coordinates = values }, null);
        }

        public AcadText AddText(string TextString, object InsertionPoint, double Height)
        {
            return document.Add(new TextEntity { TextString = TextString, InsertionPoint = InsertionPoint, Height = Height }, null);
        }

        public AcadBlockReference InsertBlock(object InsertionPoint, string Name, double Xscale, double Yscale, double Zscale, double Rotation, object Password)
        {
            // Scale factors, rotation and password are ignored and no block definition is looked
            // up, unlike the CAD application, which applies the scales and rotation to the new
            // reference.
            return document.Add(new BlockReference { InsertionPoint = InsertionPoint, Name = Name }, null);
        }
    }

    public class Layers : AcadLayers
    {
        private readonly List<Layer> layers = new List<Layer>();

        public AcadLayer Add(string Name)
        {
            lock (layers)
            {
                Layer layer = Find(Name);
                if (layer == null)
                {
                    layer = new Layer(Name);
                    layers.Add(layer);
                }
                return layer;
            }
        }

        internal Layer Find(string name)
        {
            lock (layers)
                return layers.FirstOrDefault(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator()
        {
            lock (layers)
                return layers.ToList().GetEnumerator();
        }
    }

    public class Layer : AcadLayer
    {
        public Layer(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public AcadAcCmColor TrueColor { get; set; }
    }

    public class SelectionSets : AcadSelectionSets
    {
        private readonly Document document;
        private readonly List<SelectionSet> sets = new List<SelectionSet>();

        public SelectionSets(Document document)
        {
            this.document = document;
        }

        public AcadSelectionSet Item(object Index)
        {
            lock (sets)
            {
                SelectionSet set = sets.FirstOrDefault(s => s.Name == (string)Index);
                if (set == null)
                    throw new COMException("Key not found");
                return set;
            }
        }

        public AcadSelectionSet Add(string Name)
        {
            lock (sets)
            {
                if (sets.Any(s => s.Name == Name))
                    throw new COMException("Duplicate record name");
                SelectionSet set = new SelectionSet(document, Name, sets);
                sets.Add(set);
                return set;
            }
        }
    }

    public class SelectionSet : AcadSelectionSet
    {
        private readonly Document document;
        private readonly List<SelectionSet> owner;
        private readonly List<Entity> items = new List<Entity>();

        public SelectionSet(Document document, string name, List<SelectionSet> owner)
        {
            this.document = document;
            this.owner = owner;
            Name = name;
        }

        public string Name { get; private set; }
        public int Count { get { return items.Count; } }

        public void Select(AcSelect Mode, object Point1, object Point2, object FilterType, object FilterData)
        {
            // Mode and both points are ignored, so every mode acts like SelectOnScreen over the
            // whole drawing, whereas the CAD application selects by window, crossing, last, all or
            // whichever mode is given.
            SelectOnScreen(FilterType, FilterData);
        }

        /// <summary>
        /// Takes every entity of the drawing that passes the filter, as if the user had picked
        /// them all.
        /// </summary>
        public void SelectOnScreen(object FilterType, object FilterData)
        {
            short[] codes = FilterType as short[] ?? new short[0];
            object[] values = FilterData as object[] ?? new object[0];
            foreach (Entity entity in document.Snapshot())
            {
                int index = 0;
                if (!items.Contains(entity) && Passes(entity, codes, values, ref index, false))
                    items.Add(entity);
            }
        }

        /// <summary>
        /// The filter's items must all hold, except within -4 "&lt;Or" ... "Or&gt;", where one
        /// must. Group code 0 names entity types (a comma-separated list, * for any), 8 layers.
        /// </summary>
        private static bool Passes(Entity entity, short[] codes, object[] values, ref int index, bool any)
        {
            bool result = !any;
            while (index < codes.Length)
            {
                short code = codes[index];
                string value = Convert.ToString(values[index], CultureInfo.InvariantCulture);
                index++;
                bool item;
                if (code == -4 && value.StartsWith("<", StringComparison.Ordinal))
                    item = Passes(entity, codes, values, ref index, value.Equals("<Or", StringComparison.OrdinalIgnoreCase));
                else if (code == -4)
                    return result;
                else if (code == 0)
                    item = Matches(entity.DxfName, value);
                else if (code == 8)
                    item = Matches(entity.Layer, value);
                else
                    item = true;
                result = any ? result || item : result && item;
            }
            return result;
        }

        private static bool Matches(string name, string pattern)
        {
            // Only a bare * or an exact name, ignoring case, counts as a match, whereas the CAD
            // application also takes wildcard patterns such as A* or names with ? in them.
            return pattern.Split(',').Any(p => p.Trim() == "*" || string.Equals(p.Trim(), name, StringComparison.OrdinalIgnoreCase));
        }

        public void Erase()
        {
            foreach (Entity entity in items)
                document.Remove(entity);
            items.Clear();
        }

        public void Delete()
        {
            lock (owner)
                owner.Remove(this);
        }

        public IEnumerator GetEnumerator()
        {
            return items.ToList().GetEnumerator();
        }
    }

    public class Utility : AcadUtility
    {
        private readonly Document document;

        public Utility(Document document)
        {
            this.document = document;
        }

        /// <summary>
        /// Answers with the last entity of the drawing, as the user's "Last" would.
        /// </summary>
        public void GetEntity(out object Object, out object PickedPoint, object Prompt)
        {
            Entity last = document.Snapshot().LastOrDefault();
            if (last == null)
                throw new COMException("User input is a keyword");
            Object = last;
            PickedPoint = new double[] { 0, 0, 0 };
        }

        /// <summary>
        /// Answers with the origin, as if the user had picked it.
        /// </summary>
        public object GetPoint(object Point, object Prompt)
        {
            return new double[] { 0, 0, 0 };
        }
    }

    public class Viewport : AcadViewport
    {
        public Viewport()
        {
            Direction = new double[] { 0, 0, 1 };
        }

        public object Direction { get; set; }
    }

    public class Color : AcadAcCmColor
    {
        public int Red { get; private set; }
        public int Green { get; private set; }
        public int Blue { get; private set; }

        public void SetRGB(int Red, int Green, int Blue)
        {
            this.Red = Red;
            this.Green = Green;
            this.Blue = Blue;
        }
    }
}
