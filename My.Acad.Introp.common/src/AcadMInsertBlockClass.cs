/*
 * Wraps a COM object for managed callers; every member is an extern InternalCall stub, so the
 * runtime forwards each call to the COM object and marshals arguments as VARIANTs, BSTRs, enum
 * integers or interface pointers. The public virtual methods and the explicit IAcadMInsertBlock2
 * members both reach that same object. The explicit members are visible only after a cast to
 * IAcadMInsertBlock2, and that cast is the only way in this class to read or set properties such
 * as Layer, Rows or InsertionPoint. No fields are declared, so no state is kept on the managed
 * side; what the object allows decides the call order. Events are reached through
 * IAcadObjectEvents_Event, whose source interface is named in ComSourceInterfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace My.Acad.Introp.common
{
	/// <summary>
	/// Creating an instance with new asks COM to activate the class whose CLSID is given in Guid.
	/// ClassInterfaceType.None means no class interface is generated, so callers work through the
	/// listed interfaces. The ComSourceInterfaces string is a null-separated list ending in a
	/// double null, and here it names one event source interface.
	/// </summary>
	[ComImport]
	[Guid("375DD1E5-11C0-4606-80F9-FB9D8978E0B7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
	public class AcadMInsertBlockClass : IAcadMInsertBlock, AcadMInsertBlock, IAcadObjectEvents_Event, IAcadMInsertBlock2
	{
		/// <summary>
		/// AppName selects which extended data to read, and both results come back as VARIANTs
		/// through the out parameters. A failing HRESULT is turned into an exception by the
		/// runtime, so the out values should not be read after a throw.
		/// </summary>
		[DispId(1026)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		/// <summary>
		/// Takes the same two VARIANT shapes that GetXData hands back. No application name is
		/// passed as a separate argument here.
		/// </summary>
		[DispId(1027)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		/// <summary>
		/// The call goes only to the COM object. The managed wrapper keeps its reference, so
		/// releasing it, for example through Marshal.ReleaseComObject, is up to the caller.
		/// </summary>
		[DispId(1028)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// The dictionary comes back as a typed AcadDictionary interface pointer rather than
		/// IDispatch, so callers can use it without a cast.
		/// </summary>
		[DispId(1033)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		/// <summary>
		/// The member is hidden in the type library; it stays here because
		/// removing it would shift the vtable slots that follow.
		/// </summary>
		[DispId(1141)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();

		/// <summary>
		/// CenterPoint travels as a VARIANT and the result comes back as a VARIANT, so the caller
		/// must unpack whatever the COM object puts in it.
		/// </summary>
		[DispId(1285)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		/// <summary>
		/// The three counts and the three distances are passed by value in the order rows, columns,
		/// levels. Each trio shares one type, so swapped arguments still compile.
		/// </summary>
		[DispId(1286)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		/// <summary>
		/// No MarshalAs is given, so the runtime's default COM conversion for bool applies.
		/// </summary>
		[DispId(1287)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Highlight([In] bool HighlightFlag);

		/// <summary>
		/// The copy arrives as an IDispatch object typed as object. Casting it to a typed interface
		/// triggers a QueryInterface, and an InvalidCastException is thrown if the object does not
		/// support that interface.
		/// </summary>
		[DispId(1288)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		/// <summary>
		/// Both points are VARIANTs, so a wrongly shaped value is not caught at compile time and
		/// fails only inside the COM call.
		/// </summary>
		[DispId(1289)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		/// <summary>
		/// RotationAngle is a plain double with no ComAliasName, unlike the Rotation property
		/// further down, which carries the ACAD_ANGLE alias.
		/// </summary>
		[DispId(1290)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[DispId(1291)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		/// <summary>
		/// Like Copy, this returns an IDispatch object as object, and Mirror3D below adds a third
		/// VARIANT point.
		/// </summary>
		[DispId(1292)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[DispId(1293)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[DispId(1294)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		/// <summary>
		/// The whole matrix is one VARIANT, so only the COM object checks its shape.
		/// </summary>
		[DispId(1295)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[DispId(1296)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// Both corners come back through out VARIANTs. If the call throws, neither value should be
		/// used.
		/// </summary>
		[DispId(1297)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		/// <summary>
		/// IntersectObject is passed as IDispatch, so any COM object can be supplied. The
		/// AcExtendOption value crosses as its underlying integer.
		/// </summary>
		[DispId(1298)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

		/// <summary>
		/// Late-bound callers find this member by its DispId, so the value must stay as declared.
		/// The result is a VARIANT for the caller to unpack.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Explode();

		/// <summary>
		/// Same VARIANT return shape as GetConstantAttributes below. The HasAttributes property is
		/// reachable only through IAcadMInsertBlock2.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttributes();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetConstantAttributes();

		/// <summary>
		/// This is an explicit implementation: it and the members below it are reached only through
		/// an IAcadMInsertBlock2 reference, never by name on the class.
		/// </summary>
		extern string IAcadMInsertBlock2.Handle
		{
			// The member is non-browsable in the type library; it does not
			// change how it is called.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IAcadMInsertBlock2.ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Same COM method as the public GetXData above, reached through the IAcadMInsertBlock2
		/// slot. Like the other explicit members, it carries no DispId of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.Delete();

		/// <summary>
		/// Only a getter is declared, so assigning ObjectID through the interface does not compile.
		/// </summary>
		extern int IAcadMInsertBlock2.ObjectID
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returned as an IDispatch object typed as object, whereas Database below comes back as a
		/// typed interface pointer.
		/// </summary>
		extern object IAcadMInsertBlock2.Application
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// The hidden and non-browsable flags affect only type-library browsing tools, not how the
		/// getter is called.
		/// </summary>
		extern AcadDatabase IAcadMInsertBlock2.Database
		{
			[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IAcadMInsertBlock2.HasExtensionDictionary
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern AcadDictionary IAcadMInsertBlock2.GetExtensionDictionary();

		extern int IAcadMInsertBlock2.OwnerID
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern object IAcadMInsertBlock2.Document
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.Erase();

		/// <summary>
		/// Both accessors pass an AcadAcCmColor interface pointer. This is the visible colour
		/// property, next to the hidden color further down.
		/// </summary>
		extern AcadAcCmColor IAcadMInsertBlock2.TrueColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The string crosses as a BSTR in both directions, and a null string is marshaled as a
		/// null BSTR.
		/// </summary>
		extern string IAcadMInsertBlock2.Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IAcadMInsertBlock2.Linetype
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
		/// ComAliasName only records the ACAD_NOUNITS alias for tools; the value is still marshaled
		/// as a plain double.
		/// </summary>
		[ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
		extern double IAcadMInsertBlock2.LinetypeScale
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
		/// Both accessors are flagged non-browsable, yet they remain fully callable through the
		/// interface.
		/// </summary>
		extern bool IAcadMInsertBlock2.Visible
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
		/// These explicit methods match the public ones above in signature and marshaling. Changing
		/// the marshaling on one side only would make the two call paths send different types to
		/// the same object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadMInsertBlock2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadMInsertBlock2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.Highlight([In] bool HighlightFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IAcadMInsertBlock2.Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IAcadMInsertBlock2.Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IAcadMInsertBlock2.Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadMInsertBlock2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadMInsertBlock2.IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

		extern string IAcadMInsertBlock2.PlotStyleName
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
		/// ACAD_LWEIGHT is an enum, so it crosses as its integer value. A cast integer outside the
		/// named members still compiles and is left for the COM object to accept or reject.
		/// </summary>
		[ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
		extern ACAD_LWEIGHT IAcadMInsertBlock2.Lineweight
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
		/// Only a getter is declared, and the collection comes back as a typed interface pointer.
		/// </summary>
		extern AcadHyperlinks IAcadMInsertBlock2.Hyperlinks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// EntityName and EntityType below are both hidden and non-browsable but read like any
		/// other getter.
		/// </summary>
		extern string IAcadMInsertBlock2.EntityName
		{
			[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern int IAcadMInsertBlock2.EntityType
		{
			[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The legacy colour property is hidden in favour of TrueColor but must stay declared
		/// to keep its vtable slot.
		/// </summary>
		[ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
		extern ACAD_COLOR IAcadMInsertBlock2.color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
			set;
		}

		/// <summary>
		/// The point is a VARIANT in both directions. A value read here is a managed copy, so
		/// changing it has no effect until it is assigned back through the setter.
		/// </summary>
		extern object IAcadMInsertBlock2.InsertionPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern string IAcadMInsertBlock2.Name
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
		/// Normal uses the same VARIANT shape as InsertionPoint. Both accessors are non-browsable.
		/// </summary>
		extern object IAcadMInsertBlock2.Normal
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// The ACAD_ANGLE alias is recorded for tools only, and the angle is marshaled as a plain
		/// double.
		/// </summary>
		[ComAliasName("My.Acad.Introp.common.ACAD_ANGLE")]
		extern double IAcadMInsertBlock2.Rotation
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
		/// XScaleFactor, YScaleFactor and ZScaleFactor are three separate COM properties, so
		/// setting all three scales takes three calls.
		/// </summary>
		[ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
		extern double IAcadMInsertBlock2.XScaleFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
			set;
		}

		[ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
		extern double IAcadMInsertBlock2.YScaleFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
			set;
		}

		[ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
		extern double IAcadMInsertBlock2.ZScaleFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadMInsertBlock2.Explode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadMInsertBlock2.GetAttributes();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadMInsertBlock2.GetConstantAttributes();

		extern bool IAcadMInsertBlock2.HasAttributes
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Columns and Rows are ints, while ColumnSpacing and RowSpacing are doubles. Each is its
		/// own COM property, so changing a count and its spacing takes separate calls.
		/// </summary>
		extern int IAcadMInsertBlock2.Columns
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IAcadMInsertBlock2.ColumnSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IAcadMInsertBlock2.Rows
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IAcadMInsertBlock2.RowSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This method and the three after it are public only: no IAcadMInsertBlock2 counterpart is
		/// declared in this class, and none carries a DispId attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetDynamicBlockProperties();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetBlock();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToAnonymousBlock();

		/// <summary>
		/// newBlockName is sent as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToStaticBlock([In][MarshalAs(UnmanagedType.BStr)] string newBlockName);
	}
}
