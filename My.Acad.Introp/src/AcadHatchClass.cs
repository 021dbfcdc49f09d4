/*
 * Wraps a hatch object that lives in a COM server, and none of its members has a managed body:
 * every method and accessor is extern with InternalCall, so the runtime forwards each call to the
 * underlying COM object and marshals arguments as the MarshalAs attributes say. Strings cross as
 * BSTRs, and points, arrays and matrices cross as VARIANTs. Returned objects come back as
 * interface or IDispatch pointers wrapped for managed use. Operations appear twice, once as public
 * virtual methods and once as explicit IAcadHatch2 implementations, while every property exists
 * only on IAcadHatch2. Because the default HRESULT handling applies, a failure reported by the
 * server reaches the caller as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace My.Acad.Introp
{
    //-------------------------------------------------------------------------
    // Class to wrap the AcadHatch coclass
    //-------------------------------------------------------------------------
    [ComImport]
    [Guid("A5935BA4-F591-413D-905C-66E2F2AF0735")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("My.Acad.Introp.IAcadObjectEvents\0\0")]
    public class AcadHatchClass : IAcadHatch, AcadHatch, IAcadObjectEvents_Event, IAcadHatch2
    {
        // Methods:
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Both arguments travel as separate VARIANTs, for example two boxed arrays. The wrapper
        /// has no body to check that they agree in length or type, so any mismatch is reported only
        /// by the COM side, as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// The call takes no arguments and returns nothing, so the only sign of failure is an
        /// exception raised from the server's HRESULT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();

        /// <summary>
        /// The returned interface pointer is wrapped as an AcadDictionary runtime-callable wrapper.
        /// The caller holds that wrapper in addition to the hatch wrapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();

        /// <summary>
        /// Erase is kept callable but hidden from browsers,
        /// and the explicit IAcadHatch2.Erase carries the same flag.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        public virtual extern void Erase();

        /// <summary>
        /// CenterPoint is a single VARIANT, so a boxed double[] such as {0.0, 0.0, 0.0} is
        /// marshaled as a SAFEARRAY of doubles. The result is also a VARIANT, handed back as
        /// object, and the caller casts it to the array type it expects.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// The three counts and three distances are plain int and double values, copied by value
        /// with no VARIANT wrapping. Only the result goes through VARIANT marshaling.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        /// <summary>
        /// In COM interop a bool parameter marshals by default as VARIANT_BOOL, so true crosses as
        /// -1 and false as 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// The copy comes back as a raw IDispatch pointer typed as object. The caller casts it to
        /// the interface it needs, and that cast goes through QueryInterface on the server object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();

        /// <summary>
        /// Each point is its own VARIANT. A boxed double[3] per point is the usual shape, but this
        /// wrapper accepts any object and leaves validation to the server.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// The base point goes as a VARIANT, and the angle goes as a plain double with no unit
        /// alias attached here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// Two VARIANT points plus a double angle. The argument order matches the declaration, and
        /// the runtime does not reorder or name-match arguments for InternalCall members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        /// <summary>
        /// Like Copy, the result is an IDispatch pointer surfaced as object and needs a cast before
        /// typed use.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// The scale factor is a plain double. The wrapper does not range-check it, so zero or
        /// negative values reach the server unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The matrix travels as one VARIANT. Boxing a rectangular double[,] here produces a
        /// two-dimensional SAFEARRAY.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();

        /// <summary>
        /// Both bounds are out VARIANTs. The caller declares two object variables, and after the
        /// call each holds whatever boxed value the server wrote, typically an array that must be
        /// cast before indexing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The other object is passed as an IDispatch pointer, and the enum option is marshaled as
        /// its underlying integer. The intersection points return inside a single VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// PatternType is a plain int here, while the PatternType property returns AcPatternType,
        /// so callers holding the enum cast it. PatternType and PatternName have only getters in
        /// this class, which makes this method the only route to change them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SetPattern([In] int PatternType, [In][MarshalAs(UnmanagedType.BStr)] string PatternName);

        /// <summary>
        /// The whole set of boundary objects is boxed into one VARIANT argument. Its element type
        /// and count are not checked on the managed side.
        /// </summary>
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AppendOuterLoop([In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);

        /// <summary>
        /// This has the same marshaling as AppendOuterLoop: one VARIANT carrying the caller's array
        /// of boundary objects.
        /// </summary>
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AppendInnerLoop([In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);

        /// <summary>
        /// Index and LoopType are passed by value, with the enum as its integer. The VARIANT array
        /// follows as the third argument.
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InsertLoopAt([In] int Index, [In] AcLoopType LoopType, [In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);

        /// <summary>
        /// The loop's objects come back through an out VARIANT. The caller casts the resulting
        /// object to an array before enumerating it.
        /// </summary>
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetLoopAt([In] int Index, [MarshalAs(UnmanagedType.Struct)] out object ObjectArray);

        /// <summary>
        /// There are no arguments and no return value. Any evaluation failure can surface only as
        /// an exception from the server.
        /// </summary>
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Evaluate();

        // Properties:
        extern string IAcadHatch2.Handle
        {
            // Every property in this class is an explicit IAcadHatch2 implementation, so a
            // reference typed as AcadHatchClass must be cast to IAcadHatch2 before reading Handle
            // or any other property.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// This member is non-browsable. It can still be called, but object
        /// browsers do not list it.
        /// </summary>
        extern string IAcadHatch2.ObjectName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// When the call goes through an IAcadHatch2 reference, this explicit member is chosen over
        /// the public GetXData above. Both are extern, so either route reaches the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// This explicit counterpart of the public SetXData is used for calls made through an
        /// IAcadHatch2 reference. It carries no DispId attribute of its own.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Delete through IAcadHatch2 resolves here rather than to the public method, by the C#
        /// rule that explicit implementations take precedence.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.Delete();

        /// <summary>
        /// The read-only id comes back as a plain int, and no setter is declared.
        /// </summary>
        extern int IAcadHatch2.ObjectID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The application object is returned as an IDispatch pointer typed as object, so it needs
        /// a cast before typed use.
        /// </summary>
        extern object IAcadHatch2.Application
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Database is hidden and non-browsable, so it stays callable but is kept out of
        /// listings.
        /// </summary>
        extern AcadDatabase IAcadHatch2.Database
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Only a getter is declared, and the result marshals as VARIANT_BOOL converted to bool.
        /// </summary>
        extern bool IAcadHatch2.HasExtensionDictionary
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the explicit twin of the public GetExtensionDictionary, with the same Interface
        /// marshaling of the returned dictionary.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadHatch2.GetExtensionDictionary();

        /// <summary>
        /// This is a read-only int, like ObjectID, with no setter.
        /// </summary>
        extern int IAcadHatch2.OwnerID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The owning document is returned as IDispatch, typed as object rather than a specific
        /// interface.
        /// </summary>
        extern object IAcadHatch2.Document
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.Erase();

        /// <summary>
        /// The color is exchanged as an interface pointer in both directions. The setter passes the
        /// caller's color object's pointer to the server instead of a value.
        /// </summary>
        extern AcadAcCmColor IAcadHatch2.TrueColor
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The layer name is a BSTR in both directions. The managed string is converted on set, and
        /// a new string is produced on get.
        /// </summary>
        extern string IAcadHatch2.Layer
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The linetype name is marshaled the same way as Layer, as a BSTR in both directions.
        /// </summary>
        extern string IAcadHatch2.Linetype
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type-library alias. The value is an ordinary double in
        /// both accessors.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadHatch2.LinetypeScale
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Both accessors are non-browsable but callable, and the bool crosses as VARIANT_BOOL.
        /// </summary>
        extern bool IAcadHatch2.Visible
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }

        /// <summary>
        /// The explicit IAcadHatch2 operations from here on mirror the public methods one for one,
        /// with identical marshaling. Calls through IAcadHatch2 land on these members, and calls on
        /// the class type land on the public ones.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern object IAcadHatch2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct)][In] object CenterPoint);

        /// <summary>
        /// This has the same six value-type parameters as the public ArrayRectangular, with the
        /// result returned as a VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadHatch2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.Highlight([In] bool HighlightFlag);

        /// <summary>
        /// The copy is returned as IDispatch, as in the public Copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadHatch2.Copy();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern object IAcadHatch2.Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern object IAcadHatch2.Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The attribute order on the parameter differs from the public TransformBy, but attribute
        /// order has no effect on marshaling.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.TransformBy([MarshalAs(UnmanagedType.Struct)][In] object TransformationMatrix);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.Update();

        /// <summary>
        /// Two out VARIANTs, as in the public GetBoundingBox.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// IDispatch input and enum option, with the points returned in one VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadHatch2.IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// The plot style name is a BSTR in both directions.
        /// </summary>
        extern string IAcadHatch2.PlotStyleName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The value is the ACAD_LWEIGHT enum, marshaled as its underlying integer. The alias is
        /// metadata only.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadHatch2.Lineweight
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Only a getter is declared. The collection object comes back as an interface pointer
        /// wrapped for managed use.
        /// </summary>
        extern AcadHyperlinks IAcadHatch2.Hyperlinks
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This is hidden and non-browsable, and it can only be read.
        /// </summary>
        extern string IAcadHatch2.EntityName
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a hidden, read-only int, like EntityName.
        /// </summary>
        extern int IAcadHatch2.EntityType
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The color property is hidden in both accessors. The ACAD_COLOR alias keeps the
        /// type-library name of the enum.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_COLOR")]
        extern ACAD_COLOR IAcadHatch2.color
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.ACAD_COLOR")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// The normal is exchanged as a VARIANT both ways. A boxed double[3] set here marshals as a
        /// SAFEARRAY, and the getter returns a boxed value to cast.
        /// </summary>
        extern object IAcadHatch2.Normal
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Only a getter exists, so the loop count changes only through AppendOuterLoop,
        /// AppendInnerLoop and InsertLoopAt.
        /// </summary>
        extern int IAcadHatch2.NumberOfLoops
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is read-only and typed as AcPatternType. Writing the pattern goes through
        /// SetPattern, whose matching argument is an int.
        /// </summary>
        extern AcPatternType IAcadHatch2.PatternType
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is read-only, and SetPattern sets the name together with the type.
        /// </summary>
        extern string IAcadHatch2.PatternName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is an ordinary double tagged with the ACAD_ANGLE alias.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
        extern double IAcadHatch2.PatternAngle
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// This is a double tagged with ACAD_NOUNITS, the same alias as LinetypeScale.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadHatch2.PatternScale
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// This is a plain double with no ComAliasName, unlike PatternAngle and PatternScale.
        /// </summary>
        extern double IAcadHatch2.PatternSpace
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The enum is marshaled as its underlying integer in both accessors.
        /// </summary>
        extern AcISOPenWidth IAcadHatch2.ISOPenWidth
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The value crosses as VARIANT_BOOL in both directions.
        /// </summary>
        extern bool IAcadHatch2.PatternDouble
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is a plain double in both directions, with no alias attribute.
        /// </summary>
        extern double IAcadHatch2.Elevation
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The value is a bool marshaled as VARIANT_BOOL, and it is read and written directly on
        /// the server object.
        /// </summary>
        extern bool IAcadHatch2.AssociativeHatch
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The AcHatchStyle enum is passed as its integer value in both accessors.
        /// </summary>
        extern AcHatchStyle IAcadHatch2.HatchStyle
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is the explicit twin of SetPattern, so PatternType is still a plain int on this
        /// route.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.SetPattern([In] int PatternType, [In][MarshalAs(UnmanagedType.BStr)] string PatternName);

        /// <summary>
        /// This is the explicit counterpart of AppendOuterLoop, with the boundary array passed as
        /// one VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.AppendOuterLoop([MarshalAs(UnmanagedType.Struct)][In] object ObjectArray);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.AppendInnerLoop([In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.InsertLoopAt([In] int Index, [In] AcLoopType LoopType, [In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);

        /// <summary>
        /// The out VARIANT receives the loop's objects, as in the public GetLoopAt.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.GetLoopAt([In] int Index, [MarshalAs(UnmanagedType.Struct)] out object ObjectArray);

        /// <summary>
        /// This is the explicit Evaluate, taking no arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IAcadHatch2.Evaluate();

        /// <summary>
        /// This is an interface pointer in both directions, marshaled like TrueColor.
        /// </summary>
        extern AcadAcCmColor IAcadHatch2.GradientColor1
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// This has the same Interface marshaling as GradientColor1.
        /// </summary>
        extern AcadAcCmColor IAcadHatch2.GradientColor2
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// This is a double tagged with ACAD_ANGLE, like PatternAngle.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
        extern double IAcadHatch2.GradientAngle
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [param: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            [param: In]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// This is a bool, marshaled as VARIANT_BOOL.
        /// </summary>
        extern bool IAcadHatch2.GradientCentered
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The gradient name is a BSTR in both directions.
        /// </summary>
        extern string IAcadHatch2.GradientName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Both accessors are non-browsable but callable, and the enum crosses as its integer
        /// value.
        /// </summary>
        extern AcHatchObjectType IAcadHatch2.HatchObjectType
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [param: In]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            set;
        }
    }
}
