/*
 * Wraps a table object from an external COM server as a .NET class. Every member is an extern
 * InternalCall stub with no body: the runtime forwards each call to the backing COM object and
 * converts arguments as the MarshalAs attributes say. The class declares no fields, so all table
 * state lives in the COM object and every read crosses the interop boundary again. Public virtual
 * members carry DispIds and serve callers holding an AcadTableClass reference. A second set of
 * explicit IAcadTable2 implementations serves callers holding that interface, and many properties
 * exist only there.
 */
namespace My.Acad.Introp.common
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with Guid binds this class to the COM class with that class id, so the runtime
    /// supplies the member bodies. ClassInterfaceType.None means no class interface is generated,
    /// and callers work through the implemented interfaces. ComSourceInterfaces holds a
    /// null-separated list of source interface names ending in a double null. The runtime uses it
    /// to connect the IAcadObjectEvents_Event events to the COM object's event source, which is why
    /// the class declares no event handlers itself.
    /// </summary>
    [ComImport, Guid("B3922BE8-7DE6-49C7-A6CD-CA35899C499F"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
    public class AcadTableClass : AcadTable, IAcadTable, IAcadTable2, IAcadObjectEvents_Event
    {
        // Methods
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// The XData type and value arrive as VARIANTs (UnmanagedType.Struct), so callers pass the
        /// two parallel collections as plain objects. The COM server, not this wrapper, checks
        /// their shape and pairing, and any failure reaches the caller as a COM exception.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Runs in the COM object and removes the underlying table there. This wrapper keeps no
        /// state to clear, so the same .NET reference should not be used for further calls
        /// afterward.
        /// </summary>
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// Returned with UnmanagedType.Interface, so the caller gets a typed AcadDictionary wrapper
        /// rather than a late-bound IDispatch object.
        /// </summary>
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden only hides this member from type-library browsers. It changes nothing about how
        /// the call is dispatched.
        /// </summary>
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
        /// <summary>
        /// The center point goes in as a VARIANT and the result comes back as one. The caller has
        /// to unpack the returned object to reach the created copies.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Parameter order is three counts (rows, columns, levels) followed by three spacings in
        /// the same order. Swapping a count with a spacing still compiles, because the int counts
        /// and double spacings are separate parameters, but it gives a different array.
        /// </summary>
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// Takes a plain bool that the runtime marshals by its default rule for this position.
        /// Nothing is returned; the highlight state lives only in the COM object.
        /// </summary>
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Returns the new object as IDispatch typed as object. The caller casts it to the
        /// interface it needs, and the cast can fail at run time if the object does not support it.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        /// <summary>
        /// Both points are VARIANT arguments. The displacement is worked out by the COM object from
        /// FromPoint to ToPoint, so passing the same point twice should leave the table where it
        /// is.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// BasePoint is a VARIANT and RotationAngle a plain double passed by value. What unit the
        /// angle is in is decided by the COM server.
        /// </summary>
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// The two VARIANT points set the rotation axis and the double sets the angle. Only the
        /// order of Point1 and Point2 is fixed by this signature.
        /// </summary>
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Like Copy, returns the mirrored object as an IDispatch-backed object that the caller
        /// must cast.
        /// </summary>
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);
        /// <summary>
        /// Three VARIANT points set the mirror plane. The result comes back as IDispatch, as with
        /// Mirror.
        /// </summary>
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);
        /// <summary>
        /// A single uniform ScaleFactor is applied about BasePoint. The COM server decides how to
        /// handle zero or negative factors.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix goes in as one VARIANT. Its expected layout is checked by the COM object, not
        /// by this wrapper.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// Asks the COM object to refresh the table's display. Property changes made through other
        /// members take effect in the COM object whether or not this is called.
        /// </summary>
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Both corners come back through out VARIANTs, so the caller receives objects and must
        /// unpack each into coordinates.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The other object goes in as IDispatch, and the option chooses how the COM server treats
        /// extensions. Intersection points come back packed in one VARIANT.
        /// </summary>
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// Per-column getter. The index is checked by the COM object, so a column outside the table
        /// surfaces as a COM exception, not as a .NET range check.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetColumnWidth([In] int col);
        /// <summary>
        /// Writes one column's width in the COM object. The separate set-only ColumnWidth on
        /// IAcadTable2 applies a single value instead of one column.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetColumnWidth([In] int col, [In] double Width);
        /// <summary>
        /// Per-row counterpart of GetColumnWidth, with the same out-of-range behavior.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetRowHeight([In] int row);
        /// <summary>
        /// Sets a single row's height. The set-only IAcadTable2.RowHeight property is the
        /// whole-table form.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRowHeight([In] int row, [In] double Height);
        /// <summary>
        /// Returns a value computed by the COM object from the column's content. It is read-only,
        /// with no setter here.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetMinimumColumnWidth([In] int col);
        /// <summary>
        /// Row counterpart of GetMinimumColumnWidth, also computed by the COM object.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetMinimumRowHeight([In] int row);
        /// <summary>
        /// Getters in this row-type group take a single AcRowType value. The matching setters take
        /// a plain int named rowTypes instead.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcCellAlignment GetAlignment([In] AcRowType rowType);
        /// <summary>
        /// rowTypes is a plain int, not AcRowType, so an AcRowType value must be cast to int before
        /// it is passed here.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAlignment([In] int rowTypes, [In] AcCellAlignment cellAlignment);
        /// <summary>
        /// Reads whether the rows of the given AcRowType have no background fill.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetBackgroundColorNone([In] AcRowType rowType);
        /// <summary>
        /// bValue is passed by reference, so the caller must supply a bool variable, not a literal.
        /// The COM side receives a pointer to it.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBackgroundColorNone([In] int rowTypes, [In] ref bool bValue);
        /// <summary>
        /// Returns a typed AcadAcCmColor interface for the given row type.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetBackgroundColor([In] AcRowType rowType);
        /// <summary>
        /// The color object is passed as an interface pointer. The COM server reads it during the
        /// call.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBackgroundColor([In] int rowTypes, [MarshalAs(UnmanagedType.Interface), In] AcadAcCmColor pColor);
        /// <summary>
        /// Content-color getter for one row type.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetContentColor([In] AcRowType rowType);
        /// <summary>
        /// Setter for the content color. Like the other setters in this group, it takes an int
        /// rowTypes.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetContentColor([In] int rowTypes, [MarshalAs(UnmanagedType.Interface), In] AcadAcCmColor pColor);
        /// <summary>
        /// The style name comes back as a BSTR converted to a .NET string.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextStyle([In] AcRowType rowType);
        /// <summary>
        /// The name goes in as a BSTR. Whether an unknown style name is accepted is up to the COM
        /// server.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTextStyle([In] int rowTypes, [MarshalAs(UnmanagedType.BStr), In] string bstrName);
        /// <summary>
        /// Text height for one row type, returned as a double.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetTextHeight([In] AcRowType rowType);
        /// <summary>
        /// Sets text height for the given int rowTypes.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTextHeight([In] int rowTypes, [In] double TextHeight);
        /// <summary>
        /// ComAliasName only records the type-library alias of the return type. The value still
        /// marshals as the ACAD_LWEIGHT enum.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        public virtual extern ACAD_LWEIGHT GetGridLineWeight([In] AcGridLineType gridLineType, [In] AcRowType rowType);
        /// <summary>
        /// Both gridLineTypes and rowTypes are plain ints, while the getter takes one
        /// AcGridLineType and one AcRowType. Enum values must be cast before they are passed.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGridLineWeight([In] int gridLineTypes, [In] int rowTypes, [In, ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);
        /// <summary>
        /// Grid color getter for one grid-line type in one row type.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetGridColor([In] AcGridLineType gridLineType, [In] AcRowType rowType);
        /// <summary>
        /// Same int-for-enum pattern as SetGridLineWeight, with the color passed as an interface
        /// pointer.
        /// </summary>
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGridColor([In] int gridLineTypes, [In] int rowTypes, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        /// <summary>
        /// Visibility getter for one grid-line type and row type.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetGridVisibility([In] AcGridLineType gridLineType, [In] AcRowType rowType);
        /// <summary>
        /// Writes visibility for the given int grid-line types and row types.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGridVisibility([In] int gridLineTypes, [In] int rowTypes, [In] bool bValue);
        /// <summary>
        /// flag is a plain int. Which overrides it clears is decided by the COM server.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearTableStyleOverrides([In] int flag);
        /// <summary>
        /// Cell-level members from here on take a (row, col) pair. Out-of-range indices are
        /// reported by the COM object.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcCellType GetCellType([In] int row, [In] int col);
        /// <summary>
        /// Changes the kind of content the cell holds. Text and block members further down act on
        /// the content of that kind.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellType([In] int row, [In] int col, [In] AcCellType CellType);
        /// <summary>
        /// bOuterCell chooses which extents the COM server returns. The corner points come back
        /// packed in a single VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetCellExtents([In] int row, [In] int col, [In] bool bOuterCell);
        /// <summary>
        /// The point comes back as a VARIANT for the caller to unpack.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetAttachmentPoint([In] int row, [In] int col);
        /// <summary>
        /// Cell-level form of GetAlignment. It takes coordinates instead of a row type.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcCellAlignment GetCellAlignment([In] int row, [In] int col);
        /// <summary>
        /// Sets alignment on one cell rather than on every row of a row type.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellAlignment([In] int row, [In] int col, [In] AcCellAlignment cellAlignment);
        /// <summary>
        /// Cell-level form of GetBackgroundColorNone.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetCellBackgroundColorNone([In] int row, [In] int col);
        /// <summary>
        /// Like SetBackgroundColorNone, bValue is a ref bool, so a variable must be passed.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellBackgroundColorNone([In] int row, [In] int col, [In] ref bool bValue);
        /// <summary>
        /// Background color for one cell.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcadAcCmColor GetCellBackgroundColor([In] int row, [In] int col);
        /// <summary>
        /// Background color setter for one cell.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellBackgroundColor([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        /// <summary>
        /// Content color for one cell.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcadAcCmColor GetCellContentColor([In] int row, [In] int col);
        /// <summary>
        /// Content color setter for one cell.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellContentColor([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        /// <summary>
        /// The overrides come back as a VARIANT. Their element type and layout are set by the COM
        /// server.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetCellStyleOverrides([In] int row, [In] int col);
        /// <summary>
        /// Clears content for one cell without removing the row or column. DeleteRows and
        /// DeleteColumns change the grid itself.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCellContent([In] int row, [In] int col);
        /// <summary>
        /// Row type of the given row, as the AcRowType enum that the row-type getters above take.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcRowType GetRowType([In] int row);
        /// <summary>
        /// The cell text comes back as a BSTR converted to string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetText([In] int row, [In] int col);
        /// <summary>
        /// The text goes in as a BSTR. A null .NET string is marshaled as a null BSTR.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetText([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string pStr);
        /// <summary>
        /// Text style name for one cell.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetCellTextStyle([In] int row, [In] int col);
        /// <summary>
        /// Sets the text style of one cell by name.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellTextStyle([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Text height for one cell.
        /// </summary>
        [DispId(0x49), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetCellTextHeight([In] int row, [In] int col);
        /// <summary>
        /// Sets text height on one cell.
        /// </summary>
        [DispId(0x4a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellTextHeight([In] int row, [In] int col, [In] double TextHeight);
        /// <summary>
        /// Returns the AcRotationAngle enum, not a free angle, so the cell text rotation is limited
        /// to that enum's values.
        /// </summary>
        [DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcRotationAngle GetTextRotation([In] int row, [In] int col);
        /// <summary>
        /// Takes an AcRotationAngle, so only that enum's values can be set here.
        /// </summary>
        [DispId(0x4c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTextRotation([In] int row, [In] int col, [In] AcRotationAngle TextRotation);
        /// <summary>
        /// Auto-scale flag of one cell.
        /// </summary>
        [DispId(0x4d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetAutoScale([In] int row, [In] int col);
        /// <summary>
        /// Another ref bool setter, so the caller supplies a variable.
        /// </summary>
        [DispId(0x4e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAutoScale([In] int row, [In] int col, [In] ref bool bValue);
        /// <summary>
        /// The block reference comes back as an int id, not as an object. GetBlockScale,
        /// GetBlockRotation and GetBlockAttributeValue describe the same cell's block.
        /// </summary>
        [DispId(0x4f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetBlockTableRecordId([In] int row, [In] int col);
        /// <summary>
        /// blkId is a 32-bit int id. bAutoFit is passed along for the COM server to apply when it
        /// places the block.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBlockTableRecordId([In] int row, [In] int col, [In] int blkId, [In] bool bAutoFit);
        /// <summary>
        /// Scale of the block in one cell.
        /// </summary>
        [DispId(0x51), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetBlockScale([In] int row, [In] int col);
        /// <summary>
        /// Sets the block scale for one cell.
        /// </summary>
        [DispId(0x52), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBlockScale([In] int row, [In] int col, [In] double blkScale);
        /// <summary>
        /// Rotation of the block in one cell.
        /// </summary>
        [DispId(0x53), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetBlockRotation([In] int row, [In] int col);
        /// <summary>
        /// Sets the block rotation for one cell.
        /// </summary>
        [DispId(0x54), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBlockRotation([In] int row, [In] int col, [In] double blkRotation);
        /// <summary>
        /// attdefId is an int id. The value comes back as a BSTR string for the block placed in
        /// that cell.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetBlockAttributeValue([In] int row, [In] int col, [In] int attdefId);
        /// <summary>
        /// Writes an attribute value for one cell's block, with the id and string marshaled as in
        /// the getter.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBlockAttributeValue([In] int row, [In] int col, [In] int attdefId, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        /// <summary>
        /// The getter takes one AcCellEdgeMask edge, while the setter below takes an int edges.
        /// Enum values must be cast to int for the setter.
        /// </summary>
        [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        [DispId(0x55), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ACAD_LWEIGHT GetCellGridLineWeight([In] int row, [In] int col, [In] AcCellEdgeMask edge);
        /// <summary>
        /// Writes a lineweight to the cell edges named by the int edges.
        /// </summary>
        [DispId(0x56), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellGridLineWeight([In] int row, [In] int col, [In] int edges, [In, ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);
        /// <summary>
        /// Grid color of one edge of one cell.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x57), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcadAcCmColor GetCellGridColor([In] int row, [In] int col, [In] AcCellEdgeMask edge);
        /// <summary>
        /// Writes a color to the given int edges of one cell.
        /// </summary>
        [DispId(0x58), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellGridColor([In] int row, [In] int col, [In] int edges, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        /// <summary>
        /// Visibility of one edge of one cell.
        /// </summary>
        [DispId(0x59), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetCellGridVisibility([In] int row, [In] int col, [In] AcCellEdgeMask edge);
        /// <summary>
        /// Sets visibility on the given int edges of one cell.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCellGridVisibility([In] int row, [In] int col, [In] int edges, [In] bool bValue);
        /// <summary>
        /// Parameter order is position, width, count, so the count comes last. For example,
        /// InsertColumns(2, 1.5, 3) passes position 2, width 1.5 and count 3.
        /// </summary>
        [DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertColumns([In] int col, [In] double Width, [In] int cols);
        /// <summary>
        /// Position first, then count. The COM server rejects ranges that fall outside the table.
        /// </summary>
        [DispId(0x60), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteColumns([In] int col, [In] int cols);
        /// <summary>
        /// Same position, size, count order as InsertColumns, with Height in the middle.
        /// </summary>
        [DispId(0x61), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRows([In] int row, [In] double Height, [In] int Rows);
        /// <summary>
        /// Position then count, as in DeleteColumns.
        /// </summary>
        [DispId(0x62), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRows([In] int row, [In] int Rows);
        /// <summary>
        /// Arguments are the row range followed by the column range, not (row, col) pairs. Merging
        /// rows 1 to 2 across columns 0 to 3 is MergeCells(1, 2, 0, 3).
        /// </summary>
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MergeCells([In] int minRow, [In] int maxRow, [In] int minCol, [In] int maxCol);
        /// <summary>
        /// Same argument order as MergeCells.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnmergeCells([In] int minRow, [In] int maxRow, [In] int minCol, [In] int maxCol);
        /// <summary>
        /// Returns whether the cell is merged. The four out values give the merged block's bounds
        /// in the same min/max row, then min/max column order as MergeCells.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMergedCell([In] int row, [In] int col, out int minRow, out int maxRow, out int minCol, out int maxCol);
        /// <summary>
        /// Field association of one cell as an int id.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFieldId([In] int row, [In] int col);
        /// <summary>
        /// Links one cell to the field with the given int id.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFieldId([In] int row, [In] int col, [In] int fieldId);
        /// <summary>
        /// Asks the COM object to lay out the table again from its current rows, columns and
        /// content.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateLayout();
        /// <summary>
        /// bForceUpdate is passed straight to the COM server, which decides whether to rebuild when
        /// nothing has changed.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecomputeTableBlock([In] bool bForceUpdate);
        /// <summary>
        /// The point and view vector are VARIANTs. The bool tells whether a cell was hit, and the
        /// caller should use the two out indices only when it is true.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In, MarshalAs(UnmanagedType.Struct)] object wpt, [MarshalAs(UnmanagedType.Struct), In] object wviewVec, out int resultRowIndex, out int resultColumnIndex);
        /// <summary>
        /// Unlike HitTest, this returns void and always writes both out indices. The aperture sizes
        /// and allowOutside control the match on the COM side.
        /// </summary>
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Select([MarshalAs(UnmanagedType.Struct), In] object wpt, [In, MarshalAs(UnmanagedType.Struct)] object wvwVec, [In, MarshalAs(UnmanagedType.Struct)] object wvwxVec, [In] double wxaper, [In] double wyaper, [In] bool allowOutside, out int resultRowIndex, out int resultColumnIndex);
        /// <summary>
        /// Builds a rectangular range from two points and sets it as the sub-selection held by the
        /// COM object. bIncludeCurrentSelection decides whether the existing range is kept. The
        /// resulting bounds come back in min/max row, min/max column order.
        /// </summary>
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectSubRegion([MarshalAs(UnmanagedType.Struct), In] object wpt1, [In, MarshalAs(UnmanagedType.Struct)] object wpt2, [In, MarshalAs(UnmanagedType.Struct)] object wvwVec, [In, MarshalAs(UnmanagedType.Struct)] object wvwxVec, [In] AcSelectType seltype, [In] bool bIncludeCurrentSelection, out int rowMin, out int rowMax, out int colMin, out int colMax);
        /// <summary>
        /// Acts on sub-selection state held by the COM object, so its result depends on earlier
        /// SelectSubRegion or SetSubSelection calls.
        /// </summary>
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReselectSubRegion();
        /// <summary>
        /// Reads the current sub-selection bounds. On IAcadTable2, check HasSubSelection first to
        /// know whether they describe a real range.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSubSelection(out int rowMin, out int rowMax, out int colMin, out int colMax);
        /// <summary>
        /// Writes the range directly, with the same argument order as MergeCells.
        /// </summary>
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSubSelection([In] int rowMin, [In] int rowMax, [In] int colMin, [In] int colMax);
        /// <summary>
        /// Clears the range set by SetSubSelection or SelectSubRegion. Afterward
        /// IAcadTable2.HasSubSelection reflects the cleared state.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSubSelection();

        /// <summary>
        /// From here on, members are explicit IAcadTable2 implementations without DispIds, reached
        /// only through an IAcadTable2 reference. Properties such as Handle are declared in this
        /// class only here, so they need a cast to IAcadTable2.
        /// </summary>
        extern string IAcadTable2.Handle { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Read-only name string, marshaled as a BSTR.
        /// </summary>
        extern string IAcadTable2.ObjectName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Explicit twin of the public GetXData. A call made through IAcadTable2 lands here, not on
        /// the virtual method, so an override of the public one does not affect interface callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Interface-path twin of SetXData, with the same VARIANT arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Interface-path twin of Delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.Delete();

        /// <summary>
        /// The object id is a 32-bit int, matching the int ids taken by the block and field
        /// members.
        /// </summary>
        extern int IAcadTable2.ObjectID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// Returned as IDispatch typed object, so the caller casts it to a concrete interface.
        /// </summary>
        extern object IAcadTable2.Application { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Returned as a typed AcadDatabase interface. The FHidden and FNonBrowsable flags only
        /// affect browsers.
        /// </summary>
        extern AcadDatabase IAcadTable2.Database { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-only flag. Check it before GetExtensionDictionary if the caller does not want to
        /// depend on how the COM server handles a missing dictionary.
        /// </summary>
        extern bool IAcadTable2.HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// Interface-path twin of the public GetExtensionDictionary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadTable2.GetExtensionDictionary();

        /// <summary>
        /// Owner id as an int, read-only.
        /// </summary>
        extern int IAcadTable2.OwnerID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// Returned as an IDispatch-backed object that the caller must cast.
        /// </summary>
        extern object IAcadTable2.Document { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Hidden interface-path twin of Erase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IAcadTable2.Erase();

        /// <summary>
        /// Get and set both move the color as an interface pointer, so a read returns a COM color
        /// object, not a copied value.
        /// </summary>
        extern AcadAcCmColor IAcadTable2.TrueColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Layer name in and out as BSTR.
        /// </summary>
        extern string IAcadTable2.Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Linetype name in and out as BSTR.
        /// </summary>
        extern string IAcadTable2.Linetype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ComAliasName on the property and each accessor only records the alias. The value is an
        /// ordinary double.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")]
        extern double IAcadTable2.LinetypeScale { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("My.Acad.Introp.common.ACAD_NOUNITS")] set; }

        /// <summary>
        /// Read-write visibility flag, marked non-browsable.
        /// </summary>
        extern bool IAcadTable2.Visible { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In] set; }

        /// <summary>
        /// Interface-path twin of ArrayPolar.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadTable2.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// Interface-path twin of ArrayRectangular, with the same count-then-spacing order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadTable2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        /// <summary>
        /// Interface-path twin of Highlight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.Highlight([In] bool HighlightFlag);

        /// <summary>
        /// Interface-path twin of Copy. The result is IDispatch and must be cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadTable2.Copy();

        /// <summary>
        /// Interface-path twin of Move.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [MarshalAs(UnmanagedType.Struct), In] object ToPoint);

        /// <summary>
        /// Interface-path twin of Rotate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// Interface-path twin of Rotate3D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);

        /// <summary>
        /// Interface-path twin of Mirror.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadTable2.Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);

        /// <summary>
        /// Interface-path twin of Mirror3D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadTable2.Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// Interface-path twin of ScaleEntity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// Interface-path twin of TransformBy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Interface-path twin of Update.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.Update();

        /// <summary>
        /// Interface-path twin of GetBoundingBox, with both corners as out VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// Interface-path twin of IntersectWith.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadTable2.IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// Plot style name in and out as BSTR.
        /// </summary>
        extern string IAcadTable2.PlotStyleName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Entity-wide lineweight. It is separate from the per-row-type and per-cell grid
        /// lineweights above.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadTable2.Lineweight { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")] set; }

        /// <summary>
        /// Read-only typed collection interface.
        /// </summary>
        extern AcadHyperlinks IAcadTable2.Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Hidden, read-only name string.
        /// </summary>
        extern string IAcadTable2.EntityName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Hidden, read-only int type code. Its meaning is set by the COM server.
        /// </summary>
        extern int IAcadTable2.EntityType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// Hidden color property using the ACAD_COLOR alias. TrueColor is the interface-based color
        /// property.
        /// </summary>
        [ComAliasName("My.Acad.Introp.common.ACAD_COLOR")]
        extern ACAD_COLOR IAcadTable2.color { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: ComAliasName("My.Acad.Introp.common.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("My.Acad.Introp.common.ACAD_COLOR")] set; }

        /// <summary>
        /// Table style name, read and written as BSTR.
        /// </summary>
        extern string IAcadTable2.StyleName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Row count. It is writable here as well as changeable through InsertRows and DeleteRows,
        /// and each write goes straight to the COM object.
        /// </summary>
        extern int IAcadTable2.Rows { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Column count, the writable counterpart of Rows.
        /// </summary>
        extern int IAcadTable2.Columns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Read-write AcTableDirection value.
        /// </summary>
        extern AcTableDirection IAcadTable2.FlowDirection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Overall width as a double, read and written in the COM object.
        /// </summary>
        extern double IAcadTable2.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Overall height, the counterpart of Width.
        /// </summary>
        extern double IAcadTable2.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Vertical cell margin as a double.
        /// </summary>
        extern double IAcadTable2.VertCellMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Horizontal cell margin as a double.
        /// </summary>
        extern double IAcadTable2.HorzCellMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The point is read and written as a VARIANT, so the caller unpacks it on read and packs
        /// it on write.
        /// </summary>
        extern object IAcadTable2.InsertionPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Interface-path twin of GetColumnWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAcadTable2.GetColumnWidth([In] int col);

        /// <summary>
        /// Interface-path twin of SetColumnWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetColumnWidth([In] int col, [In] double Width);

        /// <summary>
        /// Set-only, with no getter, so code must read widths one column at a time through
        /// GetColumnWidth.
        /// </summary>
        extern double IAcadTable2.ColumnWidth { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Interface-path twin of GetRowHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAcadTable2.GetRowHeight([In] int row);

        /// <summary>
        /// Interface-path twin of SetRowHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetRowHeight([In] int row, [In] double Height);

        /// <summary>
        /// Set-only, like ColumnWidth. Read heights through GetRowHeight.
        /// </summary>
        extern double IAcadTable2.RowHeight { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Interface-path twin of GetMinimumColumnWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAcadTable2.GetMinimumColumnWidth([In] int col);

        /// <summary>
        /// Interface-path twin of GetMinimumRowHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAcadTable2.GetMinimumRowHeight([In] int row);

        /// <summary>
        /// Read-only, computed by the COM object.
        /// </summary>
        extern double IAcadTable2.MinimumTableWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, computed by the COM object.
        /// </summary>
        extern double IAcadTable2.MinimumTableHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Direction vector read and written as a VARIANT.
        /// </summary>
        extern object IAcadTable2.Direction { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Read-write flag for title suppression.
        /// </summary>
        extern bool IAcadTable2.TitleSuppressed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Read-write flag for header suppression.
        /// </summary>
        extern bool IAcadTable2.HeaderSuppressed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Interface-path twin of GetAlignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AcCellAlignment IAcadTable2.GetAlignment([In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetAlignment, with int rowTypes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetAlignment([In] int rowTypes, [In] AcCellAlignment cellAlignment);

        /// <summary>
        /// Interface-path twin of GetBackgroundColorNone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IAcadTable2.GetBackgroundColorNone([In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetBackgroundColorNone. It is still ref bool, so a variable is
        /// required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetBackgroundColorNone([In] int rowTypes, [In] ref bool bValue);

        /// <summary>
        /// Interface-path twin of GetBackgroundColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadAcCmColor IAcadTable2.GetBackgroundColor([In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetBackgroundColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetBackgroundColor([In] int rowTypes, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Interface-path twin of GetContentColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadAcCmColor IAcadTable2.GetContentColor([In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetContentColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetContentColor([In] int rowTypes, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Interface-path twin of GetTextStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IAcadTable2.GetTextStyle([In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetTextStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetTextStyle([In] int rowTypes, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// Interface-path twin of GetTextHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAcadTable2.GetTextHeight([In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetTextHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetTextHeight([In] int rowTypes, [In] double TextHeight);

        /// <summary>
        /// Interface-path twin of GetGridLineWeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadTable2.GetGridLineWeight([In] AcGridLineType gridLineType, [In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetGridLineWeight, with both selectors as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetGridLineWeight([In] int gridLineTypes, [In] int rowTypes, [In, ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);

        /// <summary>
        /// Interface-path twin of GetGridColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadAcCmColor IAcadTable2.GetGridColor([In] AcGridLineType gridLineType, [In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetGridColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetGridColor([In] int gridLineTypes, [In] int rowTypes, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Interface-path twin of GetGridVisibility.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IAcadTable2.GetGridVisibility([In] AcGridLineType gridLineType, [In] AcRowType rowType);

        /// <summary>
        /// Interface-path twin of SetGridVisibility.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetGridVisibility([In] int gridLineTypes, [In] int rowTypes, [In] bool bValue);

        /// <summary>
        /// Read-only VARIANT declared only on this interface path. ClearTableStyleOverrides below
        /// acts on the same overrides.
        /// </summary>
        extern object IAcadTable2.TableStyleOverrides { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Interface-path twin of ClearTableStyleOverrides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.ClearTableStyleOverrides([In] int flag);

        /// <summary>
        /// Interface-path twin of GetCellType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AcCellType IAcadTable2.GetCellType([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetCellType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellType([In] int row, [In] int col, [In] AcCellType CellType);

        /// <summary>
        /// Interface-path twin of GetCellExtents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadTable2.GetCellExtents([In] int row, [In] int col, [In] bool bOuterCell);

        /// <summary>
        /// Interface-path twin of GetAttachmentPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadTable2.GetAttachmentPoint([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of GetCellAlignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AcCellAlignment IAcadTable2.GetCellAlignment([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetCellAlignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellAlignment([In] int row, [In] int col, [In] AcCellAlignment cellAlignment);

        /// <summary>
        /// Interface-path twin of GetCellBackgroundColorNone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IAcadTable2.GetCellBackgroundColorNone([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetCellBackgroundColorNone, with a ref bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellBackgroundColorNone([In] int row, [In] int col, [In] ref bool bValue);

        /// <summary>
        /// Interface-path twin of GetCellBackgroundColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadAcCmColor IAcadTable2.GetCellBackgroundColor([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetCellBackgroundColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellBackgroundColor([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Interface-path twin of GetCellContentColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadAcCmColor IAcadTable2.GetCellContentColor([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetCellContentColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellContentColor([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Interface-path twin of GetCellStyleOverrides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadTable2.GetCellStyleOverrides([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of DeleteCellContent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.DeleteCellContent([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of GetRowType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AcRowType IAcadTable2.GetRowType([In] int row);

        /// <summary>
        /// Interface-path twin of GetText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IAcadTable2.GetText([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetText([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string pStr);

        /// <summary>
        /// Interface-path twin of GetCellTextStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IAcadTable2.GetCellTextStyle([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetCellTextStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellTextStyle([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// Interface-path twin of GetCellTextHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAcadTable2.GetCellTextHeight([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetCellTextHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellTextHeight([In] int row, [In] int col, [In] double TextHeight);

        /// <summary>
        /// Interface-path twin of GetTextRotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AcRotationAngle IAcadTable2.GetTextRotation([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetTextRotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetTextRotation([In] int row, [In] int col, [In] AcRotationAngle TextRotation);

        /// <summary>
        /// Interface-path twin of GetAutoScale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IAcadTable2.GetAutoScale([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetAutoScale, with a ref bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetAutoScale([In] int row, [In] int col, [In] ref bool bValue);

        /// <summary>
        /// Interface-path twin of GetBlockTableRecordId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IAcadTable2.GetBlockTableRecordId([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetBlockTableRecordId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetBlockTableRecordId([In] int row, [In] int col, [In] int blkId, [In] bool bAutoFit);

        /// <summary>
        /// Interface-path twin of GetBlockScale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAcadTable2.GetBlockScale([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetBlockScale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetBlockScale([In] int row, [In] int col, [In] double blkScale);

        /// <summary>
        /// Interface-path twin of GetBlockRotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAcadTable2.GetBlockRotation([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetBlockRotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetBlockRotation([In] int row, [In] int col, [In] double blkRotation);

        /// <summary>
        /// Interface-path twin of GetBlockAttributeValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IAcadTable2.GetBlockAttributeValue([In] int row, [In] int col, [In] int attdefId);

        /// <summary>
        /// Interface-path twin of SetBlockAttributeValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetBlockAttributeValue([In] int row, [In] int col, [In] int attdefId, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);

        /// <summary>
        /// Interface-path twin of GetCellGridLineWeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadTable2.GetCellGridLineWeight([In] int row, [In] int col, [In] AcCellEdgeMask edge);

        /// <summary>
        /// Interface-path twin of SetCellGridLineWeight, with int edges.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellGridLineWeight([In] int row, [In] int col, [In] int edges, [In, ComAliasName("My.Acad.Introp.common.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);

        /// <summary>
        /// Interface-path twin of GetCellGridColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadAcCmColor IAcadTable2.GetCellGridColor([In] int row, [In] int col, [In] AcCellEdgeMask edge);

        /// <summary>
        /// Interface-path twin of SetCellGridColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellGridColor([In] int row, [In] int col, [In] int edges, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Interface-path twin of GetCellGridVisibility.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IAcadTable2.GetCellGridVisibility([In] int row, [In] int col, [In] AcCellEdgeMask edge);

        /// <summary>
        /// Interface-path twin of SetCellGridVisibility.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetCellGridVisibility([In] int row, [In] int col, [In] int edges, [In] bool bValue);

        /// <summary>
        /// Interface-path twin of InsertColumns, in the same position, width, count order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.InsertColumns([In] int col, [In] double Width, [In] int cols);

        /// <summary>
        /// Interface-path twin of DeleteColumns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.DeleteColumns([In] int col, [In] int cols);

        /// <summary>
        /// Interface-path twin of InsertRows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.InsertRows([In] int row, [In] double Height, [In] int Rows);

        /// <summary>
        /// Interface-path twin of DeleteRows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.DeleteRows([In] int row, [In] int Rows);

        /// <summary>
        /// Interface-path twin of MergeCells, with row range first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.MergeCells([In] int minRow, [In] int maxRow, [In] int minCol, [In] int maxCol);

        /// <summary>
        /// Interface-path twin of UnmergeCells.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.UnmergeCells([In] int minRow, [In] int maxRow, [In] int minCol, [In] int maxCol);

        /// <summary>
        /// Interface-path twin of IsMergedCell.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IAcadTable2.IsMergedCell([In] int row, [In] int col, out int minRow, out int maxRow, out int minCol, out int maxCol);

        /// <summary>
        /// Interface-path twin of GetFieldId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IAcadTable2.GetFieldId([In] int row, [In] int col);

        /// <summary>
        /// Interface-path twin of SetFieldId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetFieldId([In] int row, [In] int col, [In] int fieldId);

        /// <summary>
        /// Interface-path twin of GenerateLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.GenerateLayout();

        /// <summary>
        /// Interface-path twin of RecomputeTableBlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.RecomputeTableBlock([In] bool bForceUpdate);

        /// <summary>
        /// Interface-path twin of HitTest. Use the out indices only when it returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IAcadTable2.HitTest([In, MarshalAs(UnmanagedType.Struct)] object wpt, [MarshalAs(UnmanagedType.Struct), In] object wviewVec, out int resultRowIndex, out int resultColumnIndex);

        /// <summary>
        /// Interface-path twin of Select.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.Select([MarshalAs(UnmanagedType.Struct), In] object wpt, [In, MarshalAs(UnmanagedType.Struct)] object wvwVec, [In, MarshalAs(UnmanagedType.Struct)] object wvwxVec, [In] double wxaper, [In] double wyaper, [In] bool allowOutside, out int resultRowIndex, out int resultColumnIndex);

        /// <summary>
        /// Interface-path twin of SelectSubRegion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SelectSubRegion([MarshalAs(UnmanagedType.Struct), In] object wpt1, [In, MarshalAs(UnmanagedType.Struct)] object wpt2, [In, MarshalAs(UnmanagedType.Struct)] object wvwVec, [In, MarshalAs(UnmanagedType.Struct)] object wvwxVec, [In] AcSelectType seltype, [In] bool bIncludeCurrentSelection, out int rowMin, out int rowMax, out int colMin, out int colMax);

        /// <summary>
        /// Interface-path twin of ReselectSubRegion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.ReselectSubRegion();

        /// <summary>
        /// Interface-path twin of GetSubSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.GetSubSelection(out int rowMin, out int rowMax, out int colMin, out int colMax);

        /// <summary>
        /// Interface-path twin of SetSubSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.SetSubSelection([In] int rowMin, [In] int rowMax, [In] int colMin, [In] int colMax);

        /// <summary>
        /// Interface-path twin of ClearSubSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadTable2.ClearSubSelection();

        /// <summary>
        /// Read-only and declared only on this interface path. It tells whether the bounds returned
        /// by GetSubSelection describe a current range in the COM object.
        /// </summary>
        extern bool IAcadTable2.HasSubSelection { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
