// Plain declarations of the interop interfaces, enums and delegates that the classes of
// this project and of My.Acad.Introp.common implement or use. Each IAcadX2 interface holds
// exactly the members its classes implement explicitly.
namespace My.Acad.Introp
{
    /// <summary>
    /// The sink helper in the common project stores a delegate of this type and invokes it with the
    /// object passed to its Modified method. When that delegate is null, the call is dropped.
    /// </summary>
    public delegate void IAcadObjectEvents_ModifiedEventHandler(object pObject);

    /// <summary>
    /// These eight interfaces declare no members: a value of one of these types can be stored,
    /// passed or cast, but nothing can be called on it through the type itself.
    /// </summary>
    public interface IAcadObjectEvents { }
    public interface IAcadObjectEvents_Event { }
    public interface IAcadPreferencesFiles { }
    /// <summary>
    /// AcadDatabase, AcadDictionary and AcadHyperlinks are the return types of the Database,
    /// GetExtensionDictionary and Hyperlinks members of the IAcadX2 interfaces below, so those
    /// results reach callers with no usable members.
    /// </summary>
    public interface AcadDatabase { }
    public interface AcadDictionary { }
    public interface AcadHyperlinks { }
    public interface AcadUCS { }
    /// <summary>
    /// IAcadMText is empty and does not derive from IAcadMText2, so the text members are declared
    /// on IAcadMText2, not here.
    /// </summary>
    public interface IAcadMText { }

    /// <summary>
    /// IAcadBlockReference is the one interface here that derives from its IAcadX2 counterpart. An
    /// AcadBlockReference, such as the one AcadModelSpace.InsertBlock returns, therefore exposes
    /// every IAcadBlockReference2 member.
    /// </summary>
    public interface IAcadBlockReference : IAcadBlockReference2 { }
    public interface AcadBlockReference : IAcadBlockReference { }
    /// <summary>
    /// From here the IAcadX/AcadX pairs declare nothing. Since AcadX derives from IAcadX, an AcadX
    /// converts to IAcadX implicitly, while the reverse needs a cast.
    /// </summary>
    public interface IAcadDim3PointAngular { }
    public interface AcadDim3PointAngular : IAcadDim3PointAngular { }
    public interface IAcadDimAligned { }
    public interface AcadDimAligned : IAcadDimAligned { }
    public interface IAcadDimAngular { }
    public interface AcadDimAngular : IAcadDimAngular { }
    /// <summary>
    /// IAcadExternalReference does not derive from IAcadExternalReference2, so an
    /// AcadExternalReference reference exposes none of the members declared there.
    /// </summary>
    public interface IAcadExternalReference { }
    public interface AcadExternalReference : IAcadExternalReference { }
    /// <summary>
    /// Likewise IAcadHatch is empty and unrelated to IAcadHatch2, so code that needs the hatch
    /// members must reach them through IAcadHatch2.
    /// </summary>
    public interface IAcadHatch { }
    public interface AcadHatch : IAcadHatch { }
    /// <summary>
    /// The line type pairs have no IAcadX2 counterpart in this file.
    /// </summary>
    public interface IAcadLineType { }
    public interface AcadLineType : IAcadLineType { }
    public interface IAcadLineTypes { }
    public interface AcadLineTypes : IAcadLineTypes { }
    /// <summary>
    /// IAcadMInsertBlock is empty and separate from IAcadMInsertBlock2.
    /// </summary>
    public interface IAcadMInsertBlock { }
    public interface AcadMInsertBlock : IAcadMInsertBlock { }
    /// <summary>
    /// AcadPViewport is unrelated to the AcadViewport of AcadApplication.cs, which carries only
    /// Direction. IAcadPViewport2 declares its own Direction among many other members.
    /// </summary>
    public interface IAcadPViewport { }
    public interface AcadPViewport : IAcadPViewport { }
    /// <summary>
    /// AcadTable gets none of IAcadTable2's members through this empty interface.
    /// </summary>
    public interface IAcadTable { }
    public interface AcadTable : IAcadTable { }
    /// <summary>
    /// IAcadText and AcadText are empty, so the AcadText that AcadModelSpace.AddText returns offers
    /// no members. Reaching IAcadText2 needs a cast, which succeeds only when the object implements
    /// that interface.
    /// </summary>
    public interface IAcadText { }
    public interface AcadText : IAcadText { }
    /// <summary>
    /// IAcadUCSs and AcadUCSs declare nothing, and no IAcadX2 counterpart exists for them in this
    /// file.
    /// </summary>
    public interface IAcadUCSs { }
    public interface AcadUCSs : IAcadUCSs { }
    /// <summary>
    /// IAcadView is empty as well; IAcadView2 holds the view members.
    /// </summary>
    public interface IAcadView { }
    public interface AcadView : IAcadView { }
    /// <summary>
    /// These are also empty with no IAcadX2 counterpart in this file, like the IAcadViews pair that
    /// follows.
    /// </summary>
    public interface IAcadViewports { }
    public interface AcadViewports : IAcadViewports { }
    public interface IAcadViews { }
    public interface AcadViews : IAcadViews { }

