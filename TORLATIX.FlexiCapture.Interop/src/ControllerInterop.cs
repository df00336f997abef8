/*
 * Declares managed definitions of COM interfaces on a native object: tool calls, field and region
 * collections, text intervals, matching settings, matched-section details, layout-training batch
 * queries and local-contrast parameters. None of the interfaces holds managed state. Each member
 * call goes through the runtime to the wrapped COM object: strings cross as BSTR, objects as
 * interface pointers, and optional or loosely typed arguments as VARIANTs. The collection
 * interfaces pair a COM enumerator with an indexer and Count, so they support both foreach and
 * indexed loops. Member order, GUIDs and DispIds must match the native type library, since calls
 * bind by vtable slot and dispatch id.
 */
namespace TORLATIX.FlexiCapture {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System;

    /// <summary>
    /// The Guid is the interface id used by QueryInterface when a COM object is cast to this type,
    /// so it must equal the native IID. If it differs, the cast throws InvalidCastException.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("183AB8DC-0756-4645-B482-04A601471F1C")]
    public interface IFlexiCaptureTools {
        
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime in a callable wrapper, which
        /// keeps the native object alive until the wrapper is released or collected.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TORLATIX.FlexiCapture.IExportImageSavingOptions NewImageSavingOptions();

        /// <summary>
        /// Four edge coordinates go in and a BSTR comes back as a managed string. The text's layout
        /// is set on the native side, so callers treat it as opaque.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Rect([In] int _left, [In] int _top, [In] int _right, [In] int _bottom);

