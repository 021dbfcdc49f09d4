/*
 * Wraps a COM view object as a runtime-callable class whose extern members have no bodies and are
 * dispatched to the underlying COM object. It implements two view interfaces: the public virtual
 * members serve IAcadView, while IAcadView2 is implemented explicitly. Those explicit members,
 * including the geometry properties Center, Height, Width, Target, Direction and Name, can be
 * reached only through a reference typed as IAcadView2. Event subscription goes through
 * IAcadObjectEvents_Event, which is tied to the source interface named in the attributes.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;

namespace My.Acad.Introp.common
{
	[ComImport]
	[Guid("526F2FB5-3C09-4AC7-B85F-BBF4AF0C321A")]
	[ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadViewClass : IAcadView, AcadView, IAcadObjectEvents_Event, IAcadView2
	{
		/// <summary>
		/// XDataType and XDataValue come back as VARIANT out parameters, and SetXData expects the
		/// same pair shape.
		/// </summary>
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

		/// <summary>
		/// Explicit implementations are not visible on an AcadViewClass reference, so cast to
		/// IAcadView2 to read these properties; the ones above Center have getters only.
		/// </summary>
		extern string IAcadView2.Handle
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IAcadView2.ObjectName
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern void IAcadView2.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		extern void IAcadView2.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		extern void IAcadView2.Delete();

		extern int IAcadView2.ObjectID
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			get;
		}

		extern object IAcadView2.Application
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// FHidden together with FNonBrowsable keeps Database out of type browsers, but it can
		/// still be called through the interface.
		/// </summary>
		extern AcadDatabase IAcadView2.Database
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IAcadView2.HasExtensionDictionary
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			get;
		}

		[return: MarshalAs(UnmanagedType.Interface)]
		extern AcadDictionary IAcadView2.GetExtensionDictionary();

		extern int IAcadView2.OwnerID
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			get;
		}

		extern object IAcadView2.Document
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			get;
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern void IAcadView2.Erase();

		/// <summary>
		/// Center, Target and Direction are typed object because they cross as VARIANTs: the setter
		/// passes the caller's value by its runtime type, and the getter returns the value the COM
		/// side holds.
		/// </summary>
		extern object IAcadView2.Center
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: MarshalAs(UnmanagedType.Struct)]
			[param: In]
			set;
		}

		/// <summary>
		/// Height and Width are plain doubles, so neither accessor converts to or from a VARIANT.
		/// </summary>
		extern double IAcadView2.Height
		{
			get;
			[param: In]
			set;
		}

		extern double IAcadView2.Width
		{
			get;
			[param: In]
			set;
		}

		extern object IAcadView2.Target
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IAcadView2.Direction
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Name is marshalled as a BSTR in both directions.
		/// </summary>
		extern string IAcadView2.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
