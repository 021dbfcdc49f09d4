namespace My.Acad.Introp
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means that constructing the class asks COM to create the object
    /// registered under that CLSID, instead of running a managed constructor.
    /// ClassInterfaceType.None stops a class interface from being generated, so callers must use
    /// one of the listed interfaces. The ComSourceInterfaces string is a null-separated list ending
    /// in a double null. A second source interface would be added before that terminator with a
    /// single null separator.
    /// </summary>
    [ComSourceInterfaces("My.Acad.Introp.IAcadObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("375DD1E5-11C0-4606-80F9-FB9D8978E0B7"), ComImport]
    public class AcadMInsertBlockClass : IAcadMInsertBlock, AcadMInsertBlock, IAcadObjectEvents_Event, IAcadMInsertBlock2
    {
        /// <summary>
        /// AppName goes in as a BSTR. Both results are out VARIANTs that the native call fills, and
        /// they arrive as plain object. Because no PreserveSig is set, a failing HRESULT from this
        /// or any other member here is thrown as an exception rather than returned.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Both arguments are VARIANTs marshaled only from caller to callee, marked by In. Changes
        /// the native side makes to them are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x403)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        /// <summary>
        /// Takes and returns nothing, so its only visible outcome on failure is the exception
        /// raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x404)]
        public virtual extern void Delete();
        /// <summary>
        /// Unlike Copy, the result is marshaled as a typed interface pointer, so the caller
        /// receives an AcadDictionary reference directly, with no cast or late binding needed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x409)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Browsers and IntelliSense hide Erase, but it can still
        /// be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x475)]
        public virtual extern void Erase();
        /// <summary>
        /// The count and angle pass by value. CenterPoint travels as a VARIANT. The result is a
        /// VARIANT unwrapped into object, so the caller must inspect or cast it to learn its shape.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x505)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Managed code checks none of these six by-value numbers. A count of zero or a negative
        /// distance reaches the native object unchanged, and any failure it reports comes back as
        /// an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x506)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// In COM interop signatures a bool defaults to VARIANT_BOOL, so true is sent as -1 and
        /// false as 0.
        /// </summary>
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The result comes back as a raw IDispatch wrapped in object. Callers must cast it to a
        /// known interface or use late binding before calling members on it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Copy();
        /// <summary>
        /// Both points are VARIANT inputs, and nothing is returned. The outcome is visible only by
        /// re-reading properties such as InsertionPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x509)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [MarshalAs(UnmanagedType.Struct), In] object ToPoint);
        /// <summary>
        /// BasePoint is a VARIANT, and RotationAngle is a plain double passed by value.
        /// </summary>
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Takes two VARIANT points and one double angle. All three are input-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50b)]
        public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Takes two VARIANT points and returns an IDispatch wrapped in object, in the same way as
        /// Copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// The third parameter is named point3 in lower case while the others are capitalized.
        /// Named-argument callers must match that spelling exactly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);
        /// <summary>
        /// BasePoint is a VARIANT and ScaleFactor a by-value double. A factor of zero or a negative
        /// one is passed on unchecked.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix travels as a single VARIANT. Its layout is whatever the caller packs into the
        /// object, since managed code imposes no shape.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// Takes no arguments and returns no value, and is forwarded as a bare call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x510)]
        public virtual extern void Update();
        /// <summary>
        /// Both corners are out VARIANTs filled by the native call. The caller receives them as
        /// object and must unpack each one.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any COM-visible object can be passed. The
        /// AcExtendOption enum goes across as its underlying integer value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// Its dispatch identifier is 8, in a separate low range from the 0x4xx and 0x5xx
        /// identifiers used above. Late-bound callers resolve it by that number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern object Explode();
        /// <summary>
        /// The result is one VARIANT unwrapped to object. DispId 9 follows Explode's 8.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetAttributes();
        /// <summary>
        /// Uses DispId 10, the last of the three low identifiers. Like GetAttributes, it returns a
        /// single VARIANT as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetConstantAttributes();

        /// <summary>
        /// The members below are explicit implementations of IAcadMInsertBlock2. They can only be
        /// reached through a reference of that interface type, and they share native code with the
        /// public members of the same name.
        /// </summary>
        extern string IAcadMInsertBlock2.Handle { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// A read-only BSTR getter that is flagged non-browsable. It stays callable, but only
        /// through an IAcadMInsertBlock2 reference.
        /// </summary>
        extern string IAcadMInsertBlock2.ObjectName { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Has the same signature as the public GetXData. Because it is an explicit implementation,
        /// a call through an IAcadMInsertBlock2 reference lands here, while a call on a class
        /// reference lands on the public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Both VARIANTs are In only. This member is reached solely through the interface
        /// reference, like the rest of this block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        /// <summary>
        /// Mirrors the public Delete, but carries no DispId attribute of its own here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.Delete();

        /// <summary>
        /// A read-only 32-bit int. Code that stores the value must keep it as int to avoid
        /// truncation or sign changes.
        /// </summary>
        extern int IAcadMInsertBlock2.ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// Returned as a raw IDispatch in object. Callers cast it or bind late before use.
        /// </summary>
        extern object IAcadMInsertBlock2.Application { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// Both FHidden and FNonBrowsable apply, yet the getter remains callable. The result is a
        /// typed AcadDatabase interface pointer.
        /// </summary>
        extern AcadDatabase IAcadMInsertBlock2.Database { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// The bool result is marshaled as VARIANT_BOOL, so a native -1 reads as true and 0 as
        /// false.
        /// </summary>
        extern bool IAcadMInsertBlock2.HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// An explicit counterpart of the public GetExtensionDictionary, returning a typed
        /// interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern AcadDictionary IAcadMInsertBlock2.GetExtensionDictionary();

        /// <summary>
        /// Read-only int, marshaled the same way as ObjectID.
        /// </summary>
        extern int IAcadMInsertBlock2.OwnerID { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Returns an IDispatch wrapped in object, in the same way as Application.
        /// </summary>
        extern object IAcadMInsertBlock2.Document { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// Hidden from type-library browsers only. The flag does not restrict calls made through
        /// the interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.Erase();

        /// <summary>
        /// The getter returns and the setter accepts a typed AcadAcCmColor interface pointer. The
        /// setter's parameter is In only.
        /// </summary>
        extern AcadAcCmColor IAcadMInsertBlock2.TrueColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Read and written as BSTRs. Each access crosses to the native object, and no value is
        /// cached in managed memory.
        /// </summary>
        extern string IAcadMInsertBlock2.Layer { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A BSTR property in both directions, accessed in the same way as Layer.
        /// </summary>
        extern string IAcadMInsertBlock2.Linetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// ComAliasName appears on the property, on the getter's return and on the setter's
        /// parameter. This keeps the type-library alias visible on each accessor while the managed
        /// type stays double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadMInsertBlock2.LinetypeScale { [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Both accessors are non-browsable but callable. Values cross as VARIANT_BOOL.
        /// </summary>
        extern bool IAcadMInsertBlock2.Visible { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }

        /// <summary>
        /// The explicit twin of the public ArrayPolar, with identical marshaling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// The explicit twin of ArrayRectangular. The six numbers pass by value without managed
        /// checks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// As in the public Highlight, the bool is sent as a VARIANT_BOOL of -1 or 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Returns IDispatch as object, so a cast is needed before typed use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.Copy();
        /// <summary>
        /// Takes two input-only VARIANT points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [MarshalAs(UnmanagedType.Struct), In] object ToPoint);
        /// <summary>
        /// Takes a VARIANT point and a by-value double angle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.Rotate([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Takes two VARIANT points and a double, all input-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Takes VARIANT inputs and returns IDispatch wrapped in object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// Keeps the lower-case point3 parameter name from the public declaration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);
        /// <summary>
        /// The scale factor is passed unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix is a single input VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.TransformBy([MarshalAs(UnmanagedType.Struct), In] object TransformationMatrix);
        /// <summary>
        /// A bare forwarded call with no arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.Update();
        /// <summary>
        /// Both corners are out VARIANTs filled by the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadMInsertBlock2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject goes as IDispatch, and the enum goes as its integer value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// A BSTR property with both a getter and a setter.
        /// </summary>
        extern string IAcadMInsertBlock2.PlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// ACAD_LWEIGHT crosses as its underlying integer. The alias keeps the type-library name on
        /// both accessors.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadMInsertBlock2.Lineweight { [return: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Read-only. It returns a typed AcadHyperlinks interface pointer.
        /// </summary>
        extern AcadHyperlinks IAcadMInsertBlock2.Hyperlinks { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Hidden and non-browsable, and read-only as a BSTR.
        /// </summary>
        extern string IAcadMInsertBlock2.EntityName { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Hidden and non-browsable, and read-only as an int.
        /// </summary>
        extern int IAcadMInsertBlock2.EntityType { [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// This member is hidden from browsers. The ComAliasName keeps the
        /// type-library name ACAD_COLOR.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_COLOR")]
        extern ACAD_COLOR IAcadMInsertBlock2.color { [return: ComAliasName("My.Acad.Introp.ACAD_COLOR")] [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("My.Acad.Introp.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] set; }

        /// <summary>
        /// Read and written as a VARIANT, so the managed type is object. Callers must supply a
        /// value the marshaler can convert.
        /// </summary>
        extern object IAcadMInsertBlock2.InsertionPoint { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A BSTR property in both directions.
        /// </summary>
        extern string IAcadMInsertBlock2.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A VARIANT property flagged non-browsable on both accessors.
        /// </summary>
        extern object IAcadMInsertBlock2.Normal { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The ACAD_ANGLE alias tags the double for type-library consumers. The managed value is a
        /// plain double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
        extern double IAcadMInsertBlock2.Rotation { [return: ComAliasName("My.Acad.Introp.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("My.Acad.Introp.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A double tagged with the ACAD_NOUNITS alias on both accessors.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadMInsertBlock2.XScaleFactor { [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Marshaled like XScaleFactor, as an aliased double in both directions.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadMInsertBlock2.YScaleFactor { [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Marshaled the same way as the other two scale factors.
        /// </summary>
        [ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
        extern double IAcadMInsertBlock2.ZScaleFactor { [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Returns one VARIANT unwrapped into object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.Explode();
        /// <summary>
        /// Returns one VARIANT as object. The caller must inspect what it holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.GetAttributes();
        /// <summary>
        /// Same marshaling as GetAttributes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IAcadMInsertBlock2.GetConstantAttributes();

        /// <summary>
        /// Read-only and non-browsable. The value arrives as VARIANT_BOOL.
        /// </summary>
        extern bool IAcadMInsertBlock2.HasAttributes { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// An int property in both directions. Managed code does not check values such as zero or
        /// negatives before sending them.
        /// </summary>
        extern int IAcadMInsertBlock2.Columns { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A double with a getter and a setter, passed by value with no managed checks.
        /// </summary>
        extern double IAcadMInsertBlock2.ColumnSpacing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// An int property in both directions, marshaled like Columns.
        /// </summary>
        extern int IAcadMInsertBlock2.Rows { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A double property in both directions, marshaled like ColumnSpacing.
        /// </summary>
        extern double IAcadMInsertBlock2.RowSpacing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Public virtual like the members at the top of the class, but it carries no DispId
        /// attribute. The result is a VARIANT returned as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetDynamicBlockProperties();
        /// <summary>
        /// A forwarded call with no arguments and no result. Failures surface as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetBlock();
        /// <summary>
        /// No arguments or result. Like every member here, it is forwarded directly to the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToAnonymousBlock();
        /// <summary>
        /// newBlockName goes in as a BSTR. Managed code does not check it for null or empty before
        /// forwarding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToStaticBlock([MarshalAs(UnmanagedType.BStr), In] string newBlockName);
    }
}
