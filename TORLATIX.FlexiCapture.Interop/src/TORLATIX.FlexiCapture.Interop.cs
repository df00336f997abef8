/*
 * Declares managed views of COM interfaces and enumerations so .NET code can call a native
 * component. Each interface is imported rather than implemented here: the runtime routes every
 * member call to the wrapped COM object and converts strings, byte arrays and variants as each
 * member's attributes specify. The types are linked only through return and property types.
 * IUserAttachments hands out IUserAttachment objects and an IVARIANTArray of names, IValue exposes
 * an ICharactersParams, and IUserAttachment uses TCodePage. The enumerations carry explicit
 * numbers that cross the COM boundary as plain integers, so they must stay equal to the native
 * values.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The Guid must equal the native interface identifier, and the order of the members defines
    /// the call slots on the native object, so members must not be reordered, inserted or removed.
    /// The dispatch ids step by two between these read-write properties and must match the native
    /// type library, so the gaps must not be closed.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("4CEDD75F-FC06-4C85-AB12-63A82A99DCE2")]
    [ComImport()]
    public interface IShadowsHighlightsParams
    {
        
        /// <summary>
        /// An int crosses the boundary unchanged in both directions, so no MarshalAs is needed; In
        /// on the setter parameter marks the value as flowing only into the native object.
        /// </summary>
        [DispId(1610743808)]
        int RadiusLow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743808)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743808)] [param: In()] set; }

        [DispId(1610743810)]
        int TonalWidthLow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743810)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743810)] [param: In()] set; }

        [DispId(1610743812)]
        int StrengthLow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743812)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743812)] [param: In()] set; }

        [DispId(1610743814)]
        int RadiusHigh { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743814)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743814)] [param: In()] set; }

        [DispId(1610743816)]
        int TonalWidthHigh { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743816)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743816)] [param: In()] set; }

        [DispId(1610743818)]
        int StrengthHigh { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743818)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743818)] [param: In()] set; }
    }
    
    /// <summary>
    /// Only getters are declared, so assigning any of these properties fails to compile. For
    /// read-only members the dispatch ids step by one.
    /// </summary>
    [Guid("152F5884-689B-4F15-A34E-DD37A54C5C42")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IStageInfo
    {
        
        [DispId(1610743808)]
        int StageId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743808)] get; }

        /// <summary>
        /// The native side returns a BSTR, which the marshaler copies into a managed string and
        /// then frees.
        /// </summary>
        [DispId(1610743809)]
        string StageName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743809)] get; }

        [DispId(1610743810)]
        int TaskId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743810)] get; }

        [DispId(1610743811)]
        int PrincipalId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743811)] get; }
    }
    
    /// <summary>
    /// Each byte read or written through the indexer is a separate COM call. For whole-buffer
    /// access, ReadAsStream returns every byte in one call.
    /// </summary>
    [Guid("AA330598-5ED4-4AD0-9A5D-2C74413D721C")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IUserAttachment
    {
        /// <summary>
        /// DispId 0 makes this indexer the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        byte this[[In()] int _index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0)] [param: In()] set; }

        [DispId(1610743810)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743810)] get; }

        /// <summary>
        /// _size has no In attribute, but an int passed by value still flows only into the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        void SetSize(int _size);

        [DispId(1610743812)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743812)] get; }

        /// <summary>
        /// Both accessors marshal the text as a BSTR; the setter's parameter is In only.
        /// </summary>
        [DispId(1610743813)]
        string AsString { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743813)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] [param: In()] [DispId(1610743813)] set; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void ToFile([MarshalAs(UnmanagedType.BStr)] [In()] string _fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        void FromFile([MarshalAs(UnmanagedType.BStr)] [In()] string _fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743817)]
        void UploadAttachment();

        /// <summary>
        /// The enum crosses as its underlying int, so the TCodePage numbers below must match what
        /// the native object expects.
        /// </summary>
        [DispId(1610743818)]
        TCodePage CodePage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743818)] [TypeLibFunc(((short)64))] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743818)] [TypeLibFunc(((short)64))] [param: In()] set; }

        /// <summary>
        /// The marshaler converts the returned SAFEARRAY of unsigned bytes into a new managed
        /// byte[] holding one element per byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743820)]
        byte[] ReadAsStream();
    }
    
    /// <summary>
    /// The collection is keyed by name: Has, Get, AddNew and Delete each take the name as a BSTR,
    /// and Names returns the keys as a variant array.
    /// </summary>
    [Guid("0EF20354-E3E6-49D3-B351-AAC014878B63")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IUserAttachments
    {
        [DispId(1610743808)]
        IVARIANTArray Names { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743808)] get; }

        /// <summary>
        /// A bool without MarshalAs on a COM interface is marshaled as a VARIANT_BOOL, not as a
        /// one-byte value.
        /// </summary>
        [DispId(1610743809)]
        bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743809)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        bool Has([MarshalAs(UnmanagedType.BStr)] [In()] string _name);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and the native
        /// object stays alive until that wrapper is released.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        IUserAttachment Get([MarshalAs(UnmanagedType.BStr)] [In()] string _name);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        IUserAttachment AddNew([MarshalAs(UnmanagedType.BStr)] [In()] string _name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void Delete([MarshalAs(UnmanagedType.BStr)] [In()] string _name);
    }
    
    /// <summary>
    /// This interface is read-only like IStageInfo, so its dispatch ids step by one.
    /// </summary>
    [Guid("B5660AC5-5FAB-4686-9809-3191C45E7020")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IUserSessionInfo
    {
        [DispId(1610743808)]
        int SessionId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743808)] get; }

        [DispId(1610743809)]
        int PrincipalId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743809)] get; }

        [DispId(1610743810)]
        string UserName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743810)] get; }

        [DispId(1610743811)]
        int RoleId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743811)] get; }
    }
    
    /// <summary>
    /// Inheriting IEnumerable lets foreach work on instances. The redeclared GetEnumerator below
    /// supplies the dispatch id and marshaling that the enumeration needs.
    /// </summary>
    [Guid("854733FD-3465-4708-AB31-655DD4FCC5B4")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IVARIANTArray : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator. The custom marshaler wraps the
        /// native variant enumerator as a managed IEnumerator, and new hides the inherited
        /// IEnumerable method so this declaration governs the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)1))]
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// UnmanagedType.Struct receives a VARIANT and converts it into a boxed managed value, so
        /// callers cast the result to the type they expect.
        /// </summary>
        [DispId(0)]
        object this[[In()] int _index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] [DispId(0)] get; }

        [DispId(1610743810)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743810)] get; }
    }
    
    [Guid("E58E9E21-B5B1-4C47-A650-4C0D9F9C2AD7")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IValue
    {
        /// <summary>
        /// Text and ErrorMessage can be read and written, and each accessor marshals the string as
        /// a BSTR.
        /// </summary>
        [DispId(1610743808)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743808)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] [param: In()] [DispId(1610743808)] set; }

        [DispId(1610743810)]
        string SuspiciousSymbols { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610743810)] [TypeLibFunc(((short)64))] get; }

        /// <summary>
        /// The getter returns an interface pointer wrapped for managed use rather than a copied
        /// value.
        /// </summary>
        [DispId(1610743811)]
        ICharactersParams Symbols { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743811)] get; }

        [DispId(1610743812)]
        string ErrorMessage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743812)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] [param: In()] [DispId(1610743812)] set; }
    }
    
    /// <summary>
    /// The values are explicit and must match the native ones. AET_ErrorInChildDocument shares the
    /// value 4 with ET_ErrorInChildDocument in TRuleErrorType, but the two enums are distinct types
    /// and convert only through a cast.
    /// </summary>
    public enum TAssemblingErrorType
    {
        AET_ObligatoryItemOmitted = 0,
        AET_RubbishItem = 1,
        AET_AssemblingRuleError = 2,
        AET_KeyValuesMismatch = 3,
        AET_ErrorInChildDocument = 4,
        AET_ProhibitedTopLevelDocument = 5,
    }
    
    public enum TBatchItemType
    {
        /// <summary>
        /// The values ascend from page through document to batch.
        /// </summary>
        BIT_Page = 0,
        BIT_Document = 1,
        BIT_Batch = 2,
    }
    
    /// <summary>
    /// CODEPAGE_ACP, CODEPAGE_OEMCP and CODEPAGE_MACCP equal the Windows CP_ACP, CP_OEMCP and
    /// CP_MACCP constants 0, 1 and 2. CODEPAGE_UTF7 and CODEPAGE_UTF8 equal the Windows code page
    /// numbers 65000 and 65001.
    /// </summary>
    public enum TCodePage
    {
        CODEPAGE_ACP = 0,
        CODEPAGE_OEMCP = 1,
        CODEPAGE_MACCP = 2,
        CODEPAGE_UTF7 = 65000,
        CODEPAGE_UTF8 = 65001,
        CODEPAGE_UTF16 = 66000,
    }
    
    public enum TColorToFilter
    {
        CTF_Red = 0,
        CTF_Green = 1,
        CTF_Blue = 2,
        CTF_Yellow = 3,
    }
    
    public enum TExportFieldType
    {
        EFT_TextField = 0,
        EFT_DateTimeField = 1,
        EFT_NumberField = 2,
        EFT_PictureField = 3,
        EFT_CurrencyField = 4,
        EFT_Checkmark = 5,
        EFT_CheckmarkGroup = 6,
        EFT_Group = 7,
        EFT_Table = 8,
        EFT_Section = 9,
        EFT_Document = 10,
        EFT_TableRow = 11,
        EFT_TimeField = 12,
    }
    
    /// <summary>
    /// ET_Unknown is 0 even though it is listed last, so a default-initialized TExportType field
    /// holds ET_Unknown. Declaration order does not affect the values.
    /// </summary>
    public enum TExportType
    {
        ET_File = 1,
        ET_Database = 2,
        ET_Script = 3,
        ET_Connector = 4,
        ET_Unknown = 0,
    }
    
    public enum TFR65BlockTypes
    {
        FINE_FORM_BT_FORMTEXT = 1,
        FINE_FORM_BT_FORMBARCODE = 2,
        FINE_FORM_BT_FORMCHECKMARK = 3,
        FINE_FORM_BT_FORMRADIOGROUP = 4,
        FINE_FORM_BT_FORMMANUALINPUT = 5,
        FINE_FORM_BT_FORMPREDEFINED = 6,
        FINE_FORM_BT_FORMPICTURE = 7,
        FINE_FORM_BT_FORMTABLE = 8,
        FINE_FORM_BT_FORMFUNCTION = 9,
    }
    
    /// <summary>
    /// No member has the value 0, so default(TImageCompressionType) names no member. ICT_Auto is -1
    /// and the named kinds run from 1 to 7.
    /// </summary>
    public enum TImageCompressionType
    {
        ICT_Auto = -1,
        ICT_Lzw = 1,
        ICT_Jpeg = 2,
        ICT_PackBits = 3,
        ICT_Png = 4,
        ICT_Uncompressed = 5,
        ICT_Zip = 6,
        ICT_CcittGroup4 = 7,
    }
    
    public enum TPageClassificationType
    {
        /// <summary>
        /// PCT_Unknown is 0, so an unset classification reads as unknown.
        /// </summary>
        PCT_Unknown = 0,
        PCT_Empty = 1,
        PCT_FixedForm = 2,
        PCT_FlexibleMultiPageFormHeader = 3,
        PCT_FlexibleMultiPageFormNonHeader = 4,
        PCT_FlexibleSinglePageForm = 5,
        PCT_ClassWithoutDefinition = 6,
    }
    
    /// <summary>
    /// The values run from 0 to 7 grouped by part number, with the 1 variants before the 2 variants
    /// before the 3 variants.
    /// </summary>
    public enum TPdfAVersion
    {
        PAV_1a = 0,
        PAV_1b = 1,
        PAV_2a = 2,
        PAV_2b = 3,
        PAV_2u = 4,
        PAV_3a = 5,
        PAV_3b = 6,
        PAV_3u = 7,
    }
    
    public enum TPdfDocumentInfoType
    {
        PDIT_Author = 0,
        PDIT_Title = 1,
        PDIT_Subject = 2,
        PDIT_KeyWords = 3,
    }
    
    public enum TPdfTextSearchAreaType
    {
        PTSAT_AttachmentsOnly = 0,
        PTSAT_FormsOnly = 1,
        PTSAT_AllPages = 2,
    }
    
    public enum TPrincipalType
    {
        PT_User = 0,
        PT_Group = 1,
    }
    
    /// <summary>
    /// PP_Normal is 0, so a default-initialized priority is normal. The values rise with priority
    /// from -2 for PP_Lowest to 3 for PP_ExtraHigh.
    /// </summary>
    public enum TProcessingPriority
    {
        PP_Lowest = -2,
        PP_Low = -1,
        PP_Normal = 0,
        PP_High = 1,
        PP_Highest = 2,
        PP_ExtraHigh = 3,
    }
    
    /// <summary>
    /// The values are explicit and must match the native ones; PT_Name is 0, so an unset value
    /// reads as a name.
    /// </summary>
    public enum TPropertyType
    {
        PT_Name = 0,
        PT_Comment = 1,
        PT_BatchType = 2,
        PT_NamedPropertyValue = 3,
        PT_Id = 4,
        PT_Priority = 5,
    }
    
    public enum TRuleErrorType
    {
        ET_RuleError = 0,
        ET_FormatError = 1,
        ET_MergeVersionError = 2,
        ET_UnmatchedRegionError = 3,
        ET_ErrorInChildDocument = 4,
    }
    
    /// <summary>
    /// The members are declared in ascending value order from 0 to 8, and every value must match
    /// the native one.
    /// </summary>
    public enum TStateType
    {
        ST_Preprocessed = 0,
        ST_Analyzed = 1,
        ST_Recognized = 2,
        ST_HasErrors = 3,
        ST_Assembled = 4,
        ST_Verifyed = 5,
        ST_Exported = 6,
        ST_HasLayout = 7,
        
        /// <summary>
        /// The TypeLibVar attribute only records type-library flags for this member; its value 8
        /// still crosses the boundary as a plain integer like the others.
        /// </summary>
        [TypeLibVar(((short)64))]
        ST_DocumentTemplateName = 8,
    }
}
