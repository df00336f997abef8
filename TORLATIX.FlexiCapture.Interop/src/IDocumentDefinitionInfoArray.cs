/*
 * Wraps a COM collection of IDocumentDefinitionInfo objects so .NET code can index it by int, read
 * Count and use foreach. It extends IEnumerable, and GetEnumerator carries DispId -4, the id COM
 * reserves for enumeration. A custom marshaler turns the COM enumerator into a managed
 * IEnumerator.
 */
#pragma warning disable 1591

namespace TORLATIX.FlexiCapture
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("329E172C-7C30-4BE3-958A-CEB8F99F7B52")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDocumentDefinitionInfoArray : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// FRestricted keeps this member away from scripting clients, while foreach in .NET still
        /// calls it. Each item the enumerator yields is a plain object that must be cast to
        /// IDocumentDefinitionInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        System.Collections.IEnumerator GetEnumerator() ;
        
        /// <summary>
        /// DispId 0 makes the indexer the default member for late-bound callers. The COM side
        /// decides whether the first index is 0 or 1, so index bounds should be checked against
        /// Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        IDocumentDefinitionInfo this[[System.Runtime.InteropServices.InAttribute()] int _index]
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        int Count
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }
    }
}

#pragma warning restore 1591
