using System;
using System.Runtime.InteropServices;

namespace DcAooConverter
{
    /// <summary>
    /// Dispatch ids are fixed so late-bound callers keep working when members are added.
    /// </summary>
    [ComVisible(true)]
    [Guid(GlobalIdentifiers.IID_IAooConverter)]
    public interface IAooConverter
    {
        /// <summary>
        /// Converts a specified Office document to PDF format.
        /// </summary>
        /// <param name="fileName">Name of the file to be converted.</param>
        /// <param name="output"> The Output.</param>
        /// <param name="type">The type of the source document.</param>
        [DispId(1)]
		void Save(string fileName, string output, TAooDocumentType type);
    }


    /// <summary>
    /// Enumerated values for Office Document Type
    /// </summary>
	[ComVisible(true)]
    [Guid(GlobalIdentifiers.ENUMID_AooDocumentType)]
    public enum TAooDocumentType
    {
        /// <summary>
        /// Auto-detection of document type
        /// </summary>
        AOODT_Auto = 0,

        /// <summary>
        /// Text Office document
        /// </summary>
        AOODT_Document = 1,

        /// <summary>
        /// Spreadsheet Office document
        /// </summary>
        AOODT_Table = 2,

        /// <summary>
        /// Presentation Office document
        /// </summary>
        AOODT_Presentation = 3
    }
}
