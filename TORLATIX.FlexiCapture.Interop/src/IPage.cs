/*
 * Declares the COM contract for one page of an image document. The runtime wraps the native page
 * object and forwards every property read, write and method call to it, marshaling strings as
 * BSTRs and interface results as runtime-callable wrappers. From a page a caller can reach its
 * picture, rectangle, document, batch-item view, matched section and attachments, and can save the
 * page, its source file or its XML text. Six properties also accept writes. Calls are bound by
 * slot in declaration order and by dispatch id, so members must not be reordered, inserted or
 * removed, and their ids must match the native type library.
 */
namespace TORLATIX.FlexiCapture {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Страница изображения
    /// </summary>
    [ComImport]
    [TypeLibType(((short)(4160)))]
    [Guid("953F1B0F-8943-4890-9BD8-AF84A074627E")]
    public interface IPage {
        
        /// <summary>
        /// The dispatch id appears on the property and again on each accessor, and late-bound
        /// callers use it, so every copy must stay equal.
        /// </summary>
        [DispId(1610743808)]
        string ImageSourceType {
            // InternalCall with no body means the runtime supplies the implementation and forwards
            // the call to the COM object; the returned BSTR is copied into a managed string and
            // freed by the marshaler.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743809)]
        string ImageSource {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743810)]
        int ImageSourcePageNumber {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
        }
        
        [DispId(1610743811)]
        string ImageSourceFileSubPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns a runtime-callable wrapper around a native IRect; the wrapper keeps the native
        /// object alive until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(1610743812)]
        IRect Rect {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Readable and writable. The setter's argument is marked In, so the value only travels
        /// into the native object, and bool is passed in the VARIANT_BOOL form that COM interfaces
        /// use by default.
        /// </summary>
        [DispId(1610743813)]
        bool ExcludedFromDocumentImage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            [param: In()]
            set;
        }
        
        [DispId(1610743815)]
        string SectionName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743815)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743816)]
        string TemplateName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            [DispId(1610743816)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743817)]
        string Id {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743817)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743818)]
        IPictureObject Picture {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743818)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// _options is an optional VARIANT; if a C# caller leaves it out, Missing.Value is sent and
        /// COM sees an argument that was not supplied. A failing HRESULT from the native call is
        /// raised as an exception, typically a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [DispId(1610743819)]
        void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string _fileName, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _options);
        
        [DispId(1610743820)]
        bool IsAnalyzed {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743820)]
            get;
        }
        
        /// <summary>
        /// Returns an IDocument wrapper; together with AsBatchItem, MatchedSection and Attachments,
        /// it gives the other objects that can be reached from this page.
        /// </summary>
        [DispId(1610743821)]
        IDocument Document {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743821)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743822)]
        int Index {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743822)]
            get;
        }
        
        [DispId(1610743823)]
        IBatchItem AsBatchItem {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743823)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743824)]
        IMatchedSectionInfo MatchedSection {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743824)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Takes any IPictureObject passed as a plain interface pointer, such as one read from
        /// Picture.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        void ReplaceImage([In()] [MarshalAs(UnmanagedType.Interface)] IPictureObject _newPicture);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        void MarkAsAnnex();
        
        [DispId(1610743827)]
        IUserAttachments Attachments {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743827)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Comment is writable; the setter builds a BSTR from the managed string for the length of
        /// the call.
        /// </summary>
        [DispId(1610743828)]
        string Comment {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743828)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743828)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743830)]
        int InternalId {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            [DispId(1610743830)]
            get;
        }
        
        [DispId(1610743831)]
        int SourceImageRotation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743831)]
            get;
        }
        
        /// <summary>
        /// Each read crosses into the native object and builds a new managed string, so in loops
        /// read FullText once and keep the value.
        /// </summary>
        [DispId(1610743832)]
        string FullText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743832)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743833)]
        IRects FullTextCharRects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743833)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ReferenceClassName and ResultClassName are both writable strings, each with its own
        /// dispatch id shared by its getter and setter.
        /// </summary>
        [DispId(1610743834)]
        string ReferenceClassName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743834)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743834)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743836)]
        string ResultClassName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The GUID arrives as a string, not a System.Guid, so parse it before comparing it as a
        /// Guid.
        /// </summary>
        [DispId(1610743838)]
        string SourceFileGUID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743838)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Writes the page's source file to the given path; unlike SaveAs, it takes no options
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        void SaveSourceFile([In()] [MarshalAs(UnmanagedType.BStr)] string filename);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        void SaveXmlTextToFile([In()] [MarshalAs(UnmanagedType.BStr)] string _fileName);
        
        /// <summary>
        /// Takes no path, unlike SaveXmlTextToFile, so the destination is chosen on the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        void SaveXmlTextToFileStorage();
        
        /// <summary>
        /// The same TypeLibFunc flag sits on the property's getter and setter and must match the
        /// type library.
        /// </summary>
        [DispId(1610743842)]
        bool SectionNeedVerification {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            [DispId(1610743842)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            [DispId(1610743842)]
            [param: In()]
            set;
        }
        
        [DispId(1610743844)]
        bool IsResultClassConfident {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743844)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743844)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void ApplyImageEnhancementProfile([In()] [MarshalAs(UnmanagedType.BStr)] string _name);
        
        [DispId(1610743847)]
        bool HasOriginalImage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743847)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        void RevertToOriginalImage();
        
        /// <summary>
        /// Returns a new interface wrapper for each call; the attributes place no limit on how many
        /// times it may be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [DispId(1610743849)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILayoutTrainingBatch GetLayoutTrainingBatch();
    }
}
