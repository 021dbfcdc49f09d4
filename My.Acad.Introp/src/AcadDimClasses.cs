/*
 * Declares wrappers for three COM dimension classes, each an imported coclass whose methods have
 * no managed body. Creating one with new asks COM for the object registered under the class GUID.
 * Each call to an extern method is then forwarded by the runtime to that COM object: arguments are
 * marshaled into COM types, and a failing HRESULT is turned into an exception. The three classes
 * declare the same members with the same dispatch IDs and differ only in GUID and implemented
 * interfaces. The wrappers hold no fields, so all object state lives in the COM object.
 */
namespace My.Acad.Introp {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that the COM object supplies this class's implementation, and
    /// the Guid below is the class identifier used for creation. ClassInterfaceType.None stops the
    /// runtime from generating a class interface. The ComSourceInterfaces string lists event source
    /// interfaces separated by null characters and ends with a double null; here it names one
    /// interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B89CCEBE-5B33-4646-9CD2-D1DCFDA16242")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("My.Acad.Introp.IAcadObjectEvents\0\0")]
    public class AcadDim3PointAngularClass : IAcadDim3PointAngular, AcadDim3PointAngular, IAcadObjectEvents_Event {
        
        /// <summary>
        /// InternalCall with extern sends the call straight to the COM object. The returned
        /// interface pointer is wrapped as AcadDictionary, and DispID 1033 is the identifier a
        /// late-bound caller would use for this same member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispIdAttribute(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden only flags the member as hidden in the type library, so browsing tools leave it
        /// out. It can still be called, and it carries a DispID separate from Delete's.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(1141)]
        public virtual extern void Erase();
        