    /// <summary>
    /// These enums declare no named constants. Each still has the default value 0, and any int can
    /// be cast to them. That cast is how a caller can supply, for example, the AcExtendOption that
    /// IntersectWith needs or the ACAD_LWEIGHT that Lineweight takes.
    /// </summary>
    public enum ACAD_LWEIGHT { }
    public enum AcAlignment { }
    public enum AcAttachmentPoint { }
    public enum AcCellAlignment { }
    public enum AcCellEdgeMask { }
    public enum AcCellType { }
    /// <summary>
    /// AcDrawingDirection and AcAttachmentPoint are property types of IAcadMText2, so their values
    /// come from casts or from the default 0.
    /// </summary>
    public enum AcDrawingDirection { }
    public enum AcExtendOption { }
    public enum AcGridLineType { }
    /// <summary>
    /// AcHatchObjectType, AcHatchStyle, AcISOPenWidth, AcLoopType and AcPatternType appear in
    /// IAcadHatch2 signatures.
    /// </summary>
    public enum AcHatchObjectType { }
    public enum AcHatchStyle { }
    public enum AcHorizontalAlignment { }
    public enum AcISOPenWidth { }
    public enum AcLineSpacingStyle { }
    public enum AcLoopType { }
    public enum AcPatternType { }
    public enum AcRotationAngle { }
    /// <summary>
    /// AcRowType, AcGridLineType, AcCellAlignment, AcCellEdgeMask, AcCellType, AcRotationAngle,
    /// AcSelectType and AcTableDirection appear in IAcadTable2 signatures.
    /// </summary>
    public enum AcRowType { }
    public enum AcSelectType { }
    public enum AcShadePlot { }
    public enum AcTableDirection { }
    public enum AcVerticalAlignment { }
    /// <summary>
    /// AcViewportScale and AcShadePlot are the types of the StandardScale and ShadePlot properties
    /// of IAcadPViewport2.
    /// </summary>
    public enum AcViewportScale { }
    public enum AcViewportSplitType { }

