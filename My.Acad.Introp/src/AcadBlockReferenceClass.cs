/*
 * Declares a COM-imported class that stands for a block reference object living in an external COM
 * server. Every member is extern with a body supplied by the runtime, so each call is marshalled
 * across COM to the native object and no C# logic runs. Callers reach the same operations either
 * through the public virtual methods or through IAcadBlockReference2, whose members are
 * implemented explicitly as separate slots. Values cross as BSTR strings, VARIANTs (object marked
 * Struct), or IDispatch and interface pointers. No field holds state here; every read and write
 * goes straight to the COM object.
 */
namespace My.Acad.Introp
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// On a ComImport class the Guid is its CLSID, so `new AcadBlockReferenceClass()` asks COM to
    /// activate the class registered under it. ClassInterface None exposes no automatic class
    /// interface, so members are reached only through the listed interfaces. ComSourceInterfaces
    /// names IAcadObjectEvents as the outgoing event interface, which IAcadObjectEvents_Event lets
    /// managed handlers subscribe to.
    /// </summary>
    [Guid("E4F2A54A-AF3A-4366-ACE0-F11F189D1A49")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IAcadObjectEvents))]
    [ComImport]
    public class AcadBlockReferenceClass : IAcadBlockReference, AcadBlockReference, IAcadObjectEvents_Event, IAcadBlockReference2
    {
        /// <summary>
        /// InternalCall with Runtime code type means there is no C# body; the runtime forwards the
        /// call to the native object. DispId is the identifier a late-bound IDispatch caller must
        /// use for this member. Both out parameters come back as VARIANTs, and after a normal
        /// return the caller's variables are definitely assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Type and value travel as two separate VARIANTs, the same marshalling as the out pair of
        /// GetXData above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// The method is not marked PreserveSig, so a failing HRESULT from the COM object arrives
        /// as an exception rather than a return code; that holds for every member of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x404)]
        public virtual extern void Delete();
        /// <summary>
        /// The dictionary is marshalled as an interface pointer and wrapped in a runtime callable
        /// wrapper, so its lifetime follows COM reference counting, which Marshal.ReleaseComObject
        /// can end early.
        /// </summary>
        [DispId(0x409)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// The member stays callable but is hidden from
        /// browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x475)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
        /// <summary>
        /// The result is a VARIANT surfaced as object, so the caller must cast or inspect it.
        /// CenterPoint is also a VARIANT, so the compiler does not check its shape; int and double
        /// cross as their plain COM counterparts.
        /// </summary>
        [DispId(0x505)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Three ints then three doubles are matched by position; swapping two of the same type
        /// still compiles, so named arguments guard the order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x506)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// In COM interop a bool parameter marshals by default as VARIANT_BOOL, so the managed true
        /// or false is converted on the way out.
        /// </summary>
        [DispId(0x507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The copy arrives as an IDispatch pointer typed object; casting it to a COM interface
        /// makes the runtime call QueryInterface, and the cast throws if the object does not
        /// support it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x508)]
        public virtual extern object Copy();
        /// <summary>
        /// Both points are VARIANTs typed object, so any value compiles; a value the server rejects
        /// fails only at call time, as an exception.
        /// </summary>
        [DispId(0x509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// RotationAngle is a plain double with no ComAliasName, unlike the Rotation property
        /// further down, which carries the ACAD_ANGLE alias.
        /// </summary>
        [DispId(0x50a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Point1 and Point2 are positional VARIANTs followed by the angle; the order of the two
        /// points is kept as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x50b)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Like Copy, the result is an IDispatch pointer wrapped as a separate object; cast it
        /// before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50c)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// The third parameter is spelled point3 in lower case, so a named argument must be written
        /// point3: and not Point3:.
        /// </summary>
        [DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// ScaleFactor is a plain double; the base point is a VARIANT with no compile-time check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x50e)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix is passed as one VARIANT, so its dimensions are not checked on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x50f)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// No arguments and no result; only a failing HRESULT, raised as an exception, reports
        /// anything back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x510)]
        public virtual extern void Update();
        /// <summary>
        /// Both corners are written by the COM side into VARIANT out parameters; if the call
        /// throws, neither value should be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x511)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshalled as IDispatch, so a managed object passed here is exposed
        /// through a COM callable wrapper; the enum option crosses as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// DispIds 8, 9 and 10 sit in a lower range than the 0x4xx and 0x5xx members above;
        /// late-bound callers must use these exact values. Explode returns its objects inside a
        /// single VARIANT.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Explode();
        /// <summary>
        /// The attributes come back inside one VARIANT typed object, which the caller must cast.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributes();
        /// <summary>
        /// Same shape as GetAttributes: no arguments and a single VARIANT result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10)]
        public virtual extern object GetConstantAttributes();
        /// <summary>
        /// From here on, the members implement IAcadBlockReference2 explicitly. They can be reached
        /// only through a reference typed as that interface, not through the class itself.
        /// </summary>
        extern string IAcadBlockReference2.Handle
        {
            // The BSTR result becomes a managed string. FNonBrowsable keeps the property out of
            // property browsers, but it still works; with only a getter it is read-only through
            // this interface.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// Read-only BSTR property, reached only through an IAcadBlockReference2 reference.
        /// </summary>
        extern string IAcadBlockReference2.ObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// Same signature as the public GetXData but a separate method slot: a call through
        /// IAcadBlockReference2 lands here, and a call on a class reference lands on the public
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Explicit twin of the public SetXData; which one runs depends on the static type of the
        /// reference used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Explicit twin of the public Delete, with the same exception behaviour on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.Delete();
        /// <summary>
        /// ObjectID crosses as a plain int and has no setter here.
        /// </summary>
        extern int IAcadBlockReference2.ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// The application is returned as an IDispatch pointer typed object; cast it to the needed
        /// interface before use.
        /// </summary>
        extern object IAcadBlockReference2.Application
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// FHidden and FNonBrowsable are combined, so this getter is both hidden and non-browsable,
        /// yet still callable.
        /// </summary>
        extern AcadDatabase IAcadBlockReference2.Database
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// A bool read through COM is marshalled by default as VARIANT_BOOL and converted to a
        /// managed bool.
        /// </summary>
        extern bool IAcadBlockReference2.HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// Explicit twin of the public GetExtensionDictionary; both return the dictionary as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadBlockReference2.GetExtensionDictionary();
        /// <summary>
        /// Read-only int, non-browsable, reached only through the interface.
        /// </summary>
        extern int IAcadBlockReference2.OwnerID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returned as IDispatch typed object, like Application.
        /// </summary>
        extern object IAcadBlockReference2.Document
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// Explicit twin of the hidden public Erase; the FHidden flag is repeated on this slot.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.Erase();
        /// <summary>
        /// Getter and setter each make their own COM call with an interface pointer, so reading
        /// right after writing is a second round trip.
        /// </summary>
        extern AcadAcCmColor IAcadBlockReference2.TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }
        /// <summary>
        /// A string property with both accessors; the setter passes the managed string as an
        /// input-only BSTR.
        /// </summary>
        extern string IAcadBlockReference2.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Same BSTR getter and setter pattern as Layer.
        /// </summary>
        extern string IAcadBlockReference2.Linetype
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }
        /// <summary>
        /// ComAliasName records ACAD_NOUNITS as the type library name on the property, its return
        /// value and the setter parameter; in C# it is an ordinary double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadBlockReference2.LinetypeScale
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            set;
        }
        /// <summary>
        /// Both accessors are non-browsable, yet the property can still be read and written through
        /// the interface.
        /// </summary>
        extern bool IAcadBlockReference2.Visible
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Explicit twin of the public ArrayPolar, with the same VARIANT result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadBlockReference2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Explicit twin of ArrayRectangular; the six positional arguments keep the same order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadBlockReference2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// The bool crosses as VARIANT_BOOL, as in the public Highlight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Explicit Copy; the IDispatch result needs a cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadBlockReference2.Copy();
        /// <summary>
        /// Explicit Move with two VARIANT points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// Explicit Rotate; the angle is a plain double here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Explicit Rotate3D, with the same argument order as the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Explicit Mirror, returning an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadBlockReference2.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// The lower-case point3 name also applies to named arguments through the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadBlockReference2.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// Explicit ScaleEntity with a VARIANT base point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// Explicit TransformBy, which takes the matrix as one VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// Explicit Update with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.Update();
        /// <summary>
        /// Explicit GetBoundingBox, with both corners returned through VARIANT out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadBlockReference2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// Explicit IntersectWith; the enum still crosses as its underlying integer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadBlockReference2.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// A BSTR property with both accessors, each a separate COM call.
        /// </summary>
        extern string IAcadBlockReference2.PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            get; 
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }
        /// <summary>
        /// ACAD_LWEIGHT is an enum, so any integer cast to it compiles even if it names no member;
        /// the server decides whether to accept it.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadBlockReference2.Lineweight
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
            [param: In]
            set;
        }
        /// <summary>
        /// Read-only; the collection comes back as an interface pointer in a runtime callable
        /// wrapper.
        /// </summary>
        extern AcadHyperlinks IAcadBlockReference2.Hyperlinks
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Hidden and non-browsable BSTR getter, reached only through the interface.
        /// </summary>
        extern string IAcadBlockReference2.EntityName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// Hidden and non-browsable int getter, with no setter.
        /// </summary>
        extern int IAcadBlockReference2.EntityType
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// This member is named color, in lower case, and is marked FHidden.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_COLOR")]
        extern ACAD_COLOR IAcadBlockReference2.color
        {
            // FHidden is set on each accessor separately, so the getter and setter are each
            // flagged hidden in their own right.
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("My.Acad.Introp.ACAD_COLOR")]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// The point is read and written as a VARIANT typed object, so nothing on the managed side
        /// checks its shape; each access is a COM call.
        /// </summary>
        extern object IAcadBlockReference2.InsertionPoint
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Both accessors marshal the name as BSTR; the setter passes it as input only.
        /// </summary>
        extern string IAcadBlockReference2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            get; 
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }
        /// <summary>
        /// A non-browsable VARIANT property whose getter and setter carry the flag individually.
        /// </summary>
        extern object IAcadBlockReference2.Normal
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            set;
        }
        /// <summary>
        /// The ACAD_ANGLE alias is kept on the property, its return value and the setter parameter;
        /// in C# the value is a plain double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
        extern double IAcadBlockReference2.Rotation
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
            [param: In]
            set;
        }
        /// <summary>
        /// X, Y and Z scale factors are three independent properties; setting one here makes no
        /// call for the other two.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadBlockReference2.XScaleFactor
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Same ACAD_NOUNITS alias pattern as XScaleFactor.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadBlockReference2.YScaleFactor
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [param: In]
            set;
        }
        /// <summary>
        /// Same ACAD_NOUNITS alias pattern as XScaleFactor.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadBlockReference2.ZScaleFactor
        {
            [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Explicit Explode, with the result inside one VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadBlockReference2.Explode();
        /// <summary>
        /// Explicit GetAttributes, returning a single VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadBlockReference2.GetAttributes();
        /// <summary>
        /// Explicit GetConstantAttributes, with the same shape as GetAttributes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadBlockReference2.GetConstantAttributes();
        /// <summary>
        /// Non-browsable bool getter, marshalled as VARIANT_BOOL.
        /// </summary>
        extern bool IAcadBlockReference2.HasAttributes
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// These members are public virtual again, so a plain class reference can call them, unlike
        /// the explicit members above. They carry no DispId attribute, and the result is a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetDynamicBlockProperties();
        /// <summary>
        /// No arguments and no result; failure shows up only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetBlock();
        /// <summary>
        /// No arguments and no result, like ResetBlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToAnonymousBlock();
        /// <summary>
        /// newBlockName is passed as an input-only BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToStaticBlock([In, MarshalAs(UnmanagedType.BStr)] string newBlockName);
    }
}