        /// <summary>
        /// Takes and returns nothing; any error the COM object reports reaches the caller as an
        /// exception, not as a return code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        /// AppName is sent as a BSTR. The two out parameters are VARIANTs filled by the COM object,
        /// so the caller gets whatever boxed value was placed there and must check its type before
        /// casting.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1026)]
        public virtual extern void GetXData([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string AppName, [MarshalAsAttribute(UnmanagedType.Struct)] out object XDataType, [MarshalAsAttribute(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments travel as VARIANTs, and a managed array in either one is marshaled as a
        /// SAFEARRAY. For example, a short[] becomes a SAFEARRAY of VT_I2 and an object[] becomes a
        /// SAFEARRAY of VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1027)]
        public virtual extern void SetXData([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object XDataType, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// The three counts are 32-bit integers and the three spacings are doubles, all passed by
        /// value without any managed check. The result comes back as a VARIANT boxed into object,
        /// so its concrete type depends on what the COM object returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1286)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular(
                    [InAttribute()] int NumberOfRows, 
                    [InAttribute()] int NumberOfColumns, 
                    [InAttribute()] int NumberOfLevels, 
                    [InAttribute()] double DistBetweenRows, 
                    [InAttribute()] double DistBetweenCols, 
                    [InAttribute()] double DistBetweenLevels);
        
        /// <summary>
        /// CenterPoint is a VARIANT, so passing new double[] {0, 0, 0} sends a SAFEARRAY of three
        /// VT_R8 values; AngleToFill goes across as a plain double.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1285)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar(
                    [InAttribute()] int NumberOfObjects, 
                    [InAttribute()] double AngleToFill, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Without MarshalAs, a bool parameter on a COM call is marshaled as VARIANT_BOOL, so true
        /// arrives as -1 and false as 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1287)]
        public virtual extern void Highlight([InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// The result is an IDispatch pointer wrapped in object. Casting it to an interface makes
        /// the runtime query the COM object for that interface, and the cast throws
        /// InvalidCastException if the interface is not supported.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1288)]
        public virtual extern object Copy();
        
        /// <summary>
        /// Both points are VARIANTs and the wrapper checks neither their type nor their length. Any
        /// mismatch is found only by the COM object, and if it rejects the arguments the failure
        /// surfaces here as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1289)]
        public virtual extern void Move(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object FromPoint, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// BasePoint is a VARIANT and RotationAngle is a plain double. Nothing on the managed side
        /// converts units, so the number reaches the COM object unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1290)]
        public virtual extern void Rotate(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object BasePoint, 
                    [InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Point1 and Point2 are separate VARIANT arguments passed in declared order, so swapping
        /// them changes what the COM object receives.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1291)]
        public virtual extern void Rotate3D(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2, 
                    [InAttribute()] double RotationAngle);
        
        /// <summary>
        /// As with Copy, the result comes back as an IDispatch pointer wrapped in object and must
        /// be cast to the wanted interface before its members can be used.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1292)]
        public virtual extern object Mirror(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Takes three VARIANT points in declared order. The lowercase point3 name has no effect on
        /// marshaling, because arguments are matched by position.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1293)]
        public virtual extern object Mirror3D(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// ScaleFactor is sent as a plain double. The wrapper does not reject zero or negative
        /// values, so any such check is left to the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1294)]
        public virtual extern void ScaleEntity(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object BasePoint, 
                    [InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// The matrix travels in one VARIANT. A managed double[,] is marshaled as a two-dimensional
        /// SAFEARRAY of VT_R8, so its dimensions reach the COM object as given.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1295)]
        public virtual extern void TransformBy([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// Takes no arguments and returns nothing; it only forwards the call, so its effect depends
        /// entirely on the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1296)]
        public virtual extern void Update();
        
        /// <summary>
        /// Both results come back through out VARIANTs that only the COM object sets. The caller
        /// receives two boxed values and must cast each one after the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1297)]
        public virtual extern void GetBoundingBox(
                    [MarshalAsAttribute(UnmanagedType.Struct)] out object MinPoint, 
                    [MarshalAsAttribute(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is marshaled as an IDispatch pointer, so it must be a COM object or a
        /// managed object that can be exposed through IDispatch. The option enum is sent as its
        /// underlying integer value, and the result is a VARIANT boxed into object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(1298)]
        public virtual extern object IntersectWith(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object IntersectObject, 
                    [InAttribute()] AcExtendOption option);
    }
    
    /// <summary>
    /// Follows the same COM import pattern as the first class, but this GUID selects a different
    /// coclass, and the class implements the IAcadDimAligned interface pair.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("160229B0-00CE-42F4-97CC-72EED76A12E5")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("My.Acad.Introp.IAcadObjectEvents\0\0")]
    public class AcadDimAlignedClass : IAcadDimAligned, AcadDimAligned, IAcadObjectEvents_Event {
        
        /// <summary>
        /// DispIDs here match the first class exactly, so a late-bound call by ID reaches the
        /// same-named member on either object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispIdAttribute(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Hidden in the type library as in the first class; managed callers can still invoke it
        /// directly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(1141)]
        public virtual extern void Erase();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        /// AppName is marshaled as a BSTR, so a null string is sent as a null BSTR and is not
        /// rejected on the managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1026)]
        public virtual extern void GetXData([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string AppName, [MarshalAsAttribute(UnmanagedType.Struct)] out object XDataType, [MarshalAsAttribute(UnmanagedType.Struct)] out object XDataValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1027)]
        public virtual extern void SetXData([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object XDataType, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// The counts pass through unchanged as 32-bit integers, so zero or negative values reach
        /// the COM object without any managed check.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1286)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular(
                    [InAttribute()] int NumberOfRows, 
                    [InAttribute()] int NumberOfColumns, 
                    [InAttribute()] int NumberOfLevels, 
                    [InAttribute()] double DistBetweenRows, 
                    [InAttribute()] double DistBetweenCols, 
                    [InAttribute()] double DistBetweenLevels);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1285)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar(
                    [InAttribute()] int NumberOfObjects, 
                    [InAttribute()] double AngleToFill, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Uses the same VARIANT_BOOL marshaling as the first class, so true is sent as -1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1287)]
        public virtual extern void Highlight([InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// The returned IDispatch is wrapped as object; cast it to an interface to use it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1288)]
        public virtual extern object Copy();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1289)]
        public virtual extern void Move(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object FromPoint, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1290)]
        public virtual extern void Rotate(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object BasePoint, 
                    [InAttribute()] double RotationAngle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1291)]
        public virtual extern void Rotate3D(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2, 
                    [InAttribute()] double RotationAngle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1292)]
        public virtual extern object Mirror(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// The three VARIANT points are matched by position in declared order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1293)]
        public virtual extern object Mirror3D(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object point3);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1294)]
        public virtual extern void ScaleEntity(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object BasePoint, 
                    [InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// The matrix is a single VARIANT, and SAFEARRAY marshaling preserves a managed array's
        /// rank and bounds.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1295)]
        public virtual extern void TransformBy([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1296)]
        public virtual extern void Update();
        
        /// <summary>
        /// The out VARIANTs are assigned by the COM object; managed code never sets them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1297)]
        public virtual extern void GetBoundingBox(
                    [MarshalAsAttribute(UnmanagedType.Struct)] out object MinPoint, 
                    [MarshalAsAttribute(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The enum argument crosses as its underlying integer, and the result returns as a boxed
        /// VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(1298)]
        public virtual extern object IntersectWith(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object IntersectObject, 
                    [InAttribute()] AcExtendOption option);
    }
    
    /// <summary>
    /// This third wrapper has the same members and DispIDs as the two above; only the GUID and the
    /// IAcadDimAngular interface pair differ. Creating it with new yields the COM object registered
    /// under this GUID.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("613DF36A-190B-4A0A-A1CA-F91463379C6D")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("My.Acad.Introp.IAcadObjectEvents\0\0")]
    public class AcadDimAngularClass : IAcadDimAngular, AcadDimAngular, IAcadObjectEvents_Event {
        
        /// <summary>
        /// The returned interface pointer is wrapped as AcadDictionary, as in the other classes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispIdAttribute(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(1141)]
        public virtual extern void Erase();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        /// AppName goes across as a BSTR, and both results arrive as boxed VARIANT values set by
        /// the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1026)]
        public virtual extern void GetXData([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string AppName, [MarshalAsAttribute(UnmanagedType.Struct)] out object XDataType, [MarshalAsAttribute(UnmanagedType.Struct)] out object XDataValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1027)]
        public virtual extern void SetXData([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object XDataType, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object XDataValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1286)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular(
                    [InAttribute()] int NumberOfRows, 
                    [InAttribute()] int NumberOfColumns, 
                    [InAttribute()] int NumberOfLevels, 
                    [InAttribute()] double DistBetweenRows, 
                    [InAttribute()] double DistBetweenCols, 
                    [InAttribute()] double DistBetweenLevels);
        
        /// <summary>
        /// CenterPoint crosses as a VARIANT; the count and angle are sent by value without managed
        /// checks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1285)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar(
                    [InAttribute()] int NumberOfObjects, 
                    [InAttribute()] double AngleToFill, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// The bool crosses as VARIANT_BOOL: -1 for true, 0 for false.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1287)]
        public virtual extern void Highlight([InAttribute()] bool HighlightFlag);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1288)]
        public virtual extern object Copy();
        
        /// <summary>
        /// Both point VARIANTs are validated only by the COM object, which reports errors as
        /// exceptions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1289)]
        public virtual extern void Move(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object FromPoint, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1290)]
        public virtual extern void Rotate(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object BasePoint, 
                    [InAttribute()] double RotationAngle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1291)]
        public virtual extern void Rotate3D(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2, 
                    [InAttribute()] double RotationAngle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1292)]
        public virtual extern object Mirror(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Argument order matters, because the three VARIANTs are matched by position.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispIdAttribute(1293)]
        public virtual extern object Mirror3D(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point1, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Point2, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object point3);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1294)]
        public virtual extern void ScaleEntity(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object BasePoint, 
                    [InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// A double[,] argument becomes a two-dimensional SAFEARRAY of VT_R8.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1295)]
        public virtual extern void TransformBy([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1296)]
        public virtual extern void Update();
        
        /// <summary>
        /// Both results arrive through out VARIANTs and must be cast after the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1297)]
        public virtual extern void GetBoundingBox(
                    [MarshalAsAttribute(UnmanagedType.Struct)] out object MinPoint, 
                    [MarshalAsAttribute(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject must be exposable through IDispatch; the enum is sent as its integer
        /// value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(1298)]
        public virtual extern object IntersectWith(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object IntersectObject, 
                    [InAttribute()] AcExtendOption option);
    }
}
