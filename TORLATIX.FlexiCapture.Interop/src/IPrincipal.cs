/*
 * Describes a principal by name, numeric Id and TPrincipalType kind; all three are read-only and
 * fetched from the native object on every read.
 */
namespace TORLATIX.FlexiCapture {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(((short)(4160)))]
    [Guid("8678DAA2-F33E-4DA6-980C-AA77C36E23A0")]
    public interface IPrincipal {
        
        [DispId(1610743808)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743809)]
        int Id {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            get;
        }
        
        /// <summary>
        /// The enum is marshaled from its native integer, so a value that matches no declared
        /// member can still appear.
        /// </summary>
        [DispId(1610743810)]
        TPrincipalType Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
        }
    }
}