    /// <summary>
    /// Nine IAcadX2 interfaces follow. All nine begin with the same thirteen object members, Handle
    /// through Erase. Every one except IAcadView2 then adds the same twenty-five entity members,
    /// TrueColor through color, before its own members. They do not inherit from one another, so a
    /// change to a shared member has to be repeated in each interface that declares it.
    /// </summary>
    public interface IAcadBlockReference2
    {
        /// <summary>
        /// Handle and ObjectName are read-only strings; Handle has the same type as the string that
        /// HandleToObject accepts.
        /// </summary>
        string Handle { get; }
        string ObjectName { get; }
        /// <summary>
        /// GetXData takes an application name and hands back two values through out parameters
        /// typed object. SetXData takes just those two values, with no name argument.
        /// </summary>
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        /// <summary>
        /// ObjectID and OwnerID are plain ints, and neither has a declared setter.
        /// </summary>
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        /// <summary>
        /// HasExtensionDictionary is a read-only flag next to GetExtensionDictionary, and the
        /// dictionary comes back as the member-less AcadDictionary.
        /// </summary>
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        double LinetypeScale { get; set; }
        bool Visible { get; set; }
        /// <summary>
        /// ArrayPolar, ArrayRectangular, Copy, Mirror and Mirror3D all return object, so a caller
        /// casts each result before using it.
        /// </summary>
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        /// <summary>
        /// GetBoundingBox returns both corners through out parameters typed object rather than as a
        /// return value.
        /// </summary>
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        /// <summary>
        /// option is an AcExtendOption, an enum with no named constants, so the argument comes from
        /// a cast int or from the default 0.
        /// </summary>
        object IntersectWith(object IntersectObject, AcExtendOption option);
        string PlotStyleName { get; set; }
        /// <summary>
        /// Lineweight uses ACAD_LWEIGHT, which also has no named constants, while color uses the
        /// one-valued ACAD_COLOR.
        /// </summary>
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        /// <summary>
        /// The block members start here. InsertionPoint and Normal are typed object, and the three
        /// scale factors are separate doubles.
        /// </summary>
        object InsertionPoint { get; set; }
        string Name { get; set; }
        object Normal { get; set; }
        double Rotation { get; set; }
        double XScaleFactor { get; set; }
        double YScaleFactor { get; set; }
        double ZScaleFactor { get; set; }
        /// <summary>
        /// Explode, GetAttributes and GetConstantAttributes return object, and HasAttributes is
        /// read-only.
        /// </summary>
        object Explode();
        object GetAttributes();
        object GetConstantAttributes();
        bool HasAttributes { get; }
    }

    /// <summary>
    /// Declares exactly the IAcadBlockReference2 members in the same order, plus Path. The two
    /// interfaces are unrelated by inheritance, so an implementer of one is not an implementer of
    /// the other.
    /// </summary>
    public interface IAcadExternalReference2
    {
        string Handle { get; }
        string ObjectName { get; }
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        double LinetypeScale { get; set; }
        bool Visible { get; set; }
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        string PlotStyleName { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        object InsertionPoint { get; set; }
        string Name { get; set; }
        object Normal { get; set; }
        double Rotation { get; set; }
        double XScaleFactor { get; set; }
        double YScaleFactor { get; set; }
        double ZScaleFactor { get; set; }
        object Explode();
        object GetAttributes();
        object GetConstantAttributes();
        bool HasAttributes { get; }
        /// <summary>
        /// Path is the one member this interface has beyond those of IAcadBlockReference2.
        /// </summary>
        string Path { get; set; }
    }

    /// <summary>
    /// Adds pattern, loop and gradient members to the shared entity block. It has no
    /// InsertionPoint, Name, Rotation or scale factors.
    /// </summary>
    public interface IAcadHatch2
    {
        string Handle { get; }
        string ObjectName { get; }
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        double LinetypeScale { get; set; }
        bool Visible { get; set; }
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        string PlotStyleName { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        object Normal { get; set; }
        /// <summary>
        /// NumberOfLoops has only a getter. The loop methods below take an int Index or an object
        /// ObjectArray.
        /// </summary>
        int NumberOfLoops { get; }
        /// <summary>
        /// PatternType and PatternName are read-only, while SetPattern takes both values. It takes
        /// the type as a plain int rather than AcPatternType, so a caller holding an AcPatternType
        /// casts it.
        /// </summary>
        AcPatternType PatternType { get; }
        string PatternName { get; }
        double PatternAngle { get; set; }
        double PatternScale { get; set; }
        double PatternSpace { get; set; }
        AcISOPenWidth ISOPenWidth { get; set; }
        bool PatternDouble { get; set; }
        double Elevation { get; set; }
        bool AssociativeHatch { get; set; }
        AcHatchStyle HatchStyle { get; set; }
        void SetPattern(int PatternType, string PatternName);
        void AppendOuterLoop(object ObjectArray);
        void AppendInnerLoop(object ObjectArray);
        void InsertLoopAt(int Index, AcLoopType LoopType, object ObjectArray);
        /// <summary>
        /// GetLoopAt returns the loop through an out parameter typed object instead of a return
        /// value.
        /// </summary>
        void GetLoopAt(int Index, out object ObjectArray);
        void Evaluate();
        /// <summary>
        /// The two gradient colours are AcadAcCmColor objects, the same type TrueColor uses.
        /// </summary>
        AcadAcCmColor GradientColor1 { get; set; }
        AcadAcCmColor GradientColor2 { get; set; }
        double GradientAngle { get; set; }
        bool GradientCentered { get; set; }
        string GradientName { get; set; }
        AcHatchObjectType HatchObjectType { get; set; }
    }