        /// <summary>
        /// Both names go out as BSTRs and the answer comes back as bool. A false result is an
        /// answer, while a failing HRESULT surfaces as an exception because signatures are not
        /// preserved.
        /// </summary>
        [DispId(0x60020002)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsModuleAllowedByLicense([In] [MarshalAs(UnmanagedType.BStr)] string _authorId, [In] [MarshalAs(UnmanagedType.BStr)] string _moduleName);

        /// <summary>
        /// pageNumber is an optional VARIANT. When a C# caller omits it, Type.Missing is passed,
        /// which arrives natively as a missing-parameter VARIANT rather than as a number.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TORLATIX.FlexiCapture.IEditablePictureObject LoadImage([In] [MarshalAs(UnmanagedType.BStr)] string _path, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object pageNumber);

        /// <summary>
        /// _isError is also an optional VARIANT, so a bool travels as a VARIANT boolean and
        /// omission sends the missing marker. The text itself is required.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ShowMessage([In] [MarshalAs(UnmanagedType.BStr)] string _text, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _isError);

        /// <summary>
        /// Both trailing arguments are VARIANTs, so _processingCallback can carry a COM-visible
        /// object and _detectClassesWithoutLayout a bool. Either may be left out.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TORLATIX.FlexiCapture.IPageClassificationResult ClassifyPage([In] [MarshalAs(UnmanagedType.Interface)] TORLATIX.FlexiCapture.IPage _page, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _processingCallback, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _detectClassesWithoutLayout);

        /// <summary>
        /// The bitmap handle is declared as a 32-bit int under the OLE_HANDLE alias. A caller
        /// holding an IntPtr must therefore convert it to int before the call.
        /// </summary>
        [DispId(0x60020006)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TORLATIX.FlexiCapture.IEditablePictureObject PictureFromHBitmap([In] [ComAliasName("stdole.OLE_HANDLE")] int _bitmap, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _resolution);

        /// <summary>
        /// Only a getter is declared, so managed code can read this property but not assign it.
        /// </summary>
        [DispId(0x60020007)]
        TORLATIX.FlexiCapture.IUserSessionInfo CurrentUserSession {
            [DispId(0x60020007)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020008)]
        TORLATIX.FlexiCapture.IScriptDefinitionContext ScriptContext {
            [DispId(0x60020008)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Each read crosses into native code and returns a fresh wrapper reference. Loops that use
        /// it heavily can read it once and keep the reference.
        /// </summary>
        [DispId(0x60020009)]
        TORLATIX.FlexiCapture.IProperties LocalizedStrings {
            [DispId(0x60020009)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Deriving from IEnumerable lets foreach walk the regions, while the indexer and Count give
    /// positional access to the same items.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("49F0211D-3972-4128-8731-FFEFD7972D6A")]
    public interface IFieldRegions : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler turns the native
        /// IEnumVARIANT into a managed IEnumerator, and new hides the inherited
        /// IEnumerable.GetEnumerator so foreach reaches the COM enumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMars" +
            "haler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f" +
            "7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, which late-bound callers reach without naming
        /// it. The base of _index is set natively, so bound loops by Count instead of assuming a
        /// start.
        /// </summary>
        [DispId(0)]
        TORLATIX.FlexiCapture.IFieldRegion this[[In()] int _index] {
            [DispId(0)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020002)]
        int Count {
            [DispId(0x60020002)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Neither position has a setter, so an interval is read-only through this interface.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("847B4F84-6442-4914-B17B-8A7CAED047A6")]
    public interface IInterval {
        
        [DispId(0x60020000)]
        int StartPos {
            [DispId(0x60020000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020001)]
        int EndPos {
            [DispId(0x60020001)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("D43C8B00-98DA-4C31-95E5-64C482591B18")]
    public interface IFields : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same enumeration pattern as IFieldRegions: the new-enum id, the enumerator custom
        /// marshaler, and new to hide the IEnumerable version.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMars" +
            "haler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f" +
            "7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(0)]
        TORLATIX.FlexiCapture.IField this[[In()] int _index] {
            [DispId(0)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Count is fetched from the native object on every read, so a value cached before AddNew
        /// or Delete may no longer match the collection.
        /// </summary>
        [DispId(0x60020002)]
        int Count {
            [DispId(0x60020002)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// _insertAt gives the position for the new field, and the created field is returned as an
        /// interface pointer. Indexes read before this call may no longer match afterward.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TORLATIX.FlexiCapture.IField AddNew([In] int _insertAt);

        /// <summary>
        /// _what is a VARIANT, so the caller can pass any value the native side accepts to identify
        /// the entry. A value it rejects surfaces as a COMException.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete([In] [MarshalAs(UnmanagedType.Struct)] object _what);
    }

    /// <summary>
    /// Each getter and setter pair shares one DispId, and the ids advance by two. A member added
    /// here must keep that numbering and its position to line up with the native layout.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("15CE482A-9301-421F-9B26-F525CFCCE3BD")]
    public interface IMatchingInfo {
        
        /// <summary>
        /// The getter returns and the setter takes a BSTR. Assignment goes straight to the native
        /// object, with no managed copy kept.
        /// </summary>
        [DispId(0x60020000)]
        string DefinitionsList {
            [DispId(0x60020000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x60020002)]
        bool ForceMatch {
            [DispId(0x60020002)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x60020002)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x60020004)]
        bool NeedRecognition {
            [DispId(0x60020004)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x60020004)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A plain int with no managed range check. Any value the native object refuses comes back
        /// from the setter as a COMException.
        /// </summary>
        [DispId(0x60020006)]
        int MaxPagesToMatch {
            [DispId(0x60020006)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x60020006)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Every member is a getter, so this interface reports a matched section and cannot change it.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("E0A73490-13CD-49B3-8658-DB8BFB9AF34E")]
    public interface IMatchedSectionInfo {
        
        [DispId(0x60020000)]
        string Name {
            [DispId(0x60020000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60020001)]
        bool IsFlexible {
            [DispId(0x60020001)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These values are returned whatever IsFlexible says. Read IsFlexible first before relying
        /// on FlexibleInstanceId or FlexibleAlternativeName.
        /// </summary>
        [DispId(0x60020002)]
        int FlexibleInstanceId {
            [DispId(0x60020002)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020003)]
        int SectionDefinitionPageNumber {
            [DispId(0x60020003)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020004)]
        TORLATIX.FlexiCapture.IDocumentDefinitionInfo DocumentDefinition {
            [DispId(0x60020004)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020005)]
        string FlexibleAlternativeName {
            [DispId(0x60020005)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// TypeLibFunc only records a flag copied from the type library. It changes no managed
    /// behavior, so these members are called like any others.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("7737AFD8-40C4-4395-BE79-5F6E221DCFBF")]
    public interface ILayoutTrainingBatch {
        
        /// <summary>
        /// Exposes the object through IBatch, so code written against IBatch can take it.
        /// </summary>
        [DispId(0x60020000)]
        TORLATIX.FlexiCapture.IBatch AsBatch {
            [DispId(0x60020000)]
            [TypeLibFunc(64)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020001)]
        int DocumentsMatchedWithCurrentLayout {
            [DispId(0x60020001)]
            [TypeLibFunc(64)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both queries are methods rather than properties, so each call crosses into native code
        /// and returns a fresh bool.
        /// </summary>
        [DispId(0x60020002)]
        [TypeLibFunc(64)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsAutogenerateLayout();

        [DispId(0x60020003)]
        [TypeLibFunc(64)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool HasTrainedLayoutData();
    }

    /// <summary>
    /// Six read-write integer settings, each with one DispId shared by getter and setter and
    /// stepping by two. No ranges are declared here, so valid values are fixed by the native
    /// object.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("12022159-5EE9-412C-A9BE-45C9148DCEA7")]
    public interface ILocalContrastParams {
        
        [DispId(0x60020000)]
        int Radius {
            [DispId(0x60020000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x60020000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x60020002)]
        int Contrast {
            [DispId(0x60020002)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x60020002)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x60020004)]
        int Brightness {
            [DispId(0x60020004)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x60020004)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x60020006)]
        int TargetBrightness {
            [DispId(0x60020006)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x60020006)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x60020008)]
        int NoiseLevel {
            [DispId(0x60020008)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x60020008)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x6002000A)]
        int NoiseSensitivity {
            [DispId(0x6002000A)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;

            [param: In()]
            [DispId(0x6002000A)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
