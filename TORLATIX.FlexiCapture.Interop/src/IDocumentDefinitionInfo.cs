/*
 * Declares a read-only dual COM interface, the type that IDocument.DocumentDefinition returns. It
 * holds a BSTR name, a 32-bit version number and an ISectionDefinitionInfoArray, and each is
 * fetched by its own COM call through the vtable slot fixed by declaration order.
 */
#pragma warning disable 1591

namespace TORLATIX.FlexiCapture
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("0B0189EB-8650-4C58-B0EE-1552C6C0892D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDocumentDefinitionInfo
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Only a getter exists, so the version can be read but not set, and it is an int, not a
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        int Version
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get; }

        /// <summary>
        /// The only interface-typed member here, marshaled as a COM interface pointer, and a null
        /// pointer arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        ISectionDefinitionInfoArray SectionsInDefinition
        { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                get; }
    }
}

#pragma warning restore 1591
