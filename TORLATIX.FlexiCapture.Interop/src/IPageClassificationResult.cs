/*
 * Exposes, read-only, how a page was classified: PageType is a TPageClassificationType marshaled
 * from its native integer, and MatchedSections comes back as one BSTR string, not a collection.
 */
namespace TORLATIX.FlexiCapture {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(((short)(4160)))]
    [Guid("25DAE3AD-E3A8-48A1-9E7C-A77EEC35A873")]
    public interface IPageClassificationResult {
        
        [DispId(1610743808)]
        TPageClassificationType PageType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }
        
        [DispId(1610743809)]
        string MatchedSections {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