    /// <summary>
    /// Repeats the IAcadBlockReference2 members and adds Columns, ColumnSpacing, Rows and
    /// RowSpacing. Like IAcadExternalReference2, it does not inherit the repeated members.
    /// </summary>
    public interface IAcadMInsertBlock2
    {
        string Handle { get; }
        string ObjectName { get; }
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        double LinetypeScale { get; set; }
        bool Visible { get; set; }
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        string PlotStyleName { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        object InsertionPoint { get; set; }
        string Name { get; set; }
        object Normal { get; set; }
        double Rotation { get; set; }
        double XScaleFactor { get; set; }
        double YScaleFactor { get; set; }
        double ZScaleFactor { get; set; }
        object Explode();
        object GetAttributes();
        object GetConstantAttributes();
        bool HasAttributes { get; }
        /// <summary>
        /// Columns and Rows are ints and the two spacings are doubles; all four have getters and
        /// setters.
        /// </summary>
        int Columns { get; set; }
        double ColumnSpacing { get; set; }
        int Rows { get; set; }
        double RowSpacing { get; set; }
    }

    /// <summary>
    /// Shares the object and entity blocks and adds text members. Apart from AttachmentPoint,
    /// DrawingDirection and LineSpacingStyle, whose enums have no named constants, every added
    /// value is a string, double or object.
    /// </summary>
    public interface IAcadMText2
    {
        string Handle { get; }
        string ObjectName { get; }
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        double LinetypeScale { get; set; }
        bool Visible { get; set; }
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        string PlotStyleName { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        string TextString { get; set; }
        string StyleName { get; set; }
        AcAttachmentPoint AttachmentPoint { get; set; }
        AcDrawingDirection DrawingDirection { get; set; }
        double Width { get; set; }
        double Height { get; set; }
        double Rotation { get; set; }
        object InsertionPoint { get; set; }
        object Normal { get; set; }
        double LineSpacingFactor { get; set; }
        AcLineSpacingStyle LineSpacingStyle { get; set; }
        double LineSpacingDistance { get; set; }
    }

    /// <summary>
    /// Adds viewport members after the entity block, including Center, Direction and Target, which
    /// are typed object.
    /// </summary>
    public interface IAcadPViewport2
    {
        string Handle { get; }
        string ObjectName { get; }
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        double LinetypeScale { get; set; }
        bool Visible { get; set; }
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        string PlotStyleName { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        object Center { get; set; }
        object Direction { get; set; }
        bool GridOn { get; set; }
        double Height { get; set; }
        double Width { get; set; }
        bool ViewportOn { get; set; }
        /// <summary>
        /// Clipped has only a getter, while DisplayLocked and the flags around it can be set.
        /// </summary>
        bool Clipped { get; }
        bool DisplayLocked { get; set; }
        /// <summary>
        /// StandardScale uses AcViewportScale, which has no named constants; CustomScale is a
        /// separate double.
        /// </summary>
        AcViewportScale StandardScale { get; set; }
        double CustomScale { get; set; }
        string StyleSheet { get; set; }
        bool UCSPerViewport { get; set; }
        object SnapBasePoint { get; set; }
        bool SnapOn { get; set; }
        double SnapRotationAngle { get; set; }
        bool UCSIconOn { get; set; }
        bool UCSIconAtOrigin { get; set; }
        /// <summary>
        /// Grid and snap spacing are read through out doubles and written through the matching Set
        /// method, with both axes given in each call.
        /// </summary>
        void GetGridSpacing(out double XSpacing, out double YSpacing);
        void SetGridSpacing(double XSpacing, double YSpacing);
        void GetSnapSpacing(out double XSpacing, out double YSpacing);
        void SetSnapSpacing(double XSpacing, double YSpacing);
        void Display(bool bStatus);
        double TwistAngle { get; set; }
        double LensLength { get; set; }
        bool RemoveHiddenLines { get; set; }
        object Target { get; set; }
        int ArcSmoothness { get; set; }
        AcShadePlot ShadePlot { get; set; }
    }

