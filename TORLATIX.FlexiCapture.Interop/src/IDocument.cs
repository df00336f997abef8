#pragma warning disable 1591

namespace TORLATIX.FlexiCapture
{
    /// <summary>
    /// ComImport with this GUID makes the runtime treat the interface as a COM interface. Casting a
    /// COM object to it queries for this IID, and the cast throws InvalidCastException if the
    /// object does not expose it. FDual and FDispatchable mark the interface as callable both
    /// through its vtable and through IDispatch, so reordering or inserting members shifts the
    /// vtable slots of every member that follows.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A4323DF5-004D-4892-86C5-7A137956B61C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDocument
    {
        
        /// <summary>
        /// The name goes out as a BSTR and the result comes back as a VARIANT, which the interop
        /// layer turns into a boxed .NET object, so callers must cast it to the type they expect.
        /// This method has no PreserveSig, so a failed HRESULT is thrown as an exception instead of
        /// being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        object Property([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name);

        
        /// <summary>
        /// Returns a COM interface pointer wrapped as IField, and a null pointer from COM arrives
        /// as null. HasField below takes a name of the same BSTR form and returns only a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        IField Field([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name);

        
        /// <summary>
        /// With no MarshalAs given, the bool result crosses the COM boundary as a VARIANT_BOOL, the
        /// default for COM interface methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        bool HasField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name);

        
        /// <summary>
        /// Only a getter is declared, so no vtable slot exists for a setter and assigning this
        /// property does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        IPages Pages
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        /// <summary>
        /// FHidden keeps this getter out of type-library browsers, but .NET code can still call it.
        /// It returns the same IFields type as Sections below, through a separate slot and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        IFields Children
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        IFields Sections
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        
        /// <summary>
        /// Both parameters are In only, so nothing is copied back. The second one is Optional and
        /// marshaled as a VARIANT, so C# callers may leave it out, and the compiler then passes
        /// Type.Missing instead of null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        void SaveAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object _options);

        /// <summary>
        /// An interface-typed getter with no MarshalAs, which means the default marshaling as a COM
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        IBatchItem AsBatchItem
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        /// <summary>
        /// IsAssembled, IsVerified and IsExported are each read-only, and each access is its own
        /// call into the COM object. Nothing is cached on the managed side, so two reads can differ
        /// if the object changes in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        bool IsAssembled
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool IsVerified
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool IsExported
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        /// <summary>
        /// Hidden getter returning a BSTR. A null BSTR arrives as a null string, so callers should
        /// not assume a non-null result, and the same holds for the other string getters here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        string TemplateName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        string DefinitionName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ProcessingErrors and ProcessingWarnings each come back as one string, while HasErrors
        /// and HasWarnings further down are separate bool calls with their own DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        string ProcessingErrors
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        string ProcessingWarnings
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The four symbol counts are 32-bit ints, each read by its own COM call, and nothing here
        /// ties them into one snapshot. A caller who derives a ratio must guard a total of 0 and
        /// avoid integer division: with RecognizedSymbolsCount 90 and TotalSymbolsCount 120, 90 /
        /// 120 gives 0 as an int, while (double)90 / 120 gives 0.75.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        int TotalSymbolsCount
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        int RecognizedSymbolsCount
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        int UncertainSymbolsCount
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        int SymbolsForVerificationCount
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        string Id
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        string BatchName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The explicit MarshalAs Interface matches the default for interface-typed returns, and a
        /// null pointer arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        IBatch Batch
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        
        /// <summary>
        /// Returns one VARIANT for the given name, while IndexedItemValues further down takes the
        /// same kind of name and returns an IVARIANTArray. This parameter is called Name, without
        /// the underscore the other parameters use; that makes no difference to positional calls
        /// but does matter for C# named arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        object IndexedItemValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Returns an IProperties pointer through its own DispId, separate from the hidden
        /// RegistrationProperties getter below, which has the same return type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        IProperties Properties
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        /// <summary>
        /// IndexerNameAttribute gives this indexer the member name RegistrationProperty. C# callers
        /// write doc[name], while other languages see a parameterized property with that name. Only
        /// a hidden getter exists, so the indexer is read-only and returns a BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("RegistrationProperty")]
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        string this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name]
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        IProperties RegistrationProperties
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        /// <summary>
        /// Returns IActionResult, which is the same element type that IDocumentExportResults hands
        /// out through its indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        IActionResult Action
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        
        /// <summary>
        /// Hidden method that takes two BSTR strings, the author id first and the module name
        /// second. Both are plain strings, so swapping them still compiles and goes unnoticed until
        /// run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        bool IsModuleAllowedByLicense([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _authorId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _moduleName);

        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        IAssemblingErrors AssemblingErrors
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        /// <summary>
        /// Read-write: the getter and setter take separate slots. The DispId of the next member is
        /// two higher instead of one, a skip that follows every read-write property in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        bool IsExcludedFromAutomaticAssembling
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The value is In only and goes out as a VARIANT_BOOL.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Another read-write property, so Comment is followed by a gap in the DispId sequence just
        /// like the one after IsExcludedFromAutomaticAssembling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        string Comment
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the string as a BSTR, and a null string goes out as a null BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Each read of these bool flags is a separate COM call, independent of the string returned
        /// by ProcessingErrors or ProcessingWarnings above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        bool HasErrors
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        bool HasWarnings
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        /// <summary>
        /// StageInfo and PreviousStageInfo further down return the same IStageInfo type from
        /// separate slots and DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        IStageInfo StageInfo
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        
        /// <summary>
        /// Hidden method with no arguments that returns an IExportImageSavingOptions interface
        /// pointer. No other member in this interface returns that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        IExportImageSavingOptions NewImageSavingOptions();

