/*
 * Exposes a read-only COM collection of IPage objects that can be walked with foreach, read by
 * position through the indexer, or sized with Count.
 */
namespace TORLATIX.FlexiCapture {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Коллекция страниц изображений
    /// </summary>
    [ComImport]
    [TypeLibType(((short)(4160)))]
    [Guid("8D13E01A-D219-4A38-9289-991EBFFD07A3")]
    public interface IPages : IEnumerable {
        
        /// <summary>
        /// The new GetEnumerator hides the one from IEnumerable; the custom marshaler turns the
        /// native enumerator into a managed IEnumerator, so foreach yields IPage wrappers typed as
        /// object.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch id 0 makes the indexer the default member for late-bound callers; the index
        /// base and the handling of out-of-range values are not defined here.
        /// </summary>
        [DispId(0)]
        IPage this[[In()] int _index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }
        
        [DispId(1610743810)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
        }
    }
}
