/*
 * Declares a runtime-callable wrapper around a COM coclass. Every member is an extern stub marked
 * InternalCall, so the runtime supplies the body and forwards each call to the underlying COM
 * object. Strings cross as BSTR, loosely typed object arguments and results cross as VARIANT, and
 * object references cross as IDispatch or typed interface pointers. The public virtual methods
 * serve callers that hold the class or one of its other interfaces. The explicit IAcadPViewport2
 * members run only after a cast to that interface, which makes the runtime query the COM object
 * for it. Events are reached through IAcadObjectEvents_Event.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Expando;
namespace My.Acad.Introp.common
{

    /// <summary>
    /// ComImport together with the Guid makes this a COM wrapper with no managed state: `new
    /// AcadPViewportClass()` asks COM to create the object registered under that CLSID, and any
    /// failure surfaces as an exception at construction.
    /// </summary>
    [ComImport, Guid("CC54D9C4-CB60-46F3-9B0C-7B4565B26824")]
    [ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AcadPViewportClass : IAcadPViewport, AcadPViewport, IAcadObjectEvents_Event, IAcadPViewport2
    {
        // Methods
        [DispId(1026), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// DispIds here mix decimal and hex. 1026 and 1027 equal 0x402 and 0x403, so GetXData and
        /// SetXData sit just before Delete at 0x404. Both arguments are separate VARIANTs that pair
        /// with the two out values GetXData fills. Nothing checks here that they match, and an
        /// error HRESULT from the call comes back as a COMException.
        /// </summary>
        [DispId(1027), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Only the COM method runs here. The managed wrapper is not released by this call and
        /// stays usable as a reference until it is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        public virtual extern void Delete();
        /// <summary>
        /// The result is marshaled as a typed interface, so callers get an AcadDictionary directly,
        /// unlike Copy and Mirror, which hand back an untyped IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden only hides the member from type-library browsers and has no effect at run time,
        /// so Erase stays callable like any other member.
        /// </summary>
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        /// <summary>
        /// CenterPoint goes out as a VARIANT and the result comes back as a VARIANT boxed in
        /// object, so the caller must cast it to whatever shape the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x505)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// All six arguments are plain ints and doubles passed by value, so they cross without any
        /// conversion. Only the result needs VARIANT unpacking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// A C# bool on a COM interface marshals by default as VARIANT_BOOL, so true is sent as -1
        /// and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The new object comes back as a raw IDispatch wrapped in object. Casting it to a specific
        /// interface triggers QueryInterface, and an unsupported interface gives an
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x508)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        /// <summary>
        /// Both points are VARIANT arguments, and their contents are not checked on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// RotationAngle is a bare double with no ComAliasName, unlike TwistAngle further down,
        /// which carries the ACAD_ANGLE alias.
        /// </summary>
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Takes two VARIANT points and an angle; the points go through the same VARIANT marshaling
        /// as Move.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Returns an IDispatch object like Copy, so the same cast rules apply.
        /// </summary>
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// Same as Mirror but with a third VARIANT point; the extra argument is named point3 in
        /// lower case as it stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// The base point is a VARIANT and the factor a plain double passed by value.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The whole matrix travels as one VARIANT, and nothing here checks its dimensions before
        /// the call.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// Takes no arguments and returns nothing; any failure reaches the caller as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        public virtual extern void Update();
        /// <summary>
        /// Both results come back through out VARIANTs, so the caller need not initialise them, and
        /// they are assigned when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any COM-visible object reference can be
        /// passed. The AcExtendOption enum crosses as its underlying integer value.
        /// </summary>
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// DispIds continue in sequence from here: 18 is 0x12, followed by 0x13, 20 (0x14), 0x15
        /// and 0x16 for the five grid, snap and display methods. The two spacings come back as out
        /// doubles.
        /// </summary>
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGridSpacing(out double XSpacing, out double YSpacing);
        /// <summary>
        /// Both spacings are passed by value as plain doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void SetGridSpacing([In] double XSpacing, [In] double YSpacing);
        /// <summary>
        /// Same out-double pattern as GetGridSpacing, under DispId 20, which is 0x14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void GetSnapSpacing(out double XSpacing, out double YSpacing);
        /// <summary>
        /// Writes both snap spacings in one call, mirroring SetGridSpacing.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSnapSpacing([In] double XSpacing, [In] double YSpacing);
        /// <summary>
        /// bStatus marshals as VARIANT_BOOL like Highlight's flag.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display([In] bool bStatus);

        /// <summary>
        /// From here the members are explicit IAcadPViewport2 implementations without DispId
        /// attributes. Their dispatch identity comes from the interface declaration, and they are
        /// reachable only through an IAcadPViewport2 reference. Handle is read-only and returned as
        /// a BSTR.
        /// </summary>
        extern string IAcadPViewport2.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only BSTR result, hidden from browsers by FNonBrowsable.
        /// </summary>
        extern string IAcadPViewport2.ObjectName
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// This has the same signature as the public GetXData. For IAcadPViewport2 the explicit
        /// version takes precedence, so calls through that interface land here and calls through
        /// the others land on the public one. Both forward to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Explicit counterpart of the public SetXData, selected by the same precedence rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Explicit counterpart of the public Delete for callers holding IAcadPViewport2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.Delete();
        /// <summary>
        /// A read-only int; only a getter is declared.
        /// </summary>
        extern int IAcadPViewport2.ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// Returned as an untyped IDispatch object, so the caller casts it to the interface it
        /// needs.
        /// </summary>
        extern object IAcadPViewport2.Application
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// The two TypeLibFunc flags are combined with a bitwise OR, so the getter is both hidden
        /// and non-browsable. The result is typed as AcadDatabase.
        /// </summary>
        extern AcadDatabase IAcadPViewport2.Database
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// A read-only bool property with only a getter.
        /// </summary>
        extern bool IAcadPViewport2.HasExtensionDictionary
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Typed AcadDictionary result, the explicit twin of the public GetExtensionDictionary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadPViewport2.GetExtensionDictionary();
        /// <summary>
        /// Read-only int like ObjectID.
        /// </summary>
        extern int IAcadPViewport2.OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// An IDispatch object like Application.
        /// </summary>
        extern object IAcadPViewport2.Document
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Explicit hidden Erase, matching the public one.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.Erase();
        /// <summary>
        /// Both accessors use an interface pointer, so the setter takes an AcadAcCmColor object
        /// rather than a number, unlike the color property below.
        /// </summary>
        extern AcadAcCmColor IAcadPViewport2.TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Get and set both marshal the value as a BSTR.
        /// </summary>
        extern string IAcadPViewport2.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Same BSTR get and set pattern as Layer.
        /// </summary>
        extern string IAcadPViewport2.Linetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The ACAD_NOUNITS alias is repeated on the property and on each accessor. It only records
        /// the type-library alias, and the value still crosses as a plain double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadPViewport2.LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            set;
        }
        /// <summary>
        /// A bool read and written as VARIANT_BOOL, with both accessors marked non-browsable.
        /// </summary>
        extern bool IAcadPViewport2.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The explicit geometric methods from here to IntersectWith repeat the public signatures
        /// one for one, so the marshaling notes above apply unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPViewport2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPViewport2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadPViewport2.Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Like Copy, the mirrored result is an untyped IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadPViewport2.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadPViewport2.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix again crosses as a single unchecked VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The option enum crosses as its integer value, the same as in the public overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPViewport2.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// Get and set both use a BSTR.
        /// </summary>
        extern string IAcadPViewport2.PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The ACAD_LWEIGHT alias marks an enum-typed value and, as with LinetypeScale, does not
        /// change marshaling.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadPViewport2.Lineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
            set;
        }
        /// <summary>
        /// Read-only, with the collection returned as a typed AcadHyperlinks interface.
        /// </summary>
        extern AcadHyperlinks IAcadPViewport2.Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Hidden and non-browsable; a read-only BSTR.
        /// </summary>
        extern string IAcadPViewport2.EntityName
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only int, hidden like EntityName.
        /// </summary>
        extern int IAcadPViewport2.EntityType
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The property name is lower-case as it stands. It carries the ACAD_COLOR enum and is
        /// hidden, while TrueColor is the interface-based alternative.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
        extern ACAD_COLOR IAcadPViewport2.color
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In, ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
            set;
        }
        /// <summary>
        /// Both get and set take the point as a VARIANT, so callers must box the value they assign.
        /// </summary>
        extern object IAcadPViewport2.Center
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Uses the same VARIANT get and set as Center, but is non-browsable.
        /// </summary>
        extern object IAcadPViewport2.Direction
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// A bool marshaled as VARIANT_BOOL.
        /// </summary>
        extern bool IAcadPViewport2.GridOn
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// A plain double in both directions.
        /// </summary>
        extern double IAcadPViewport2.Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// A plain double in both directions, matching Height.
        /// </summary>
        extern double IAcadPViewport2.Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// A read-write bool.
        /// </summary>
        extern bool IAcadPViewport2.ViewportOn
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Only a getter is implemented, so this value can be read but not assigned through the
        /// interface.
        /// </summary>
        extern bool IAcadPViewport2.Clipped
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A read-write bool.
        /// </summary>
        extern bool IAcadPViewport2.DisplayLocked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Typed as the AcViewportScale enum and separate from the numeric CustomScale that
        /// follows.
        /// </summary>
        extern AcViewportScale IAcadPViewport2.StandardScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// A plain double, independent of the StandardScale enum above.
        /// </summary>
        extern double IAcadPViewport2.CustomScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// A hidden BSTR property with both accessors.
        /// </summary>
        extern string IAcadPViewport2.StyleSheet
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A read-write bool.
        /// </summary>
        extern bool IAcadPViewport2.UCSPerViewport
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The point crosses as a VARIANT in both directions.
        /// </summary>
        extern object IAcadPViewport2.SnapBasePoint
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// A non-browsable bool with both accessors.
        /// </summary>
        extern bool IAcadPViewport2.SnapOn
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Unlike TwistAngle, it carries no ACAD_ANGLE alias even though it is named as an angle.
        /// </summary>
        extern double IAcadPViewport2.SnapRotationAngle
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// A non-browsable read-write bool.
        /// </summary>
        extern bool IAcadPViewport2.UCSIconOn
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Same accessor pattern as UCSIconOn.
        /// </summary>
        extern bool IAcadPViewport2.UCSIconAtOrigin
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The explicit grid and snap spacing methods and Display mirror the public DispId 18–22
        /// group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.GetGridSpacing(out double XSpacing, out double YSpacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.SetGridSpacing([In] double XSpacing, [In] double YSpacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.GetSnapSpacing(out double XSpacing, out double YSpacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.SetSnapSpacing([In] double XSpacing, [In] double YSpacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPViewport2.Display([In] bool bStatus);
        /// <summary>
        /// ACAD_ANGLE is recorded on the property and on both accessors, and the value is still a
        /// plain double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
        extern double IAcadPViewport2.TwistAngle
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
            set;
        }
        /// <summary>
        /// A non-browsable double.
        /// </summary>
        extern double IAcadPViewport2.LensLength
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Hidden read-write bool.
        /// </summary>
        extern bool IAcadPViewport2.RemoveHiddenLines
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Same VARIANT get and set pattern as Center and Direction.
        /// </summary>
        extern object IAcadPViewport2.Target
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// The getter and setter list their attributes in different orders, which has no effect.
        /// </summary>
        extern int IAcadPViewport2.ArcSmoothness
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }
        /// <summary>
        /// Typed as the AcShadePlot enum, passed as its integer value.
        /// </summary>
        extern AcShadePlot IAcadPViewport2.ShadePlot
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// SpecialName marks this as accessor-style, but no C# property binds it, so callers call
        /// it as an ordinary method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_LabelBlockId();
        /// <summary>
        /// The value is taken by reference, so C# cannot express the pair as a property. The caller
        /// must pass a variable, not a literal, and ref means any value written back by the COM
        /// side is copied into that variable.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LabelBlockId([In] ref int ObjectID);
        /// <summary>
        /// A public virtual method taking no arguments, reached through the class or its
        /// non-explicit interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SyncModelView();
    }
}