        /// <summary>
        /// Read-only 32-bit int, fetched from COM on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        int Index
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        /// <summary>
        /// Typed as the TProcessingPriority enum from this namespace, which crosses COM as its
        /// underlying integer. The managed side does not check the value, so a number with no named
        /// member is accepted by the setter and returned as is by the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        TORLATIX.FlexiCapture.TProcessingPriority Priority
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Returns IDocumentDefinitionInfo from this namespace, which exposes a name, an int
        /// version and an array of section definitions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        IDocumentDefinitionInfo DocumentDefinition
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IsRecognized, IsAnalyzed and HasUnpreparedImages are read-only bools with no managed
        /// caching, like the other flags above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        bool IsRecognized
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743850)]
        bool IsAnalyzed
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        bool HasUnpreparedImages
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        
        /// <summary>
        /// Returns the collection as an IVARIANTArray interface instead of a managed array, so its
        /// elements are read through that interface and not copied here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        IVARIANTArray IndexedItemValues([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name);

        
        /// <summary>
        /// Returns nothing, so a failed HRESULT is thrown as an exception and any other outcome has
        /// to be read through other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743853)]
        void CheckRules();

        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        IRuleErrors RuleErrors
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        IUserAttachments Attachments
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        /// <summary>
        /// Hidden int getter, separate from the string-typed Id property above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        int InternalId
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743857)]
        IStageInfo PreviousStageInfo
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        
        /// <summary>
        /// Hidden method whose only parameter is an optional VARIANT, so C# callers can call it
        /// with no arguments and Type.Missing is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743858)]
        void Repair([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object _reserved);

        /// <summary>
        /// Read-only int, read through its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        int ProhibitedUserId
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        
        /// <summary>
        /// The result arrives as a SAFEARRAY of VT_UI1, and the marshaler copies it into a new
        /// managed byte[], so the whole payload sits in memory at once. The options parameter is an
        /// optional VARIANT, just like in SaveAs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        byte[] SaveAsStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object _options);

        
        /// <summary>
        /// Takes one BSTR and returns nothing, so a failure shows up only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        void SaveXmlToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _fileName);

        
        /// <summary>
        /// Takes no arguments, unlike SaveXmlToFile above, so no path is given on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        void SaveXmlToFileStorage();

        
        /// <summary>
        /// Three In parameters in order: two BSTR strings, then a bool sent as a VARIANT_BOOL. The
        /// first two share a type, so passing _name where _file belongs still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743863)]
        void AddFileToExportResults([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _file, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name, [System.Runtime.InteropServices.InAttribute()] bool _replaceIfExists);

        
        /// <summary>
        /// Hidden method taking one BSTR, the same string type as the hidden TemplateName getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        void ApplyTemplate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _templateName);
    }
}

#pragma warning restore 1591
