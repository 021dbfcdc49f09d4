/*
 * Wraps a COM collection of viewports whose entries come back as AcadViewport. It uses the same
 * dispatch layout as the other collection wrappers: Item at the value ID, enumeration at the
 * new-enum ID, and Add at ID 2. It also exposes DeleteConfiguration, which takes only a name
 * string.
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
	/// Because Item is both the DefaultMember and dispatch ID 0, late-bound callers that index the
	/// collection reach Item.
	/// </summary>
	[ComImport]
	[Guid("97B6DC06-B77F-498B-8647-918893DFF6F9")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
	[DefaultMember("Item")]
	public class AcadViewportsClass : IAcadViewports, AcadViewports, IAcadObjectEvents_Event, IEnumerable
	{
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[DispId(1028)]
		public virtual extern void Delete();

		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		[DispId(1141)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();

		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadViewport Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// The marshaler turns the COM enumerator into a .NET IEnumerator; the method is restricted
		/// and hidden in the type library, so callers normally reach it through foreach.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Unlike the UCS collection's Add, this takes only a name and no geometry.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadViewport Add([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Name crosses as a BSTR, and the call returns nothing, so there is no result for the
		/// caller to check.
		/// </summary>
		[DispId(3)]
		public virtual extern void DeleteConfiguration([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
