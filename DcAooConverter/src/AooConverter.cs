/*
 * Exposes a COM-visible class whose Save call hands a source file path, an output path and a
 * chosen Extension value to an external converter's ToPdf method. Save first maps the caller's
 * document type, or in auto mode the file's extension, to that Extension value. It then runs a
 * disposable converter inside a using block. Any failure is rethrown as a plain Exception whose
 * message carries a module prefix. Registration hooks add or remove the DllSurrogate registry
 * entries for the class.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;
using Converter = Torlatix.OfficeDocuments.Converters.AooConverter;
using Extension = Torlatix.OfficeDocuments.Converters.Extension;

namespace DcAooConverter
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(GlobalIdentifiers.CLSID_AooConverter)]
    public class AooConverter :  IAooConverter
    {
        /// <summary>
        /// Runs during COM registration of this type; it needs the CLSID key to exist already,
        /// because EnableDllSurrogate throws if it is missing.
        /// </summary>
        [ComRegisterFunction]
        public static void Register(Type t)
        {
            ComRegistrator.EnableDllSurrogate(t);
        }

        /// <summary>
        /// Undoes Register, and does not throw if the entries are already gone.
        /// </summary>
        [ComUnregisterFunction]
        public static void Unregister(Type t)
        {
            ComRegistrator.DisableDllSurrogate(t);
        }

        ~AooConverter()
        {
        }

		//-------------------------------------------------------------------

		public void Save(string fileName, string output, TAooDocumentType type)
		{
			try
			{
                // The extension lookup sits inside the try, so its errors also come out with the
                // module prefix.
                Extension ext = toAooExtension(type, fileName);
                using (Converter converter = new Converter())
                    converter.ToPdf(fileName, output, ext);
			}
			catch (Exception ex)
			{
                // An empty message leaves only the HResult to identify the failure, giving for
                // example "DDCModule: Unknown Error, code is -2147467259".
                if (ex.Message == "")
                    throw new Exception("DDCModule: Unknown Error, code is " + ex.HResult);
                else
                    throw new Exception("DDCModule: " + ex.Message);
			}
		}

		//-------------------------------------------------------------------

        Extension toAooExtension(TAooDocumentType type, string fileName)
        {
            // An explicit type picks its format without looking at the file name. A COM caller can
            // pass any integer, and values outside the enum fall through to Txt.
            switch (type)
            {
                case TAooDocumentType.AOODT_Auto:
                    return toAooExtension(fileName);
                case TAooDocumentType.AOODT_Document:
                    return Extension.Docx;
                case TAooDocumentType.AOODT_Table:
                    return Extension.Xlsx;
                case TAooDocumentType.AOODT_Presentation:
                    return Extension.Pptx;
                default:
                    return Extension.Txt;
            }
        }

        /// <summary>
        /// The comparisons ignore case, so ".DOCX" matches. OpenDocument extensions map to the
        /// matching OOXML value: .odt to Docx, .ods to Xlsx and .odp to Pptx. A name with no
        /// extension yields "", which falls through to Txt.
        /// </summary>
        Extension toAooExtension(string fileName)
        {
            string extension = Path.GetExtension(fileName);

            if (String.Compare(".docx", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Docx;

            if (String.Compare(".odt", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Docx;

            if (String.Compare(".doc", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Doc;

            if (String.Compare(".rtf", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Rtf;

            if (String.Compare(".txt", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Txt;

            if (String.Compare(".html", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Html;

            if (String.Compare(".htm", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Html;

            if (String.Compare(".xlsx", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Xlsx;

            if (String.Compare(".xls", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Xls;

            if (String.Compare(".ods", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Xlsx;

            if (String.Compare(".pptx", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Pptx;

            if (String.Compare(".ppt", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Ppt;

            if (String.Compare(".odp", extension, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Extension.Pptx;

            return Extension.Txt;
        }

    }

}