    /// <summary>
    /// The largest interface here. After the shared entity block it adds table-wide members,
    /// per-row-type style members, per-cell members, structure edits and sub-selection.
    /// </summary>
    public interface IAcadTable2
    {
        string Handle { get; }
        string ObjectName { get; }
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        double LinetypeScale { get; set; }
        bool Visible { get; set; }
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        string PlotStyleName { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        string StyleName { get; set; }
        int Rows { get; set; }
        int Columns { get; set; }
        AcTableDirection FlowDirection { get; set; }
        double Width { get; set; }
        double Height { get; set; }
        double VertCellMargin { get; set; }
        double HorzCellMargin { get; set; }
        object InsertionPoint { get; set; }
        double GetColumnWidth(int col);
        void SetColumnWidth(int col, double Width);
        /// <summary>
        /// ColumnWidth and RowHeight have setters only, so they can be assigned but never read
        /// through this interface. Per-column widths and per-row heights are read with
        /// GetColumnWidth and GetRowHeight.
        /// </summary>
        double ColumnWidth { set; }
        double GetRowHeight(int row);
        void SetRowHeight(int row, double Height);
        double RowHeight { set; }
        double GetMinimumColumnWidth(int col);
        double GetMinimumRowHeight(int row);
        /// <summary>
        /// MinimumTableWidth and MinimumTableHeight are read-only, as are the per-column and
        /// per-row minimums that the two methods above return.
        /// </summary>
        double MinimumTableWidth { get; }
        double MinimumTableHeight { get; }
        object Direction { get; set; }
        bool TitleSuppressed { get; set; }
        bool HeaderSuppressed { get; set; }
        /// <summary>
        /// Each getter in this group takes one AcRowType, while its setter takes a plain int
        /// rowTypes. A caller holding an AcRowType therefore casts it to int before setting.
        /// </summary>
        AcCellAlignment GetAlignment(AcRowType rowType);
        void SetAlignment(int rowTypes, AcCellAlignment cellAlignment);
        bool GetBackgroundColorNone(AcRowType rowType);
        /// <summary>
        /// bValue is passed by ref here and in SetCellBackgroundColorNone and SetAutoScale, so the
        /// caller must pass an assignable bool variable, not a literal.
        /// </summary>
        void SetBackgroundColorNone(int rowTypes, ref bool bValue);
        AcadAcCmColor GetBackgroundColor(AcRowType rowType);
        void SetBackgroundColor(int rowTypes, AcadAcCmColor pColor);
        AcadAcCmColor GetContentColor(AcRowType rowType);
        void SetContentColor(int rowTypes, AcadAcCmColor pColor);
        string GetTextStyle(AcRowType rowType);
        void SetTextStyle(int rowTypes, string bstrName);
        double GetTextHeight(AcRowType rowType);
        void SetTextHeight(int rowTypes, double TextHeight);
        /// <summary>
        /// The grid getters take one AcGridLineType and one AcRowType. The setters take both as
        /// ints, in the order gridLineTypes then rowTypes.
        /// </summary>
        ACAD_LWEIGHT GetGridLineWeight(AcGridLineType gridLineType, AcRowType rowType);
        void SetGridLineWeight(int gridLineTypes, int rowTypes, ACAD_LWEIGHT Lineweight);
        AcadAcCmColor GetGridColor(AcGridLineType gridLineType, AcRowType rowType);
        void SetGridColor(int gridLineTypes, int rowTypes, AcadAcCmColor pColor);
        bool GetGridVisibility(AcGridLineType gridLineType, AcRowType rowType);
        void SetGridVisibility(int gridLineTypes, int rowTypes, bool bValue);
        /// <summary>
        /// TableStyleOverrides is read-only and typed object, and ClearTableStyleOverrides takes an
        /// int flag.
        /// </summary>
        object TableStyleOverrides { get; }
        void ClearTableStyleOverrides(int flag);
        /// <summary>
        /// The per-cell members take row before col throughout. GetCellExtents adds bOuterCell and
        /// returns object.
        /// </summary>
        AcCellType GetCellType(int row, int col);
        void SetCellType(int row, int col, AcCellType CellType);
        object GetCellExtents(int row, int col, bool bOuterCell);
        object GetAttachmentPoint(int row, int col);
        AcCellAlignment GetCellAlignment(int row, int col);
        void SetCellAlignment(int row, int col, AcCellAlignment cellAlignment);
        bool GetCellBackgroundColorNone(int row, int col);
        void SetCellBackgroundColorNone(int row, int col, ref bool bValue);
        AcadAcCmColor GetCellBackgroundColor(int row, int col);
        void SetCellBackgroundColor(int row, int col, AcadAcCmColor pColor);
        AcadAcCmColor GetCellContentColor(int row, int col);
        void SetCellContentColor(int row, int col, AcadAcCmColor pColor);
        object GetCellStyleOverrides(int row, int col);
        void DeleteCellContent(int row, int col);
        AcRowType GetRowType(int row);
        string GetText(int row, int col);
        void SetText(int row, int col, string pStr);
        string GetCellTextStyle(int row, int col);
        void SetCellTextStyle(int row, int col, string bstrName);
        double GetCellTextHeight(int row, int col);
        void SetCellTextHeight(int row, int col, double TextHeight);
        AcRotationAngle GetTextRotation(int row, int col);
        void SetTextRotation(int row, int col, AcRotationAngle TextRotation);
        bool GetAutoScale(int row, int col);
        void SetAutoScale(int row, int col, ref bool bValue);
        /// <summary>
        /// Block ids, attdefId and field ids are plain ints, and SetBlockTableRecordId also takes
        /// bAutoFit.
        /// </summary>
        int GetBlockTableRecordId(int row, int col);
        void SetBlockTableRecordId(int row, int col, int blkId, bool bAutoFit);
        double GetBlockScale(int row, int col);
        void SetBlockScale(int row, int col, double blkScale);
        double GetBlockRotation(int row, int col);
        void SetBlockRotation(int row, int col, double blkRotation);
        string GetBlockAttributeValue(int row, int col, int attdefId);
        void SetBlockAttributeValue(int row, int col, int attdefId, string bstrValue);
        /// <summary>
        /// The cell edge getters take one AcCellEdgeMask, while the setters take an int edges.
        /// </summary>
        ACAD_LWEIGHT GetCellGridLineWeight(int row, int col, AcCellEdgeMask edge);
        void SetCellGridLineWeight(int row, int col, int edges, ACAD_LWEIGHT Lineweight);
        AcadAcCmColor GetCellGridColor(int row, int col, AcCellEdgeMask edge);
        void SetCellGridColor(int row, int col, int edges, AcadAcCmColor pColor);
        bool GetCellGridVisibility(int row, int col, AcCellEdgeMask edge);
        void SetCellGridVisibility(int row, int col, int edges, bool bValue);
        /// <summary>
        /// InsertColumns and InsertRows take the start index, then a size, then a count. The delete
        /// methods take the start index and a count, so on the insert side the size comes before
        /// the count.
        /// </summary>
        void InsertColumns(int col, double Width, int cols);
        void DeleteColumns(int col, int cols);
        void InsertRows(int row, double Height, int Rows);
        void DeleteRows(int row, int Rows);
        /// <summary>
        /// MergeCells and UnmergeCells take minRow, maxRow, minCol and maxCol in that order, the
        /// same order in which IsMergedCell reports its out bounds.
        /// </summary>
        void MergeCells(int minRow, int maxRow, int minCol, int maxCol);
        void UnmergeCells(int minRow, int maxRow, int minCol, int maxCol);
        /// <summary>
        /// IsMergedCell answers through its bool result and reports the merged range through four
        /// out ints. Any implementation must assign all four before returning normally.
        /// </summary>
        bool IsMergedCell(int row, int col, out int minRow, out int maxRow, out int minCol, out int maxCol);
        int GetFieldId(int row, int col);
        void SetFieldId(int row, int col, int fieldId);
        void GenerateLayout();
        void RecomputeTableBlock(bool bForceUpdate);
        /// <summary>
        /// HitTest and Select report the row and column index through out ints, and HitTest also
        /// returns a bool.
        /// </summary>
        bool HitTest(object wpt, object wviewVec, out int resultRowIndex, out int resultColumnIndex);
        void Select(object wpt, object wvwVec, object wvwxVec, double wxaper, double wyaper, bool allowOutside, out int resultRowIndex, out int resultColumnIndex);
        /// <summary>
        /// SelectSubRegion returns the selected bounds through four out ints in rowMin, rowMax,
        /// colMin, colMax order, the same order that GetSubSelection and SetSubSelection use.
        /// </summary>
        void SelectSubRegion(object wpt1, object wpt2, object wvwVec, object wvwxVec, AcSelectType seltype, bool bIncludeCurrentSelection, out int rowMin, out int rowMax, out int colMin, out int colMax);
        void ReselectSubRegion();
        void GetSubSelection(out int rowMin, out int rowMax, out int colMin, out int colMax);
        void SetSubSelection(int rowMin, int rowMax, int colMin, int colMax);
        void ClearSubSelection();
        bool HasSubSelection { get; }
    }

