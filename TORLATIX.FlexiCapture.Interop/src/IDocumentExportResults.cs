/*
 * Wraps a COM collection of IActionResult items together with a summary: a Succeeded flag, an
 * ErrorMessage string and an IDocument, the document interface from this namespace. Enumeration
 * works as in the other array interfaces here, with foreach going through GetEnumerator, DispId -4
 * and the enumerator marshaler. The int indexer, with DispId 0, is the default member.
 */
#pragma warning disable 1591

namespace TORLATIX.FlexiCapture
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("2371EFEB-5E35-4F86-B433-FF989B6CC730")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDocumentExportResults : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The enumerator yields plain objects, so each item needs a cast to IActionResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        System.Collections.IEnumerator GetEnumerator() ;
        
        /// <summary>
        /// The COM side decides where indexes start. With Count 3, a zero-based loop asks for 0, 1
        /// and 2, but a one-based collection would fail at 0, and that failed call is thrown as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        IActionResult this[[System.Runtime.InteropServices.InAttribute()] int _index]
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }

        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        int Count
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        /// <summary>
        /// A bool read by its own COM call, separate from ErrorMessage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        bool Succeeded
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        /// <summary>
        /// Returned as a BSTR, and a null BSTR arrives as a null string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        string ErrorMessage
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns the IDocument interface, so code holding these results can reach the document
        /// members declared in this namespace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        IDocument Document
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }
    }
}

#pragma warning restore 1591
