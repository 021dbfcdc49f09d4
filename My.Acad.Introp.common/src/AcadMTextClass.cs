/*
 * Wraps a COM multiline-text entity object so .NET code can call it. The ComImport and Guid
 * attributes bind the class to a registered COM class, so creating or casting the object goes
 * through COM activation, not managed construction. No member has a managed body: each method and
 * accessor is extern with MethodImplOptions.InternalCall, so the runtime forwards every call,
 * argument and result through COM marshaling to the underlying object. Geometry and XData members
 * appear twice, as public virtual methods with DispIds and as explicit IAcadMText2 members. Text
 * properties such as TextString and Width exist only on IAcadMText2, so callers must cast to that
 * interface to reach them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace My.Acad.Introp.common
{
    /// <summary>
    /// ComSourceInterfaces takes a list of event interface names, each ended by a null character,
    /// with the list closed by a second null; here it names one interface. ClassInterfaceType.None
    /// stops an automatic class interface from being generated, so COM clients see the object only
    /// through the interfaces listed after the colon.
    /// </summary>
    [ComImport]
    [Guid("8BA21FDA-27B1-4877-B8CB-255266619AC1")]
    [ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AcadMTextClass : IAcadMText, AcadMText, IAcadObjectEvents_Event, IAcadMText2
    {
        /// <summary>
        /// The DispId values on these public methods are the dispatch identifiers that late-bound
        /// IDispatch callers look up; changing one breaks those lookups while early-bound calls
        /// still compile. AppName goes out as a BSTR, and both out parameters come back as
        /// VARIANTs, so each arrives as a plain object that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Both arguments are marshaled as single VARIANTs, so the caller builds each object itself
        /// and its shape must match what the COM side accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reported by the COM side surfaces in
        /// managed code as an exception, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();

        /// <summary>
        /// The result crosses as an interface pointer and is wrapped as AcadDictionary. An explicit
        /// IAcadMText2 declaration of the same signature appears further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();

        /// <summary>
        /// TypeLibFuncFlags.FHidden hides Erase from type-library
        /// browsers while keeping it callable. The explicit IAcadMText2.Erase carries the same
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();

        /// <summary>
        /// NumberOfObjects and AngleToFill pass by value as int and double. CenterPoint and the
        /// result are VARIANTs, so the caller must cast the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// The six scalars pass in the order rows, columns, levels, then the three spacings. The
        /// three distances share the type double, so swapping two at a call site compiles but
        /// changes the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        /// <summary>
        /// For COM interop methods, a bool parameter is marshaled by default as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// The result is marshaled as IDispatch, so the caller gets an untyped object and must cast
        /// it to a concrete interface before using typed members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();

        /// <summary>
        /// Both points cross as VARIANTs; the managed signature does not check their contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// BasePoint is a VARIANT, while RotationAngle passes by value as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// The two points cross as VARIANTs, and the angle follows them as a plain double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        /// <summary>
        /// Like Copy, this returns an IDispatch result that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Takes three VARIANT points. The third parameter is lowercase point3 as it stands;
        /// callers that use named arguments must match that spelling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// BasePoint crosses as a VARIANT and ScaleFactor as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The whole matrix crosses as one VARIANT argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Takes no arguments and returns nothing, so any result shows only in the COM object's
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();

        /// <summary>
        /// Both corners come back through out VARIANTs. The call returns void, so the results are
        /// available only through these parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any object exposing IDispatch can be
        /// passed. option is an enum and passes by value as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// From here on, the explicit interface members can be reached only through an IAcadMText2
        /// reference, not through the class type. FNonBrowsable affects only type-library browsing
        /// tools, not whether the getter can be called.
        /// </summary>
        extern string IAcadMText2.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A read-only BSTR getter, non-browsable like Handle.
        /// </summary>
        extern string IAcadMText2.ObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Repeats the public GetXData signature exactly. The interface declaration fixes this one,
        /// so an edit to either must keep the marshaling attributes in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.Delete();

        /// <summary>
        /// Returns a plain int and has no setter.
        /// </summary>
        extern int IAcadMText2.ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Returned as IDispatch, so the caller must cast it to a typed interface.
        /// </summary>
        extern object IAcadMText2.Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Database is both hidden
        /// and non-browsable. EntityName and EntityType use the same value.
        /// </summary>
        extern AcadDatabase IAcadMText2.Database
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A read-only bool with no setter.
        /// </summary>
        extern bool IAcadMText2.HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Same signature and marshaling as the public GetExtensionDictionary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadMText2.GetExtensionDictionary();

        /// <summary>
        /// Returns a plain int, read-only and non-browsable like ObjectID.
        /// </summary>
        extern int IAcadMText2.OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Returned as IDispatch, like Application.
        /// </summary>
        extern object IAcadMText2.Document
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Carries FHidden as the public Erase does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IAcadMText2.Erase();

        /// <summary>
        /// Each accessor carries its own InternalCall attribute. Attributes apply to the individual
        /// get and set methods, so leaving one off would leave that accessor without a
        /// runtime-forwarded body. The value crosses as an interface pointer in both directions.
        /// </summary>
        extern AcadAcCmColor IAcadMText2.TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The layer name crosses as a BSTR when read and when written.
        /// </summary>
        extern string IAcadMText2.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadMText2.Linetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName records the type-library alias for display by tools; the marshaled value is
        /// still a plain double in both directions.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadMText2.LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Non-browsable on both accessors, yet readable and writable through IAcadMText2.
        /// </summary>
        extern bool IAcadMText2.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }

        /// <summary>
        /// Repeats the public ArrayPolar signature, with the same VARIANT marshaling on CenterPoint
        /// and on the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadMText2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// Keeps the same parameter order as the public ArrayRectangular: rows, columns, levels,
        /// then the three distances.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadMText2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.Highlight([In] bool HighlightFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadMText2.Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadMText2.Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadMText2.Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.Update();

        /// <summary>
        /// As on the public version, both corners come back only through the out VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadMText2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadMText2.IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// Read and written as a BSTR.
        /// </summary>
        extern string IAcadMText2.PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The alias sits on the property and again on each accessor's return value and parameter,
        /// so tools see it from each direction. The value itself is the ACAD_LWEIGHT enum.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadMText2.Lineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only and returned as an interface pointer. The collection is changed through the
        /// returned object, not by assignment.
        /// </summary>
        extern AcadHyperlinks IAcadMText2.Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Hidden and non-browsable, as on Database.
        /// </summary>
        extern string IAcadMText2.EntityName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Hidden and non-browsable like EntityName, returning a plain int.
        /// </summary>
        extern int IAcadMText2.EntityType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// The property name is lowercase "color" as it stands in IAcadMText2. It is hidden in
        /// both directions, alongside the visible TrueColor.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
        extern ACAD_COLOR IAcadMText2.color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// The text content crosses as a BSTR both ways.
        /// </summary>
        extern string IAcadMText2.TextString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read and written as a BSTR.
        /// </summary>
        extern string IAcadMText2.StyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// An enum property passed by value as its underlying integer in both directions.
        /// </summary>
        extern AcAttachmentPoint IAcadMText2.AttachmentPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// An enum passed by value in both directions, like AttachmentPoint.
        /// </summary>
        extern AcDrawingDirection IAcadMText2.DrawingDirection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// A plain double in both directions, with no alias attribute.
        /// </summary>
        extern double IAcadMText2.Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// A plain double in both directions, like Width.
        /// </summary>
        extern double IAcadMText2.Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The ACAD_ANGLE alias marks this double for tools; the marshaled value is still a double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
        extern double IAcadMText2.Rotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// The point is read and written as a VARIANT, so a setter call must pass an object the COM
        /// side accepts as a point.
        /// </summary>
        extern object IAcadMText2.InsertionPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// This member is non-browsable on both get and set, yet remains readable and
        /// writable through IAcadMText2.
        /// </summary>
        extern object IAcadMText2.Normal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A double with no alias, read and written directly.
        /// </summary>
        extern double IAcadMText2.LineSpacingFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// An enum passed by value, alongside the factor and distance properties.
        /// </summary>
        extern AcLineSpacingStyle IAcadMText2.LineSpacingStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// A plain double, read and written directly.
        /// </summary>
        extern double IAcadMText2.LineSpacingDistance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Declared public on the class with no DispId attribute and no explicit interface prefix.
        /// It returns its text as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FieldCode();
    }
}
