/*
 * Holds four read-only integer results of a picture analysis, as returned by
 * IPictureObject.AnalyzePageObjects and AnalyzePageOjects: counts of barcodes, black squares and
 * text objects, plus a blackness figure.
 */
namespace TORLATIX.FlexiCapture {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(((short)(4160)))]
    [Guid("5BF20EA3-5C2F-4AC1-9B6E-577DFF33BD2B")]
    public interface IPictureObjectsInfo {
        
        [DispId(1610743808)]
        int BarcodesCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }
        
        [DispId(1610743809)]
        int BlackSquaresCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            get;
        }
        
        [DispId(1610743810)]
        int TextObjectsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
        }
        
        /// <summary>
        /// Each property is read by its own call into the native object, so read it once and keep
        /// the value when it is needed repeatedly.
        /// </summary>
        [DispId(1610743811)]
        int BlacknessPercentage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            get;
        }
    }
}