    /// <summary>
    /// Shares the object and entity blocks but lists Visible before LinetypeScale, the reverse of
    /// the other IAcadX2 interfaces. An implementation matches members by name and signature, so
    /// the order has no effect on it.
    /// </summary>
    public interface IAcadText2
    {
        string Handle { get; }
        string ObjectName { get; }
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        bool Visible { get; set; }
        double LinetypeScale { get; set; }
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        string PlotStyleName { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        string TextString { get; set; }
        string StyleName { get; set; }
        /// <summary>
        /// Alignment, HorizontalAlignment and VerticalAlignment use enums without named constants,
        /// so their values come from casts or from the default 0.
        /// </summary>
        AcAlignment Alignment { get; set; }
        AcHorizontalAlignment HorizontalAlignment { get; set; }
        AcVerticalAlignment VerticalAlignment { get; set; }
        double Height { get; set; }
        double Rotation { get; set; }
        double ScaleFactor { get; set; }
        double ObliqueAngle { get; set; }
        /// <summary>
        /// TextAlignmentPoint and InsertionPoint are both settable and typed object.
        /// </summary>
        object TextAlignmentPoint { get; set; }
        object InsertionPoint { get; set; }
        object Normal { get; set; }
        /// <summary>
        /// TextGenerationFlag is a plain int, while UpsideDown and Backward are separate bools.
        /// </summary>
        int TextGenerationFlag { get; set; }
        double Thickness { get; set; }
        bool UpsideDown { get; set; }
        bool Backward { get; set; }
    }

    /// <summary>
    /// The smallest IAcadX2 interface: it has the thirteen shared object members and six view
    /// members, with none of the entity members such as TrueColor, Layer or Highlight.
    /// </summary>
    public interface IAcadView2
    {
        string Handle { get; }
        string ObjectName { get; }
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        int ObjectID { get; }
        object Application { get; }
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        /// <summary>
        /// Center, Target and Direction are typed object, while Height and Width are doubles.
        /// </summary>
        object Center { get; set; }
        double Height { get; set; }
        double Width { get; set; }
        object Target { get; set; }
        object Direction { get; set; }
        string Name { get; set; }
    }
}
