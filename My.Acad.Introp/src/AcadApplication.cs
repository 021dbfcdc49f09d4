/*
 * Models the application, document, model space, layers, selection sets, colours and drawing
 * entities as interface pairs: IAcadX carries the members and the empty AcadX derives from it.
 * Navigation starts at IAcadApplication.ActiveDocument, which leads to ModelSpace, Layers,
 * SelectionSets, Utility and ActiveViewport, and the model space Add methods then return entity
 * interfaces. Each shape interface derives from AcadEntity and so carries the handle, layer,
 * colour, highlight and delete members. Points, coordinates and directions are typed object.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace My.Acad.Introp
{
    /// <summary>
    /// Plain declarations of the interfaces through which the program drives the CAD application:
    /// each IAcadX holds the members the program calls, and AcadX is the type the program names.
    /// </summary>
    public interface IAcadApplication
    {
        AcadDocument ActiveDocument { get; }
        string Version { get; }
        bool Visible { get; set; }
        /// <summary>
        /// Returns object, so the caller casts the result to whatever interface it expects.
        /// </summary>
        object GetInterfaceObject(string ProgID);
        AcadState GetAcadState();
        void ZoomExtents();
        void Update();
    }

    public interface AcadApplication : IAcadApplication
    {
    }

    public interface IAcadState
    {
        bool IsQuiescent { get; }
    }

    public interface AcadState : IAcadState
    {
    }

    public interface IAcadDocument
    {
        AcadViewport ActiveViewport { get; set; }
        AcadLayer ActiveLayer { get; set; }
        AcadModelSpace ModelSpace { get; }
        AcadLayers Layers { get; }
        AcadSelectionSets SelectionSets { get; }
        AcadUtility Utility { get; }
        /// <summary>
        /// Takes a string, the same type IAcadEntity.Handle returns, and gives back object, which
        /// the caller casts to an entity interface.
        /// </summary>
        object HandleToObject(string Handle);
    }

    public interface AcadDocument : IAcadDocument
    {
    }

    public interface IAcadModelSpace
    {
        /// <summary>
        /// Each Add method takes its points as object and returns the specific entity interface, so
        /// the new entity's own members can be reached without a cast.
        /// </summary>
        AcadPoint AddPoint(object Point);
        Acad3DPolyline Add3DPoly(object PointsArray);
        AcadLWPolyline AddLightWeightPolyline(object VerticesList);
        AcadLine AddLine(object StartPoint, object EndPoint);
        Acad3DFace Add3DFace(object Point1, object Point2, object point3, object Point4);
        AcadText AddText(string TextString, object InsertionPoint, double Height);
        /// <summary>
        /// Password carries [Optional], so C# callers may leave it out. The returned
        /// AcadBlockReference gets every IAcadBlockReference2 member through inheritance.
        /// </summary>
        AcadBlockReference InsertBlock(object InsertionPoint, string Name, double Xscale, double Yscale, double Zscale, double Rotation, [Optional] object Password);
    }

    public interface AcadModelSpace : IAcadModelSpace
    {
    }

    public interface IAcadSelectionSets
    {
        AcadSelectionSet Item(object Index);
        AcadSelectionSet Add(string Name);
    }

    public interface AcadSelectionSets : IAcadSelectionSets
    {
    }

    /// <summary>
    /// Extending the non-generic IEnumerable lets foreach walk a set, with each item typed object.
    /// </summary>
    public interface IAcadSelectionSet : IEnumerable
    {
        int Count { get; }
        /// <summary>
        /// AcSelect names only acSelectionSetAll, and the four trailing arguments are optional.
        /// </summary>
        void Select(AcSelect Mode, [Optional] object Point1, [Optional] object Point2, [Optional] object FilterType, [Optional] object FilterData);
        void SelectOnScreen([Optional] object FilterType, [Optional] object FilterData);
        void Erase();
        void Delete();
    }

    public interface AcadSelectionSet : IAcadSelectionSet
    {
    }

    public interface IAcadLayers : IEnumerable
    {
        AcadLayer Add(string Name);
    }

    public interface AcadLayers : IAcadLayers
    {
    }

    public interface IAcadLayer
    {
        string Name { get; }
        AcadAcCmColor TrueColor { get; set; }
    }

    public interface AcadLayer : IAcadLayer
    {
    }

    public interface IAcadUtility
    {
        void GetEntity(out object Object, out object PickedPoint, [Optional] object Prompt);
        object GetPoint([Optional] object Point, [Optional] object Prompt);
    }

    public interface AcadUtility : IAcadUtility
    {
    }

    public interface IAcadViewport
    {
        object Direction { get; set; }
    }

    public interface AcadViewport : IAcadViewport
    {
    }

    public interface IAcadAcCmColor
    {
        int Red { get; }
        int Green { get; }
        int Blue { get; }
        /// <summary>
        /// Red, Green and Blue are read-only here, so SetRGB is the one member this interface
        /// offers for changing the colour, and it sets all three channels in one call.
        /// </summary>
        void SetRGB(int Red, int Green, int Blue);
    }

    public interface AcadAcCmColor : IAcadAcCmColor
    {
    }

    public interface IAcadEntity
    {
        string Handle { get; }
        string ObjectName { get; }
        string Layer { get; set; }
        AcadAcCmColor TrueColor { get; set; }
        /// <summary>
        /// The lower-case color property uses ACAD_COLOR, which names a single value. TrueColor is
        /// the separate member whose colour object has SetRGB.
        /// </summary>
        ACAD_COLOR color { get; set; }
        void Highlight(bool HighlightFlag);
        void Delete();
    }

    public interface AcadEntity : IAcadEntity
    {
    }

    /// <summary>
    /// Derives from AcadEntity rather than from IAcadEntity directly, which still brings in every
    /// entity member.
    /// </summary>
    public interface IAcadPoint : AcadEntity
    {
        object Coordinates { get; set; }
    }

    public interface AcadPoint : IAcadPoint
    {
    }

    public interface IAcadLine : AcadEntity
    {
        object StartPoint { get; set; }
        object EndPoint { get; set; }
    }

    public interface AcadLine : IAcadLine
    {
    }

    public interface IAcadLWPolyline : AcadEntity
    {
        object Coordinates { get; set; }
        double Elevation { get; set; }
        double Area { get; }
        bool Closed { get; set; }
        double GetBulge(int Index);
    }

    public interface AcadLWPolyline : IAcadLWPolyline
    {
    }

    public interface IAcad3DPolyline : AcadEntity
    {
        object Coordinates { get; set; }
        bool Closed { get; set; }
    }

    public interface Acad3DPolyline : IAcad3DPolyline
    {
    }

    public interface IAcad3DFace : AcadEntity
    {
        object Coordinates { get; set; }
    }

    public interface Acad3DFace : IAcad3DFace
    {
    }

    /// <summary>
    /// acSelectionSetAll is the only member, and as the first one with no initializer it has value
    /// 0, the default of AcSelect.
    /// </summary>
    public enum AcSelect
    {
        acSelectionSetAll
    }

    /// <summary>
    /// acRed is likewise the only member and has value 0.
    /// </summary>
    public enum ACAD_COLOR
    {
        acRed
    }
}
