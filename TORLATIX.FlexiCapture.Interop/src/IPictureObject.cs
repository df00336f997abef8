/*
 * Describes a raster picture held by a native COM object: its size, resolution, color kind and raw
 * handles, plus calls that save it, make an editable copy, detect its orientation and analyze its
 * content into an IPictureObjectsInfo. It extends IExportPicture, but the runtime binds only the
 * members declared here, by slot in declaration order, so their order must match the native
 * vtable.
 */
namespace TORLATIX.FlexiCapture {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(((short)(4160)))]
    [Guid("2EF03805-5599-4D4F-8482-596304C910AA")]
    public interface IPictureObject : IExportPicture {
        
        /// <summary>
        /// SaveAs is declared first, so it takes this interface's first slot; the options VARIANT
        /// may be left out, and C# then sends Missing.Value.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string _fileName, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _options);

        /// <summary>
        /// Handle is typed as int under the OLE_HANDLE alias, so the handle arrives as a 32-bit
        /// value; hPal uses the same alias and can also be set.
        /// </summary>
        [ComAliasName("stdole.OLE_HANDLE")]
        [DispId(1610809344)]
        int Handle {
            [return: ComAliasName("stdole.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            get;
        }
        
        [ComAliasName("stdole.OLE_HANDLE")]
        [DispId(1610809345)]
        int hPal {
            [return: ComAliasName("stdole.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809345)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809345)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_HANDLE")]
            set;
        }
        
        [DispId(1610809347)]
        short Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809347)]
            get;
        }
        
        [DispId(1610809348)]
        int Width {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809348)]
            get;
        }
        
        [DispId(1610809349)]
        int Height {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809349)]
            get;
        }
        
        /// <summary>
        /// IsBlackWhite, IsColor and IsGrayscale are three separate calls, and nothing here links
        /// their results.
        /// </summary>
        [DispId(1610809350)]
        bool IsBlackWhite {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809350)]
            get;
        }

        [DispId(1610809351)]
        bool IsColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809351)]
            get;
        }
        
        [DispId(1610809352)]
        bool IsGrayscale {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809352)]
            get;
        }
        
        [DispId(1610809353)]
        int XResolution {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809353)]
            get;
        }
        
        [DispId(1610809354)]
        int YResolution {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809354)]
            get;
        }
        
        /// <summary>
        /// Returns a new IEditablePictureObject wrapper; none of the members declared here can
        /// change pixel data.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEditablePictureObject CreateEditableCopy();
        
        /// <summary>
        /// _language is an optional VARIANT; the orientation comes back as a plain int, with no
        /// enum here to name its values.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int DetectPageOrientation([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _language);

        /// <summary>
        /// AnalyzePageOjects and AnalyzePageObjects share a signature but each has its own dispatch
        /// id and slot, so both must keep their places for the later slots to stay aligned.
        /// </summary>
        [DispId(1610809357)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPictureObjectsInfo AnalyzePageOjects([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _reserved);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPictureObjectsInfo AnalyzePageObjects([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object _reserved);
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSuitableForOcr();
        
        /// <summary>
        /// Returns a VARIANT unwrapped to object, so the caller must check its runtime type before
        /// use, unlike the bool from IsSuitableForOcr.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CalcSuitabilityForOCR();
        
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsPhoto();
    }
}
