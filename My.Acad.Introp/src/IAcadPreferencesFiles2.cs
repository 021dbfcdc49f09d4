/*
 * Declares a dual COM interface through which managed code reads and changes a set of file and
 * folder path settings held by a native object, all passed as BSTR strings, plus a pair of methods
 * keyed by a project name. No member has a managed body: the runtime sends each call to the native
 * slot and converts strings in both directions. No member uses PreserveSig, so a failing HRESULT
 * from any call is raised as an exception instead of being returned.
 */
namespace My.Acad.Introp
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual COM interface, so calls go through the
    /// vtable in declaration order and late-bound calls go through the DispIds. It derives from
    /// IAcadPreferencesFiles but restates every member, because a ComImport interface builds its
    /// vtable only from its own declarations. Moving, removing or inserting a member shifts every
    /// later slot, and calls then reach the wrong native method with no error.
    /// </summary>
    [ComImport, Guid("41D3F1C1-67B2-4A20-8313-DD7AF7736794"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("SupportPath")]
    public interface IAcadPreferencesFiles2 : IAcadPreferencesFiles
    {
        /// <summary>
        /// This property has only a getter, so it takes a single slot. The interface pointer that
        /// comes back is wrapped by the runtime and returned as an IAcadApplication.
        /// </summary>
        [DispId(0x60030000)]
        IAcadApplication Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// DispId 0 together with DefaultMember("SupportPath") makes this the default value of the
        /// object, so a late-bound read or write of the object itself reaches this property. The
        /// getter's BSTR is turned into a managed string and freed by the marshaler. The setter's
        /// BSTR is built for the call and freed after the call returns.
        /// </summary>
        [DispId(0)]
        string SupportPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The getter and setter share one DispId but fill two vtable slots, which matches the
        /// DispId step of two here: 0x60030003 for DriversPath, then 0x60030005 for MenuFile.
        /// </summary>
        [DispId(0x60030003)]
        string DriversPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Each read-write string property below keeps this two-slot layout. The In flag on the
        /// setter means the string only travels to the native side and is not copied back. A null
        /// managed string is passed as a null BSTR.
        /// </summary>
        [DispId(0x60030005)]
        string MenuFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030007)]
        string HelpFilePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030009)]
        string DefaultInternetURL { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This property has only a getter, so it takes a single slot, and the DispId steps by one:
        /// 0x6003000b here, 0x6003000c for LicenseServer, 0x6003000d for TextEditor. Assigning to
        /// it does not compile, since no setter is declared.
        /// </summary>
        [DispId(0x6003000b)]
        string ConfigFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// FHidden hides the member from type browsers, but the getter
        /// still works and must keep its slot.
        /// </summary>
        [DispId(0x6003000c)]
        string LicenseServer { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// After the two getter-only members the two-step pattern resumes, so TextEditor's getter
        /// and setter slots follow directly after LicenseServer's single getter slot.
        /// </summary>
        [DispId(0x6003000d)]
        string TextEditor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6003000f)]
        string MainDictionary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030011)]
        string CustomDictionary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030013)]
        string AltFontFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030015)]
        string FontFileMap { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030017)]
        string PrintFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030019)]
        string PrintSpoolExecutable { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6003001b)]
        string PostScriptPrologFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6003001d)]
        string PrintSpoolerPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001d)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6003001f)]
        string AutoSavePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030021)]
        string TemplateDwgPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030021)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030021)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030023)]
        string LogFilePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030023)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030023)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030025)]
        string TempFilePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030025)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030025)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030027)]
        string TempXrefPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030029)]
        string TextureMapPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6003002b)]
        string AltTabletMenuFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This is a plain method rather than a property, so it has one slot and one DispId. That
        /// is why 0x6003002d is followed directly by GetProjectFilePath at 0x6003002e. Both
        /// arguments are inbound only and nothing is returned. It pairs with GetProjectFilePath,
        /// which takes the same ProjectName argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002d)]
        void SetProjectFilePath([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string ProjectFilePath);

        /// <summary>
        /// The returned BSTR becomes a managed string and is freed by the marshaler. The order of
        /// MarshalAs and In inside the parameter's attribute list has no effect on marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProjectFilePath([MarshalAs(UnmanagedType.BStr), In] string ProjectName);

        /// <summary>
        /// Read-write properties resume after the two single-slot methods, with the DispId again
        /// stepping by two from 0x6003002f.
        /// </summary>
        [DispId(0x6003002f)]
        string PrinterConfigPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030031)]
        string PrinterDescPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030031)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030031)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030033)]
        string PrinterStyleSheetPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030033)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030033)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030035)]
        string WorkspacePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030035)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030035)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// FHidden is set on both accessors, unlike LicenseServer, which has only a getter. Both
        /// accessors stay callable and each keeps its own slot.
        /// </summary>
        [DispId(0x60030037)]
        string ObjectARXPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030037), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030037), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030039)]
        string ColorBookPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030039)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030039)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This is the last member whose DispIds carry the 0x6003 prefix. Its setter slot sits
        /// directly before QNewTemplateFile's getter slot.
        /// </summary>
        [DispId(0x6003003b)]
        string ToolPalettePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The DispId prefix changes here from 0x6003 to 0x6004 and the low part restarts at zero,
        /// while the vtable order simply continues from ToolPalettePath. Slot position follows
        /// declaration order, not the DispId value, so the restart does not move any slot.
        /// </summary>
        [DispId(0x60040000)]
        string QNewTemplateFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This uses the same two-slot, step-of-two layout inside the 0x6004 range: 0x60040002
        /// follows QNewTemplateFile's 0x60040000.
        /// </summary>
        [DispId(0x60040002)]
        string PlotLogFilePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This is the last declared member, so its getter and setter hold the final two slots. A
        /// member added after it would take new slots past these and leave every earlier slot in
        /// place.
        /// </summary>
        [DispId(0x60040004)]
        string PageSetupOverridesTemplateFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
