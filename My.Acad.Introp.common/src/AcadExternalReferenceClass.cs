using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace My.Acad.Introp.common
{
    /// <summary>
    /// The Guid is the class id that the runtime hands to COM when this class is constructed with
    /// new. ClassInterfaceType.None means no class interface is generated, so callers reach the
    /// object only through the listed interfaces. The ComSourceInterfaces string is a
    /// null-separated list of event interface names, and the trailing double null ends that list.
    /// Changing the separators would change which event interface gets bound.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
    [Guid("7169F451-E1F5-4B29-B267-8A8A0E6435CE")]
    public class AcadExternalReferenceClass : IAcadExternalReference, AcadExternalReference, IAcadObjectEvents_Event, IAcadExternalReference2
    {
        /// <summary>
        /// AppName travels as a BSTR that the marshaler builds and frees around the call. Both
        /// results come back as VARIANTs that are unwrapped into managed objects. If the COM call
        /// returns a failure HRESULT, interop raises an exception and the out values should not be
        /// read.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Both arguments are passed inward only, each wrapped in a VARIANT. Whatever managed shape
        /// the caller supplies, such as an array or a scalar, is converted by the default VARIANT
        /// rules before the COM side sees it.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Takes no arguments and returns nothing, so the only sign of failure is an exception
        /// translated from the COM HRESULT.
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete();

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper typed as
        /// AcadDictionary. Releasing it early with Marshal.ReleaseComObject invalidates any other
        /// managed reference to the same wrapper.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();

        /// <summary>
        /// This member is hidden in the type library; it stays callable from managed
        /// code.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Erase();

        /// <summary>
        /// The count and angle are passed by value. The center goes out as a VARIANT, and the
        /// result comes back as a VARIANT, so callers must cast the returned object to whatever
        /// shape the COM side fills in.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// The three counts and three distances are positional and share types. Swapping, for
        /// example, rows and columns still compiles and marshals without error, so argument order
        /// has to be checked by hand.
        /// </summary>
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        /// <summary>
        /// Sends one flag in, with default bool marshaling for COM interop, and gets nothing back.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// The new object arrives as a raw IDispatch pointer typed as object. Callers cast it to a
        /// specific interface, and that cast fails at runtime if the COM object does not implement
        /// that interface.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();

        /// <summary>
        /// Both positions are passed inward as VARIANTs. The method changes the COM object in place
        /// and returns nothing.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// BasePoint goes out as a VARIANT and RotationAngle as a plain double. No unit conversion
        /// happens on the managed side.
        /// </summary>
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// Point1 and Point2 travel as separate VARIANTs together with one double angle. No result
        /// comes back, so the changed state must be read back through properties.
        /// </summary>
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        /// <summary>
        /// Returns a separate object as IDispatch rather than changing the caller's reference. Keep
        /// both references if the source and the result are both needed.
        /// </summary>
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Like Mirror, but three VARIANT points go in. The third parameter is named point3 in
        /// lower case as declared.
        /// </summary>
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// BasePoint is a VARIANT and ScaleFactor a plain double, and both flow inward only.
        /// </summary>
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The matrix is passed as a single VARIANT. Its managed shape is converted by default
        /// VARIANT marshaling before the call.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Has no parameters or result. Calling it has effect only on the COM object.
        /// </summary>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Update();

        /// <summary>
        /// Both corners are filled by the callee as VARIANT outputs. On a failed HRESULT an
        /// exception is raised before the values can be used.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The other object is passed as an IDispatch pointer, so it must be a COM-visible object
        /// rather than an arbitrary managed one. The enum value goes across as its underlying
        /// integer.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// The result is a VARIANT that is unwrapped to a managed object. A new managed conversion
        /// is produced on every call.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Explode();

        /// <summary>
        /// The result is unwrapped from a VARIANT. Callers inspect its runtime type before casting,
        /// because the declared return type is only object.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributes();

        /// <summary>
        /// Marshals the same way as GetAttributes, returning an unwrapped VARIANT typed as object.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetConstantAttributes();

        /// <summary>
        /// Explicit interface members like this one can be reached only through a reference typed
        /// as IAcadExternalReference2, not through a variable of the class type.
        /// </summary>
        extern string IAcadExternalReference2.Handle
        {
            // The member is marked non-browsable in the type
            // library; behaviour does not change.
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The read-only string arrives as a BSTR that the marshaler copies into a managed string
        /// and then frees.
        /// </summary>
        extern string IAcadExternalReference2.ObjectName
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// This mirrors the public GetXData, but the call goes through the IAcadExternalReference2
        /// interface. Which one runs depends on the static type of the reference used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// The second-interface path for SetXData, with the same VARIANT-in marshaling as the
        /// public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Declared only as an explicit member here, so a reference typed as
        /// IAcadExternalReference2 is needed to make this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.Delete();

        /// <summary>
        /// Returns a plain int, with no marshaling attribute needed.
        /// </summary>
        extern int IAcadExternalReference2.ObjectID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returns an IDispatch pointer typed as object, so callers must cast it to the interface
        /// they expect.
        /// </summary>
        extern object IAcadExternalReference2.Application
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Hidden and non-browsable in the type library. The getter still returns a typed interface
        /// wrapper that managed code can use directly.
        /// </summary>
        extern AcadDatabase IAcadExternalReference2.Database
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only flag. A caller can check it before calling GetExtensionDictionary.
        /// </summary>
        extern bool IAcadExternalReference2.HasExtensionDictionary
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The interface-routed twin of the public GetExtensionDictionary, marshaled identically as
        /// an AcadDictionary interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadExternalReference2.GetExtensionDictionary();

        /// <summary>
        /// Read-only int. Reading it has no side effect on the managed side.
        /// </summary>
        extern int IAcadExternalReference2.OwnerID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returns IDispatch as object. The caller decides the cast.
        /// </summary>
        extern object IAcadExternalReference2.Document
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Reached only through IAcadExternalReference2. The FHidden flag affects only type-library
        /// metadata.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.Erase();

        /// <summary>
        /// The getter returns an interface wrapper. The setter sends an interface pointer, so the
        /// value assigned must be a COM object implementing AcadAcCmColor and not a managed class
        /// of similar shape.
        /// </summary>
        extern AcadAcCmColor IAcadExternalReference2.TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Get and set both cross as BSTR. Assigning null sends a null BSTR, and how that is
        /// handled is up to the COM object.
        /// </summary>
        extern string IAcadExternalReference2.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshaled like Layer, as a BSTR in both directions.
        /// </summary>
        extern string IAcadExternalReference2.Linetype
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type-library alias for documentation. The value marshals
        /// as an ordinary double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadExternalReference2.LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// A read-write flag passed as an ordinary bool in both directions.
        /// </summary>
        extern bool IAcadExternalReference2.Visible
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// The second-interface route to ArrayPolar, with identical marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadExternalReference2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// Same positional-order caution as the public ArrayRectangular, since all six parameters
        /// keep their types and order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadExternalReference2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        /// <summary>
        /// Interface-routed Highlight that takes one inbound flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.Highlight([In] bool HighlightFlag);

        /// <summary>
        /// Returns IDispatch as object, exactly as the public Copy does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadExternalReference2.Copy();

        /// <summary>
        /// The second-interface Move, with two inbound VARIANT positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// The second-interface Rotate, taking a VARIANT and a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// The second-interface Rotate3D, taking two VARIANTs and a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        /// <summary>
        /// The second-interface Mirror, returning a separate IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadExternalReference2.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// The second-interface Mirror3D, taking three inbound VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadExternalReference2.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// The second-interface ScaleEntity, taking a VARIANT and a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The second-interface TransformBy, taking one inbound VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// The second-interface Update, with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.Update();

        /// <summary>
        /// The second-interface GetBoundingBox, which fills two VARIANT outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAcadExternalReference2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The second-interface IntersectWith, taking an IDispatch argument and an enum argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadExternalReference2.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// A string property that crosses as a BSTR in both directions.
        /// </summary>
        extern string IAcadExternalReference2.PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum value crosses as its underlying integer. An integer cast to ACAD_LWEIGHT that
        /// has no named member still marshals without a managed check.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadExternalReference2.Lineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only. It returns a collection wrapper as a typed interface.
        /// </summary>
        extern AcadHyperlinks IAcadExternalReference2.Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Hidden and non-browsable, but still usable as a read-only BSTR string through the
        /// interface.
        /// </summary>
        extern string IAcadExternalReference2.EntityName
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Hidden and non-browsable, read-only, and returned as a plain int.
        /// </summary>
        extern int IAcadExternalReference2.EntityType
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The member name is lower-case color as declared. The enum crosses as its underlying
        /// integer in both directions.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
        extern ACAD_COLOR IAcadExternalReference2.color
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// Each read converts the VARIANT into a fresh managed object. Changing the array or value
        /// that is returned does not change the COM object until it is assigned back through the
        /// setter.
        /// </summary>
        extern object IAcadExternalReference2.InsertionPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A read-write string that crosses as a BSTR in both directions.
        /// </summary>
        extern string IAcadExternalReference2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshaled like InsertionPoint, so values read out are copies until they are written
        /// back.
        /// </summary>
        extern object IAcadExternalReference2.Normal
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The ACAD_ANGLE alias is metadata only. The value travels as a raw double with no unit
        /// conversion here.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
        extern double IAcadExternalReference2.Rotation
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// One of three independent per-axis doubles. Setting one does not touch the other two on
        /// the managed side.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadExternalReference2.XScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// The Y-axis counterpart of XScaleFactor, marshaled the same way.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadExternalReference2.YScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// The Z-axis counterpart, also a plain double underneath the alias.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadExternalReference2.ZScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// The second-interface Explode, which returns an unwrapped VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadExternalReference2.Explode();

        /// <summary>
        /// The second-interface GetAttributes, which returns an unwrapped VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadExternalReference2.GetAttributes();

        /// <summary>
        /// The second-interface GetConstantAttributes, which returns an unwrapped VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadExternalReference2.GetConstantAttributes();

        /// <summary>
        /// A read-only flag that can be checked before calling either attribute getter.
        /// </summary>
        extern bool IAcadExternalReference2.HasAttributes
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// A read-write string that crosses as a BSTR. It is reachable only through
        /// IAcadExternalReference2 in this class.
        /// </summary>
        extern string IAcadExternalReference2.Path
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
