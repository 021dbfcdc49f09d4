/*
 * Lets managed code call a COM-created object through the runtime. The class is ComImport, and
 * every member is an extern InternalCall stub with no managed body: each call goes straight to the
 * COM object, and its attributes set how arguments are marshalled. The public virtual members act
 * as implicit implementations for any listed interface that declares a matching signature. The
 * IAcadExternalReference2 members are explicit, so they are reached only through a reference typed
 * as that interface. Points, matrices and arrays cross as VARIANTs held in object, strings as
 * BSTRs, and objects as interface or IDispatch pointers; no field holds state on the managed side.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace My.Acad.Introp
{
	/// <summary>
	/// ClassInterfaceType.None means COM interop generates no class interface for this type.
	/// Callers reach the object only through the interfaces listed on the class, so adding members
	/// here alone will not expose them to COM.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7169F451-E1F5-4B29-B267-8A8A0E6435CE")]
	[ComSourceInterfaces("My.Acad.Introp.IAcadObjectEvents\0\0")]
	[ComImport]
	public class AcadExternalReferenceClass : IAcadExternalReference, AcadExternalReference, IAcadObjectEvents_Event, IAcadExternalReference2
	{
		/// <summary>
		/// AppName goes out as a BSTR, and both results come back as VARIANTs through out
		/// parameters, so the caller casts the type and value objects. The DispId is the number
		/// late-bound IDispatch callers use, so it must not change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		/// <summary>
		/// Takes the type and value VARIANTs as two separate arguments, mirroring GetXData's two
		/// outputs. No managed code checks that they pair up before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		/// <summary>
		/// Acts on the COM object itself; the wrapper has no fields, so nothing managed needs
		/// clearing afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1028)]
		public virtual extern void Delete();

		/// <summary>
		/// Returned as a typed AcadDictionary interface pointer rather than IDispatch, so callers
		/// get early-bound members without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		/// <summary>
		/// Browsers and IntelliSense hide Erase even though it stays
		/// callable.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(1141)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Erase();

		/// <summary>
		/// NumberOfObjects and AngleToFill pass by value, while CenterPoint and the result are
		/// VARIANTs. The caller packs the point into an object the COM side accepts and unpacks
		/// whatever comes back.
		/// </summary>
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		/// <summary>
		/// Takes six value arguments: three integer counts for rows, columns and levels, then three
		/// double spacings in the same order. The result returns as a VARIANT.
		/// </summary>
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[DispId(1287)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Highlight([In] bool HighlightFlag);

		/// <summary>
		/// The copy comes back as an IDispatch-backed object, not a typed interface, so a caller
		/// wanting this class's members must cast it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1288)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Copy();

		/// <summary>
		/// Both points travel as VARIANTs, and their shape is not checked in managed code before
		/// the call.
		/// </summary>
		[DispId(1289)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		/// <summary>
		/// BasePoint is a VARIANT, while RotationAngle is a plain double passed by value.
		/// </summary>
		[DispId(1290)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		/// <summary>
		/// Point1 and Point2 are VARIANT points passed ahead of the angle, in that order.
		/// </summary>
		[DispId(1291)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		/// <summary>
		/// Like Copy, this returns an IDispatch-backed object that needs a cast for typed access.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1292)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		/// <summary>
		/// Takes three VARIANT points instead of Mirror's two, and also returns an IDispatch-backed
		/// object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1293)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		/// <summary>
		/// BasePoint is a VARIANT, and ScaleFactor is a double passed by value.
		/// </summary>
		[DispId(1294)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		/// <summary>
		/// The matrix is a single VARIANT argument, so its element layout is whatever the COM side
		/// accepts; nothing here converts or checks it.
		/// </summary>
		[DispId(1295)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[DispId(1296)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// Two VARIANT out parameters return the minimum and maximum corners. Because they are out
		/// parameters, callers need not initialise them first.
		/// </summary>
		[DispId(1297)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		/// <summary>
		/// The other object crosses as an IDispatch pointer, so marshalling accepts any object that
		/// can yield one. The AcExtendOption enum goes by value, and the result returns as a
		/// VARIANT.
		/// </summary>
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

		/// <summary>
		/// The DispIds here are single digits (8, 9, 10), unlike the 1000-range numbers above.
		/// Late-bound calls depend on each exact number.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Explode();

		/// <summary>
		/// The attributes come back inside one VARIANT that the caller must unpack.
		/// </summary>
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetAttributes();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetConstantAttributes();

		/// <summary>
		/// As an explicit implementation, Handle is reachable only through an
		/// IAcadExternalReference2 reference. It declares no setter, so it is read-only here.
		/// </summary>
		extern string IAcadExternalReference2.Handle
		{
			// The member is callable but hidden from property
			// browsers.
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// A read-only BSTR, kept out of property browsers in the same way as Handle.
		/// </summary>
		extern string IAcadExternalReference2.ObjectName
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The explicit twin of the public GetXData, with the same marshalling on every parameter.
		/// It carries no DispId attribute of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		/// <summary>
		/// Whether Delete is called through the public member or through this one, the extern stub
		/// forwards to the same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.Delete();

		/// <summary>
		/// A read-only int with no marshalling attribute, so the default 32-bit integer mapping
		/// applies.
		/// </summary>
		extern int IAcadExternalReference2.ObjectID
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Typed as object and marshalled as IDispatch, so the caller casts the result to reach the
		/// application's members.
		/// </summary>
		extern object IAcadExternalReference2.Application
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Flagged FHidden as well as FNonBrowsable, like EntityName and EntityType, so it stays
		/// callable but is hidden from browsers. It returns a typed AcadDatabase pointer.
		/// </summary>
		extern AcadDatabase IAcadExternalReference2.Database
		{
			[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IAcadExternalReference2.HasExtensionDictionary
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Same typed AcadDictionary return as the public GetExtensionDictionary, reached here
		/// through the interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern AcadDictionary IAcadExternalReference2.GetExtensionDictionary();

		extern int IAcadExternalReference2.OwnerID
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Like Application, this is a getter-only IDispatch object that callers must cast.
		/// </summary>
		extern object IAcadExternalReference2.Document
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Carries FHidden just like the public Erase, so the method is hidden from browsers by
		/// either route.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.Erase();

		/// <summary>
		/// Unlike the getter-only members above, this property has both accessors. The colour
		/// object travels as a typed AcadAcCmColor interface pointer in each direction.
		/// </summary>
		extern AcadAcCmColor IAcadExternalReference2.TrueColor
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// A read-write BSTR. The setter's In attribute means the value is only sent to COM, not
		/// copied back.
		/// </summary>
		extern string IAcadExternalReference2.Layer
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IAcadExternalReference2.Linetype
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// ComAliasName records the ACAD_NOUNITS alias on the property and on each accessor. The
		/// value still marshals as a plain double.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
		extern double IAcadExternalReference2.LinetypeScale
		{
			[return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
			set;
		}

		/// <summary>
		/// Both accessors are FNonBrowsable, so the setter is as hidden from browsers as the
		/// getter.
		/// </summary>
		extern bool IAcadExternalReference2.Visible
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The explicit counterpart of the public ArrayPolar, with the same by-value count and
		/// angle and VARIANT centre and result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IAcadExternalReference2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IAcadExternalReference2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.Highlight([In] bool HighlightFlag);

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IAcadExternalReference2.Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IAcadExternalReference2.Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IAcadExternalReference2.Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadExternalReference2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		/// <summary>
		/// The explicit counterpart of IntersectWith: an IDispatch argument, an enum option and a
		/// VARIANT result, with the attributes in a different order but the same marshalling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadExternalReference2.IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

		extern string IAcadExternalReference2.PlotStyleName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// ACAD_LWEIGHT is both the declared enum type and the alias name, so the value crosses as
		/// that enum in both accessors.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
		extern ACAD_LWEIGHT IAcadExternalReference2.Lineweight
		{
			[return: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
			set;
		}

		/// <summary>
		/// Getter only; the collection comes back as a typed AcadHyperlinks interface.
		/// </summary>
		extern AcadHyperlinks IAcadExternalReference2.Hyperlinks
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IAcadExternalReference2.EntityName
		{
			[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IAcadExternalReference2.EntityType
		{
			[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The lower-case name color must match the interface member exactly for the explicit
		/// implementation to bind. The ACAD_COLOR alias is repeated on the property, the getter and
		/// the setter.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_COLOR")]
		extern ACAD_COLOR IAcadExternalReference2.color
		{
			// Both accessors are FHidden, so this colour property stays callable but is
			// hidden from browsers.
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: ComAliasName("My.Acad.Introp.ACAD_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.ACAD_COLOR")]
			set;
		}

		/// <summary>
		/// A read-write VARIANT point. The getter hands back a managed copy, so changing the
		/// returned object affects nothing until it is assigned back through the setter.
		/// </summary>
		extern object IAcadExternalReference2.InsertionPoint
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern string IAcadExternalReference2.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Normal is FNonBrowsable on both accessors and, like InsertionPoint, travels as a
		/// VARIANT coordinate array.
		/// </summary>
		extern object IAcadExternalReference2.Normal
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// The ACAD_ANGLE alias only labels the double in the type library; no unit conversion
		/// happens on the managed side.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
		extern double IAcadExternalReference2.Rotation
		{
			[return: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
			set;
		}

		/// <summary>
		/// The X, Y and Z scale factors share the ACAD_NOUNITS alias and plain double marshalling,
		/// and each has its own getter and setter.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
		extern double IAcadExternalReference2.XScaleFactor
		{
			[return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
			set;
		}

		[ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
		extern double IAcadExternalReference2.YScaleFactor
		{
			[return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
			set;
		}

		[ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
		extern double IAcadExternalReference2.ZScaleFactor
		{
			[return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
			set;
		}

		/// <summary>
		/// The explicit Explode returns its pieces inside one VARIANT, as the public version does.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IAcadExternalReference2.Explode();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IAcadExternalReference2.GetAttributes();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadExternalReference2.GetConstantAttributes();

		/// <summary>
		/// A getter-only bool that is FNonBrowsable and uses the default marshalling.
		/// </summary>
		extern bool IAcadExternalReference2.HasAttributes
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// A read-write BSTR; marshalling turns a null string into a null BSTR instead of an empty
		/// one.
		/// </summary>
		extern string IAcadExternalReference2.Path
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
