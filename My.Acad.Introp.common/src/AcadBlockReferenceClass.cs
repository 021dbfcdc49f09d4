/*
 * Declares the managed face of a COM coclass for a block reference in the Acad object model, so
 * managed code can hold one and call into the native object directly. No member runs managed code:
 * each is extern with InternalCall, and the runtime forwards the call through the interop
 * marshaler, turning strings into BSTRs, object parameters into VARIANTs and interface returns
 * into runtime callable wrappers. Where an IAcadBlockReference2 member has an explicit
 * implementation, calls made through that interface use it instead of the public member with the
 * same signature. The event interface in the base list exposes the object's notifications to
 * managed subscribers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace My.Acad.Introp.common
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach members only through the listed interfaces or the public members. Because the class is
    /// ComImport with a Guid, constructing it with new asks COM to create the object registered
    /// under that class id. ComSourceInterfaces takes a null-separated list of event source
    /// interface names; here it holds one name, and the matching _Event interface in the base list
    /// is what managed code subscribes through.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E4F2A54A-AF3A-4366-ACE0-F11F189D1A49")]
    [ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
    [ComImport]
    public class AcadBlockReferenceClass : IAcadBlockReference, AcadBlockReference, IAcadObjectEvents_Event, IAcadBlockReference2
    {
        /// <summary>
        /// The BSTR AppName goes in, and the callee fills both VARIANT out parameters, which the
        /// marshaler turns into managed objects once the call returns. A failing HRESULT from any
        /// extern member here becomes a managed exception, because none of them sets PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Both arguments travel as VARIANTs, so their managed runtime types decide the variant
        /// type the native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// DispId values record each member's dispatch id in the type library, so late-bound
        /// IDispatch calls and this early-bound call reach the same native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();

        /// <summary>
        /// The Interface marshaling hands back a wrapper for the native dictionary pointer; a null
        /// pointer arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();

        /// <summary>
        /// FHidden only hides the member from type library browsers; callers can still invoke it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();

        /// <summary>
        /// The count and the angle pass by value, and the center point goes as a VARIANT; the
        /// result arrives as a VARIANT and is unwrapped into whatever managed object matches its
        /// variant type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// All six arguments pass by value with no marshaling attributes, so the ints cross as
        /// 32-bit integers and the doubles as 64-bit floats; the result is returned as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        /// <summary>
        /// A managed bool in a COM interop signature is marshaled as VARIANT_BOOL by default, so
        /// true crosses as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// The IDispatch return gives a wrapper around the new native object; callers cast it to
        /// the interface they need before using typed members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();

        /// <summary>
        /// Both points cross as VARIANTs in the order given, and nothing is returned; any change
        /// happens on the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// The angle is a plain double passed by value; the base point crosses as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// Point1 and Point2 cross as VARIANTs ahead of the angle, in declaration order, matching
        /// the native parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        /// <summary>
        /// The result is marshaled as IDispatch, not as a VARIANT, so it arrives as a wrapped COM
        /// object or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// The three points cross as VARIANTs, and the return comes back as IDispatch like Mirror.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// The scale factor passes by value as a double, with the base point as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The matrix is passed as one VARIANT; its layout is whatever the managed object marshals
        /// to, so the caller must supply an object the native side accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Takes no arguments and returns nothing, so only a failing HRESULT reports anything back
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();

        /// <summary>
        /// Like GetXData, both results come back through VARIANT out parameters filled by the
        /// callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The other object must be an IDispatch-capable COM object; option is an enum passed by
        /// value as its underlying integer, and the result returns as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// The low DispIds 8 to 10 come from the block reference part of the type library, not from
        /// the shared entity range near 1026 to 1298 used above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Explode();

        /// <summary>
        /// Returns a VARIANT that the marshaler unwraps; the managed object's type depends on what
        /// the native side puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributes();

        /// <summary>
        /// Returned as a VARIANT like GetAttributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetConstantAttributes();

        /// <summary>
        /// As an explicit implementation, this property is reachable only through an
        /// IAcadBlockReference2 reference, never through the class type itself.
        /// </summary>
        extern string IAcadBlockReference2.Handle
        {
            // FNonBrowsable hides the property from property browsers only; the getter still
            // marshals its BSTR result into a managed string.
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Reachable only through an IAcadBlockReference2 reference; the getter returns a BSTR
        /// converted to a string.
        /// </summary>
        extern string IAcadBlockReference2.ObjectName
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same marshaling as the public GetXData, but only calls made through IAcadBlockReference2
        /// land here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.Delete();

        /// <summary>
        /// A plain int getter with no marshaling attribute, so the value crosses as a 32-bit
        /// integer.
        /// </summary>
        extern int IAcadBlockReference2.ObjectID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returned as IDispatch, so callers get an untyped wrapper and must cast it.
        /// </summary>
        extern object IAcadBlockReference2.Application
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both FNonBrowsable and FHidden are set, hiding this getter from browsers and from tools
        /// that list the interface.
        /// </summary>
        extern AcadDatabase IAcadBlockReference2.Database
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The bool crosses as VARIANT_BOOL like Highlight.
        /// </summary>
        extern bool IAcadBlockReference2.HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AcadDictionary IAcadBlockReference2.GetExtensionDictionary();

        /// <summary>
        /// Read-only int id, marshaled like ObjectID.
        /// </summary>
        extern int IAcadBlockReference2.OwnerID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IDispatch return, handled like Application.
        /// </summary>
        extern object IAcadBlockReference2.Document
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.Erase();

        /// <summary>
        /// Getter and setter both marshal the color object as an interface pointer; the setter
        /// passes the caller's wrapper to the native side, so the object must be one the native
        /// side can use.
        /// </summary>
        extern AcadAcCmColor IAcadBlockReference2.TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }

        /// <summary>
        /// Each accessor carries its own marshaling attributes: the getter's return and the
        /// setter's value are both BSTRs.
        /// </summary>
        extern string IAcadBlockReference2.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshaled in both directions like Layer.
        /// </summary>
        extern string IAcadBlockReference2.Linetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type library alias the value had; the value still crosses
        /// as a plain double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadBlockReference2.LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Both accessors are FNonBrowsable, and the value crosses as VARIANT_BOOL in both
        /// directions.
        /// </summary>
        extern bool IAcadBlockReference2.Visible
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadBlockReference2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadBlockReference2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.Highlight([In] bool HighlightFlag);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadBlockReference2.Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadBlockReference2.Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadBlockReference2.Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadBlockReference2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadBlockReference2.IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// String property with BSTR marshaling in both directions, like Layer.
        /// </summary>
        extern string IAcadBlockReference2.PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The alias names the type library type, and the value crosses as the enum's underlying
        /// integer.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadBlockReference2.Lineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-only; the collection comes back as an interface wrapper.
        /// </summary>
        extern AcadHyperlinks IAcadBlockReference2.Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Hidden and non-browsable, but still callable through IAcadBlockReference2.
        /// </summary>
        extern string IAcadBlockReference2.EntityName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IAcadBlockReference2.EntityType
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The lowercase name is used as it stands; both accessors are FHidden, and the enum value
        /// crosses as its underlying integer.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
        extern ACAD_COLOR IAcadBlockReference2.color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Both directions use VARIANT marshaling, so the setter sends the managed object's variant
        /// form and the getter unwraps whatever variant the native side returns.
        /// </summary>
        extern object IAcadBlockReference2.InsertionPoint
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// BSTR in both directions, so a null managed string is sent as a null BSTR.
        /// </summary>
        extern string IAcadBlockReference2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Non-browsable, with VARIANT marshaling in both directions like InsertionPoint.
        /// </summary>
        extern object IAcadBlockReference2.Normal
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The angle alias is metadata only; reads and writes move a plain double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
        extern double IAcadBlockReference2.Rotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// X, Y and Z scale factors share one pattern: a double with a unitless alias, readable and
        /// writable.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadBlockReference2.XScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadBlockReference2.YScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadBlockReference2.ZScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Only calls through IAcadBlockReference2 reach this; calls on the class use the public
        /// Explode with DispId 8.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadBlockReference2.Explode();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadBlockReference2.GetAttributes();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadBlockReference2.GetConstantAttributes();

        /// <summary>
        /// Read-only bool crossing as VARIANT_BOOL.
        /// </summary>
        extern bool IAcadBlockReference2.HasAttributes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Public, with no DispId, so its dispatch id comes from the interface it implements; the
        /// result returns as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetDynamicBlockProperties();

        /// <summary>
        /// Takes no arguments and returns nothing; a failing HRESULT becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetBlock();

        /// <summary>
        /// Marshaled like ResetBlock, with no arguments or result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToAnonymousBlock();

        /// <summary>
        /// The new name crosses as a BSTR; any rejection by the native side arrives as an exception
        /// from its failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToStaticBlock([In][MarshalAs(UnmanagedType.BStr)] string newBlockName);
    }
}
