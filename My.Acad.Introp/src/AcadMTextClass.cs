/*
 * Binds managed code to a COM text entity that has geometry, color and line-spacing properties.
 * The class holds no managed logic: every member is extern and marked InternalCall, so the runtime
 * forwards each call to the COM object created under the class GUID. Public virtual members can be
 * called on the class itself. Members written as IAcadMText2.X are explicit implementations,
 * reachable only through an IAcadMText2 reference. Strings cross as BSTR, points and arrays as
 * VARIANT, and objects as interface or IDispatch pointers, so the shape of each value is set by
 * the COM server and never checked here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace My.Acad.Introp
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
	/// listed interfaces. The source-interface string is a null-separated list ending in a double
	/// null and names IAcadObjectEvents as the event source behind IAcadObjectEvents_Event. The
	/// GUID matches the one on AcadMText, which is how CoClass creation lands on this class.
	/// </summary>
	[ComImport, Guid("8BA21FDA-27B1-4877-B8CB-255266619AC1"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("My.Acad.Introp.IAcadObjectEvents\0\0")]
	public class AcadMTextClass : IAcadMText, AcadMText, IAcadObjectEvents_Event, IAcadMText2
	{
		/// <summary>
		/// DispId is the number late-bound callers dispatch on; early-bound calls go through the
		/// interface slot instead. Both outputs arrive as VARIANTs that the caller must unbox, and
		/// nothing here checks their shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1026)]
		public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		/// <summary>
		/// Takes the type and value VARIANTs as a pair, the same shapes GetXData hands out. A
		/// failing HRESULT from the server surfaces as a COMException, since nothing here catches
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1027)]
		public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1028)]
		public virtual extern void Delete();

		/// <summary>
		/// Returns a typed AcadDictionary interface pointer rather than IDispatch, so its members
		/// can be used without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		/// <summary>
		/// Erase is hidden in the type library; it is still callable through
		/// this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();

		/// <summary>
		/// FNonBrowsable only hides the property from type-library browsers; it still compiles and
		/// calls normally through IAcadMText2.
		/// </summary>
		extern string My.Acad.Introp.IAcadMText2.Handle { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		extern string My.Acad.Introp.IAcadMText2.ObjectName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Has the same signature as the public GetXData; which declaration runs depends on whether
		/// the caller holds the class type or an IAcadMText2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.GetXData([In, MarshalAs(UnmanagedType.BStr)] string  AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.Delete();

		extern int My.Acad.Introp.IAcadMText2.ObjectID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

		/// <summary>
		/// Marshalled as IDispatch and typed as object, so callers late-bind it or cast it to a
		/// known interface; Document below works the same way.
		/// </summary>
		extern object My.Acad.Introp.IAcadMText2.Application { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		/// <summary>
		/// Database is hidden and non-browsable, so it does not show in
		/// browsers built from the type library.
		/// </summary>
		extern AcadDatabase My.Acad.Introp.IAcadMText2.Database { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		extern bool My.Acad.Introp.IAcadMText2.HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern AcadDictionary My.Acad.Introp.IAcadMText2.GetExtensionDictionary();

		extern int My.Acad.Introp.IAcadMText2.OwnerID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

		extern object My.Acad.Introp.IAcadMText2.Document { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		/// <summary>
		/// This explicit Erase carries the hidden flag but, unlike the public Erase, no DispId
		/// attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern void My.Acad.Introp.IAcadMText2.Erase();

		/// <summary>
		/// NumberOfObjects and AngleToFill go by value, and CenterPoint as a VARIANT, so nothing on
		/// this side validates the point. The result is whatever VARIANT the server builds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		/// <summary>
		/// The three counts and three distances are passed by value in the order shown. Swapping
		/// arguments of the same type compiles silently, so keep rows, columns and levels aligned
		/// with their distances.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1287)]
		public virtual extern void Highlight([In] bool HighlightFlag);

		/// <summary>
		/// The new object comes back as IDispatch typed object, not as AcadMText; cast it or
		/// late-bind to use it. Mirror and Mirror3D return their results the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1288)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1289)]
		public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1290)]
		public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1291)]
		public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1293)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1294)]
		public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		/// <summary>
		/// The matrix travels as one VARIANT and is not converted here, so its layout must already
		/// match what the server expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1295)]
		public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1296)]
		public virtual extern void Update();

		/// <summary>
		/// The parameters carry no [Out] attribute, but C# out parameters are still marshalled back
		/// from the server; both corners arrive as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1297)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		/// <summary>
		/// Because IntersectObject is marshalled as IDispatch, any COM object with a dispatch
		/// interface can be passed. The extend option enum goes by value, and the result is a
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

		/// <summary>
		/// Both get and set pass an AcadAcCmColor interface pointer, unlike the hidden color member
		/// further down, which uses the ACAD_COLOR enum.
		/// </summary>
		extern AcadAcCmColor My.Acad.Introp.IAcadMText2.TrueColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		extern string My.Acad.Introp.IAcadMText2.Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		extern string My.Acad.Introp.IAcadMText2.Linetype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// ComAliasName only records the type-library alias; marshalling still treats the value as
		/// a plain double, so any double reaches the server unchecked.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_NOUNITS")]
		extern double My.Acad.Introp.IAcadMText2.LinetypeScale { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("My.Acad.Introp.ACAD_NOUNITS")] set; }

		/// <summary>
		/// For COM interfaces, bool values cross as VARIANT_BOOL by default.
		/// </summary>
		extern bool My.Acad.Introp.IAcadMText2.Visible { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In] set; }

		/// <summary>
		/// Reached only through an IAcadMText2 reference; a caller holding the class type binds to
		/// the public ArrayPolar instead. The same split applies to each explicit geometry method
		/// down to IntersectWith.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object My.Acad.Introp.IAcadMText2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object My.Acad.Introp.IAcadMText2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.Highlight([In] bool HighlightFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object My.Acad.Introp.IAcadMText2.Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object My.Acad.Introp.IAcadMText2.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object My.Acad.Introp.IAcadMText2.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void My.Acad.Introp.IAcadMText2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object My.Acad.Introp.IAcadMText2.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

		extern string My.Acad.Introp.IAcadMText2.PlotStyleName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// Uses the ACAD_LWEIGHT enum with its alias kept. A C# cast can produce an unnamed value,
		/// which passes through here unchecked.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")]
		extern ACAD_LWEIGHT My.Acad.Introp.IAcadMText2.Lineweight { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("My.Acad.Introp.ACAD_LWEIGHT")] set; }

		/// <summary>
		/// Read-only: callers get the collection interface and can change it only through that
		/// object, not by assigning the property.
		/// </summary>
		extern AcadHyperlinks My.Acad.Introp.IAcadMText2.Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// EntityName and EntityType are both hidden and non-browsable, yet remain callable through
		/// IAcadMText2.
		/// </summary>
		extern string My.Acad.Introp.IAcadMText2.EntityName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		extern int My.Acad.Introp.IAcadMText2.EntityType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)] get; }

		/// <summary>
		/// The lowercase color property is hidden and typed as an enum. TrueColor
		/// is the visible color member.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_COLOR")]
		extern ACAD_COLOR My.Acad.Introp.IAcadMText2.color { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: ComAliasName("My.Acad.Introp.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("My.Acad.Introp.ACAD_COLOR")] set; }

		/// <summary>
		/// Public, yet, unlike the other public methods, it has no DispId attribute. The result is
		/// marshalled back as a BSTR string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FieldCode();

		/// <summary>
		/// In this class the text is read and written only through IAcadMText2. It crosses as a
		/// BSTR, so a null C# string goes out as a null BSTR.
		/// </summary>
		extern string My.Acad.Introp.IAcadMText2.TextString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		extern string My.Acad.Introp.IAcadMText2.StyleName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// The enum goes by value, and any int cast to AcAttachmentPoint is passed through without
		/// a range check. DrawingDirection behaves the same way.
		/// </summary>
		extern AcAttachmentPoint My.Acad.Introp.IAcadMText2.AttachmentPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		extern AcDrawingDirection My.Acad.Introp.IAcadMText2.DrawingDirection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		extern double My.Acad.Introp.IAcadMText2.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		extern double My.Acad.Introp.IAcadMText2.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		/// <summary>
		/// The ACAD_ANGLE alias only names the type; the value stays a plain double, and nothing
		/// here converts units.
		/// </summary>
		[ComAliasName("My.Acad.Introp.ACAD_ANGLE")]
		extern double My.Acad.Introp.IAcadMText2.Rotation { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("My.Acad.Introp.ACAD_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("My.Acad.Introp.ACAD_ANGLE")] set; }

		/// <summary>
		/// Both directions marshal the point as a VARIANT, and nothing here checks its element
		/// count or type.
		/// </summary>
		extern object My.Acad.Introp.IAcadMText2.InsertionPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

		/// <summary>
		/// Normal is non-browsable and is handed over as a VARIANT, just like
		/// InsertionPoint.
		/// </summary>
		extern object My.Acad.Introp.IAcadMText2.Normal { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In][param: MarshalAs(UnmanagedType.Struct)] set; }

		/// <summary>
		/// LineSpacingFactor, LineSpacingStyle and LineSpacingDistance are separate COM properties.
		/// Setting one changes nothing on this side for the others, so any link between them is
		/// handled by the server.
		/// </summary>
		extern double My.Acad.Introp.IAcadMText2.LineSpacingFactor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		extern AcLineSpacingStyle My.Acad.Introp.IAcadMText2.LineSpacingStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		extern double My.Acad.Introp.IAcadMText2.LineSpacingDistance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
}
