/*
 * Wraps a single COM viewport object. Beyond the object members it shares with the other wrappers,
 * it adds splitting, grid and snap spacing, and applying a view, all forwarded by dispatch ID to
 * the COM object.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;

namespace My.Acad.Introp.common
{
	[ComImport]
	[Guid("6C8C8217-60FA-43EE-A844-3ECC323BB16E")]
	[ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadViewportClass : IAcadViewport, AcadViewport, IAcadObjectEvents_Event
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

		/// <summary>
		/// The enum value is marshalled as its underlying integer.
		/// </summary>
		[DispId(17)]
		public virtual extern void Split([In] AcViewportSplitType NumWins);

		/// <summary>
		/// Spacing is read back as two doubles through out parameters, and SetGridSpacing writes
		/// the same X/Y pair; the snap methods below follow the same pattern.
		/// </summary>
		[DispId(18)]
		public virtual extern void GetGridSpacing(out double XSpacing, out double YSpacing);

		[DispId(19)]
		public virtual extern void SetGridSpacing([In] double XSpacing, [In] double YSpacing);

		[DispId(20)]
		public virtual extern void GetSnapSpacing(out double XSpacing, out double YSpacing);

		[DispId(21)]
		public virtual extern void SetSnapSpacing([In] double XSpacing, [In] double YSpacing);

		/// <summary>
		/// The view is passed as an interface pointer, so an AcadView returned by a views
		/// collection's Item or Add can be handed in directly.
		/// </summary>
		[DispId(22)]
		public virtual extern void SetView([In][MarshalAs(UnmanagedType.Interface)] AcadView View);
	}
}
