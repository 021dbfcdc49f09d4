/*
 * Wraps a COM collection of views. Item returns an AcadView for a VARIANT index, GetEnumerator
 * walks the entries, and Add creates one from a name. The AcadView returned here is the interface
 * that AcadViewportClass.SetView accepts, which links this collection to viewports.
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
	[ComImport]
	[Guid("F972DFFB-179F-48A6-8B26-E04697991A92")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Item")]
	[ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
	public class AcadViewsClass : IAcadViews, AcadViews, IAcadObjectEvents_Event, IEnumerable
	{
		/// <summary>
		/// These five object members use the same dispatch IDs in every wrapper class in this
		/// group, so a call by ID reaches the matching operation on any of them.
		/// </summary>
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

		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadView Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Only a name is passed, unlike the UCS collection's Add, which also needs three points.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadView Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
