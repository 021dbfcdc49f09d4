using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace My.Acad.Introp.common
{
    /// <summary>
    /// 线型类
    /// </summary>
    [Guid("D7EC585A-02A5-45E7-8792-7F1A9175E7F8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
    [ComImport]
    public class AcadLineTypeClass : IAcadLineType, AcadLineType, IAcadObjectEvents_Event
    {
        /// <summary>
        /// 获取扩展数据
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName,
                                            [Out][MarshalAs(UnmanagedType.Struct)] out object XDataType,
                                            [Out][MarshalAs(UnmanagedType.Struct)] out object XDataValue
                                            );
        /// <summary>
        /// 设置扩展数据
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType,
                                            [In][MarshalAs(UnmanagedType.Struct)] object XDataValue
                                            );
        /// <summary>
        /// 删除
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// 获取扩展字典
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// 旧式删除
        /// </summary>
        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
    }
    /// <summary>
    /// 线型集合类
    /// </summary>
    [ComSourceInterfaces("My.Acad.Introp.common.IAcadObjectEvents\0\0")]
    [Guid("65D10D07-1DEA-461E-A828-003EED48A43D")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public class AcadLineTypesClass : IAcadLineTypes, AcadLineTypes, IAcadObjectEvents_Event, System.Collections.IEnumerable
    {
        /// <summary>
        /// 获取扩展数据
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName,
                                            [Out][MarshalAs(UnmanagedType.Struct)] out object XDataType,
                                            [Out][MarshalAs(UnmanagedType.Struct)] out object XDataValue
                                            );
        /// <summary>
        /// 设置扩展数据
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType,
                                            [In][MarshalAs(UnmanagedType.Struct)] object XDataValue
                                            );
        /// <summary>
        /// 删除
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// 获取扩展字典
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// 旧的删除
        /// </summary>
        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
        /// <summary>
        /// 获取项目
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadLineType Item([In][MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// 获取枚举器
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// 添加线型
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadLineType Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// 加载线型
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string Name, 
                                        [In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
