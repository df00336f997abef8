/*
 * Tests AooConverter through its IAooConverter interface by writing inputs into a temporary folder
 * and checking the PDFs it produces. Helpers build a plain text file or a minimal Word package,
 * and read back a PDF's header and whether it carries the expected marker. Other tests cover an
 * explicit document type against detection by extension, the exception for a missing input, and
 * the registry entries that Register and Unregister add and remove under HKEY_CLASSES_ROOT.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using DcAooConverter;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class ConverterTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder,
        /// created in the constructor and deleted with all its contents in Dispose.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "ConverterTests-" + Guid.NewGuid().ToString("N"));
        readonly IAooConverter converter = new AooConverter();

        public ConverterTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes the text into the test folder and returns the full path, overwriting any earlier
        /// file of the same name.
        /// </summary>
        string file(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        // A one-paragraph Word document, written as the smallest package the format allows.
        string docx(string name)
        {
            string path = Path.Combine(folder, name);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Action<string, string> add = (entry, xml) =>
                {
                    // Each entry is written as UTF-8 without a byte order mark and closed before
                    // the next is added; the archive is finished when the outer using block ends.
                    using (var writer = new StreamWriter(zip.CreateEntry(entry).Open(), new UTF8Encoding(false)))
                        writer.Write(xml);
                };
                add("[Content_Types].xml", "<Types xmlns='http://schemas.openxmlformats.org/package/2006/content-types'><Default Extension='rels' ContentType='application/vnd.openxmlformats-package.relationships+xml'/><Default Extension='xml' ContentType='application/xml'/><Override PartName='/word/document.xml' ContentType='application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml'/></Types>");
                add("_rels/.rels", "<Relationships xmlns='http://schemas.openxmlformats.org/package/2006/relationships'><Relationship Id='rId1' Type='http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument' Target='word/document.xml'/></Relationships>");
                add("word/document.xml", "<w:document xmlns:w='http://schemas.openxmlformats.org/wordprocessingml/2006/main'><w:body><w:p><w:r><w:t>Invoice 42</w:t></w:r></w:p></w:body></w:document>");
            }
            return path;
        }

        /// <summary>
        /// Returns the first four characters, which are "%PDF" for a PDF header, plus " Writer"
        /// only when the file contains the given hex string, so one comparison checks both.
        /// </summary>
        static string pdfHeaderAndCreator(string pdf)
        {
            string text = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
            return text.Substring(0, 4) + (text.Contains("<FEFF005700720069007400650072>") ? " Writer" : "");
        }

        [Fact]
        public void TextAndWordDocumentsBecomePdfs()
        {
            // The test never creates the "out" subfolder, so this passes only if Save creates a
            // missing output folder.
            string output = Path.Combine(folder, "out", "notes.pdf");
            converter.Save(file("notes.txt", "Delivery note 17"), output, TAooDocumentType.AOODT_Auto);
            Assert.Equal("%PDF Writer", pdfHeaderAndCreator(output));

            output = Path.Combine(folder, "letter.pdf");
            converter.Save(docx("letter.docx"), output, TAooDocumentType.AOODT_Auto);
            Assert.Equal("%PDF Writer", pdfHeaderAndCreator(output));
        }

        [Fact]
        public void ExplicitTypeOverridesTheFileExtension()
        {
            // Read by its unknown extension as plain text, the package is refused; as a document it converts.
            string letter = docx("letter.bin");
            // Assert.Throws needs the exact type Exception, not a subclass; only the start of the
            // message is fixed, so the text after it may vary.
            var failure = Assert.Throws<Exception>(() => converter.Save(letter, Path.Combine(folder, "auto.pdf"), TAooDocumentType.AOODT_Auto));
            Assert.StartsWith("DDCModule: The office suite produced no PDF", failure.Message);

            converter.Save(letter, Path.Combine(folder, "document.pdf"), TAooDocumentType.AOODT_Document);
            Assert.Equal("%PDF Writer", pdfHeaderAndCreator(Path.Combine(folder, "document.pdf")));
        }

        [Fact]
        public void MissingInputFailsWithModuleMessage()
        {
            var failure = Assert.Throws<Exception>(() => converter.Save(Path.Combine(folder, "none.docx"), Path.Combine(folder, "none.pdf"), TAooDocumentType.AOODT_Auto));
            Assert.Equal("DDCModule: The document to convert does not exist: " + Path.Combine(folder, "none.docx"), failure.Message);
            // The failure must leave no file at the output path.
            Assert.False(File.Exists(Path.Combine(folder, "none.pdf")));
        }

        [Fact]
        public void RegisterAddsSurrogateAndUnregisterRemovesIt()
        {
            string clsid = typeof(AooConverter).GUID.ToString("B");
            // Register expects this CLSID key to exist already, so the test creates it with a
            // default name first.
            using (var key = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + clsid))
                key.SetValue("", "DcAooConverter.AooConverter");
            try
            {
                AooConverter.Register(typeof(AooConverter));
                using (var key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid))
                    Assert.Equal(clsid, key.GetValue("AppID"));
                using (var key = Registry.ClassesRoot.OpenSubKey(@"AppID\" + clsid))
                {
                    Assert.Equal("DcAooConverter.AooConverter", key.GetValue(""));
                    Assert.Equal("", key.GetValue("DllSurrogate"));
                }

                AooConverter.Unregister(typeof(AooConverter));
                // A second Unregister call, made after the entries are already gone, must not
                // throw.
                AooConverter.Unregister(typeof(AooConverter));
                using (var key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid))
                    Assert.Null(key.GetValue("AppID"));
                Assert.Null(Registry.ClassesRoot.OpenSubKey(@"AppID\" + clsid));
            }
            finally
            {
                // Removes the CLSID key even if an assertion failed; false means a key that is
                // already missing is not an error.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false);
            }

            // With the CLSID key deleted, Register cannot open it and throws a plain Exception
            // that names the key path.
            var failure = Assert.Throws<Exception>(() => AooConverter.Register(typeof(AooConverter)));
            Assert.Equal(@"Unable to open reg key CLSID\" + clsid, failure.Message);
        }
    }
}
