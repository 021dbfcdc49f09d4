/*
 * Declares a runtime-callable wrapper class for a COM collection whose entries come back as
 * AcadUCS. None of its members has a body, so the interop runtime forwards every extern call to
 * the underlying COM object by its dispatch ID. Callers read an entry with Item, walk the entries
 * through GetEnumerator, or create one with Add. The object members for extended data, the
 * extension dictionary and deletion come from the same set that the other wrapper classes here
 * declare.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;

namespace My.Acad.Introp.common
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so the implemented interfaces
	/// are the only COM contract; DefaultMember makes Item the default accessor for late-bound
	/// callers.
	/// </summary>
	[ComImport]
	[DefaultMember("Item")]
	[ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
	[Guid("24F2614A-D524-44C8-8A51-57DC9D51A4F6")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadUCSsClass : IAcadUCSs, AcadUCSs, IAcadObjectEvents_Event, IEnumerable
	{
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[DispId(1028)]
		public virtual extern void Delete();

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1033)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		[DispId(1141)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();

		/// <summary>
		/// Dispatch ID 0 is the standard IDispatch value member, which pairs with DefaultMember so
		/// that indexing the collection reaches this method; Index crosses as a VARIANT built from
		/// the caller's object.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadUCS Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Dispatch ID -4 is the standard new-enum ID; the custom marshaler wraps the COM
		/// IEnumVARIANT it returns as an IEnumerator, which is what lets foreach work on this
		/// class.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The three points go across as VARIANTs and the name as a BSTR; the new entry comes back
		/// as an interface pointer.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadUCS Add([In][MarshalAs(UnmanagedType.Struct)] object Origin, [In][MarshalAs(UnmanagedType.Struct)] object XAxisPoint, [In][MarshalAs(UnmanagedType.Struct)] object YAxisPoint, [In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
