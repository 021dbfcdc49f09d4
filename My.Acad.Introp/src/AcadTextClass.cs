/*
 * Declares a runtime-callable wrapper for a COM text entity class. No member has a managed body:
 * the runtime forwards each extern call to the COM object named by the Guid and turns its results
 * back into managed values. Public members carry DispIds for late-bound IDispatch calls. The
 * IAcadText2 members are explicit, so they can only be reached through an IAcadText2-typed
 * reference. Strings cross as BSTRs, points and extended data as VARIANTs, and returned objects as
 * interface pointers wrapped in further wrappers. No state is kept on the managed side, so every
 * read or write goes to the COM object.
 */
using System;
using System.Runtime.InteropServices;
namespace My.Acad.Introp
{
    /// <summary>
    /// With ComImport, this Guid is the CLSID that COM uses when the class is created with new.
    /// ClassInterfaceType.None means no class interface is generated, so COM sees only the listed
    /// interfaces. ComSourceInterfaces connects the IAcadObjectEvents_Event events to the server's
    /// event interface.
    /// </summary>
    [Guid("841C6AD6-6305-40EF-954A-4E640C441D9A")]
    [ComSourceInterfaces(typeof(IAcadObjectEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AcadTextClass : IAcadText, AcadText, IAcadObjectEvents_Event, IAcadText2
    {
        /// <summary>
        /// AppName goes in as a BSTR, and the object fills both out VARIANTs. An empty VARIANT
        /// arrives as null, so check for null before casting either output.
        /// </summary>
        [DispId(1026)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Both arguments are marshaled in as VARIANTs only. A managed array boxed in object
        /// becomes a SAFEARRAY; for example, a short[] becomes VT_ARRAY|VT_I2.
        /// </summary>
        [DispId(1027)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// The call runs on the COM object. The managed wrapper is not freed here and stays alive
        /// until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(1028)]
        public virtual extern void Delete();
        /// <summary>
        /// The returned interface pointer is wrapped as AcadDictionary, so later calls on it go to
        /// the dictionary object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// This member is hidden in the type library. It can still be called.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        public virtual extern void Erase();
        /// <summary>
        /// CenterPoint is passed as a VARIANT; a double[] {0, 0, 0} becomes a SAFEARRAY of doubles.
        /// A SAFEARRAY in the returned VARIANT arrives as a managed array, so cast the result
        /// before indexing it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1285)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// All three counts and all three distances are passed by value and only inward, so the
        /// method cannot change the caller's variables.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1286)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// A bool marshals by default as VARIANT_BOOL in COM interop, so true crosses as -1 and
        /// false as 0.
        /// </summary>
        [DispId(1287)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The result comes back as a bare IDispatch wrapper. Casting it to a typed interface
        /// performs a QueryInterface, and that cast throws InvalidCastException if the object lacks
        /// that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1288)]
        public virtual extern object Copy();
        /// <summary>
        /// Both points go in as separate VARIANTs, so each one must be a boxed array or another
        /// value that a VARIANT can hold.
        /// </summary>
        [DispId(1289)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(1291)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Like Copy, the result is an IDispatch wrapper that must be cast before its typed members
        /// can be used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1292)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1293)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(1294)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix is passed as a VARIANT, and a double[,] becomes a two-dimensional SAFEARRAY.
        /// </summary>
        [DispId(1295)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(1296)]
        public virtual extern void Update();
        /// <summary>
        /// Both corners come back through out VARIANTs and are unboxed by the caller; an empty
        /// VARIANT arrives as null.
        /// </summary>
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so the argument must expose IDispatch, as a
        /// wrapper from this library does. The enum option crosses as its underlying integer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1298)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        // Explicit interface member implementations for IAcadText2

        extern string IAcadText2.Handle
        {
            // FNonBrowsable marks these members in the type library and does not change the
            // call. Handle is read-only, because only a getter is declared.
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

        }

        /// <summary>
        /// Because this is read-only, only a getter is declared, and assigning to it through
        /// IAcadText2 does not compile.
        /// </summary>
        extern string IAcadText2.ObjectName
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

        }

        /// <summary>
        /// This has the same signature as the public GetXData. A call through IAcadText2 binds
        /// here, while a call on the class type binds to the public member; both reach the COM
        /// object.
        /// </summary>
        extern void IAcadText2.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        extern void IAcadText2.SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        extern void IAcadText2.Delete();
        /// <summary>
        /// The id crosses as a 32-bit int and can only be read.
        /// </summary>
        extern int IAcadText2.ObjectID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// The application object comes back as an untyped IDispatch wrapper and must be cast
        /// before typed use.
        /// </summary>
        extern object IAcadText2.Application
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Hidden and FNonBrowsable only mark the type library entry; the getter can still be
        /// called through IAcadText2.
        /// </summary>
        extern AcadDatabase IAcadText2.Database
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern bool IAcadText2.HasExtensionDictionary
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadText2.GetExtensionDictionary();
        extern int IAcadText2.OwnerID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        extern object IAcadText2.Document
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// This is the explicit counterpart of the public Erase above and carries the same hidden
        /// flag.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IAcadText2.Erase();
        /// <summary>
        /// The setter passes an interface pointer, so the assigned value must be a COM wrapper that
        /// implements AcadAcCmColor, not a plain managed object.
        /// </summary>
        extern AcadAcCmColor IAcadText2.TrueColor
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// A null string marshals as a null BSTR.
        /// </summary>
        extern string IAcadText2.Layer
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadText2.Linetype
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Both accessors use VARIANT_BOOL marshaling, the same as Highlight.
        /// </summary>
        extern bool IAcadText2.Visible
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [param: In]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type library's alias name. The value is still a plain
        /// double, and no conversion happens.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadText2.LinetypeScale
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            set;
        }

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadText2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadText2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        extern void IAcadText2.Highlight([In] bool HighlightFlag);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadText2.Copy();
        extern void IAcadText2.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        extern void IAcadText2.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        extern void IAcadText2.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadText2.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadText2.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        extern void IAcadText2.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        extern void IAcadText2.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        extern void IAcadText2.Update();
        extern void IAcadText2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadText2.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        extern string IAcadText2.PlotStyleName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ACAD_LWEIGHT crosses as its underlying integer, so a cast integer that matches no named
        /// member still passes through unchecked.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadText2.Lineweight
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// This returns a collection wrapper. Only a getter is declared, so the collection itself
        /// cannot be replaced through this property.
        /// </summary>
        extern AcadHyperlinks IAcadText2.Hyperlinks
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Both EntityName and EntityType are hidden and read-only but remain callable through
        /// IAcadText2.
        /// </summary>
        extern string IAcadText2.EntityName
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IAcadText2.EntityType
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// This color member carries the hidden flag.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_COLOR")]
        extern ACAD_COLOR IAcadText2.color
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("My.Acad.Introp.ACAD_COLOR")]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// The text crosses as a BSTR in both directions, and the marshaler frees the returned BSTR
        /// after copying it into the managed string.
        /// </summary>
        extern string IAcadText2.TextString
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadText2.StyleName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Unlike the two alignment members below, Alignment carries no TypeLibFunc flag.
        /// </summary>
        extern AcAlignment IAcadText2.Alignment
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// The horizontal and vertical alignment members are flagged hidden. Alignment above
        /// is not.
        /// </summary>
        extern AcHorizontalAlignment IAcadText2.HorizontalAlignment
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
            [param: In]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            set;
        }

        extern AcVerticalAlignment IAcadText2.VerticalAlignment
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
            [param: In]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            set;
        }

        extern double IAcadText2.Height
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// As with LinetypeScale, the ACAD_ANGLE alias changes nothing at runtime, and the value is
        /// passed as a double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
        extern double IAcadText2.Rotation
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            set;
        }

        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadText2.ScaleFactor
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            set;
        }

        [ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
        extern double IAcadText2.ObliqueAngle
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// The getter returns a boxed SAFEARRAY as object. To set it, assign an array such as new
        /// double[] {1, 2, 0}, which is wrapped in a VARIANT.
        /// </summary>
        extern object IAcadText2.TextAlignmentPoint
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Same VARIANT point handling as TextAlignmentPoint: cast the getter's result to an array,
        /// and pass a boxed array to the setter.
        /// </summary>
        extern object IAcadText2.InsertionPoint
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Normal is a VARIANT point whose getter and setter both carry FNonBrowsable.
        /// </summary>
        extern object IAcadText2.Normal
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            set;
        }

        /// <summary>
        /// The flag is a plain 32-bit int, so any bit combination is passed through without checks
        /// on the managed side.
        /// </summary>
        extern int IAcadText2.TextGenerationFlag
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [param: In]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            set;
        }

        extern double IAcadText2.Thickness
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// UpsideDown and Backward below both marshal as VARIANT_BOOL.
        /// </summary>
        extern bool IAcadText2.UpsideDown
        {
            get;
            [param: In]
            set;
        }

        extern bool IAcadText2.Backward
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// This is public and virtual but has no DispId or TypeLibFunc attribute. Its BSTR result
        /// is copied into a managed string and then freed by the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        extern public virtual string FieldCode();
    }
}
