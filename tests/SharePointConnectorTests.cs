/*
 * Tests the export connector against a site held as a folder tree plus a site.json description
 * under the temp directory. SharePointSite builds that tree, produces settings JSON that points
 * the connector at it, and writes local source files beside it. xUnit creates a new test-class
 * instance for each test, so every test gets its own site and a connector with no settings. Each
 * test calls SetSettings before any other connector call. It then adds, reads, rewrites or removes
 * files and checks the returned URL, the stored content and the hidden per-file fields file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExportConnectorSharePoint;
using FlexiCaptureExportConnector;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A SharePoint site in a temporary folder, as the SharePoint stand-in reads it: a library with
    /// versioning and one without, a content type with text, number, date, taxonomy and lookup fields.
    /// </summary>
    public class SharePointSite : IDisposable
    {
        /// <summary>
        /// Public so that tests can pick the Invoices library by id, and can rewrite site.json
        /// later with the same id.
        /// </summary>
        public const string InvoicesId = "6f1b2c3d-0a4e-4f5a-9b6c-7d8e9f001122";
        /// <summary>
        /// The 32-hex-digit "N" GUID form makes the folder name unique per instance, so tests never
        /// share files. The same path serves as the connection ServerUrl.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));

        public SharePointSite()
        {
            // Only Invoices/2025/Q1 is created here. The folder browser test expects Q1 as the
            // sole child of 2025. The AddFile tests rely on the connector creating 2025/Q2 on its
            // own.
            Directory.CreateDirectory(Path.Combine(Folder, "Invoices", "2025", "Q1"));
            Directory.CreateDirectory(Path.Combine(Folder, "Archive"));
            // The JSON is written with single quotes and turned into double quotes by Replace
            // before saving, so no value in it can contain an apostrophe. Invoices has versioning
            // and five typed fields. Archive has no versioning and only a Document type. The
            // taxonomy and lookup fields refer to the term set and the lookup list below by
            // matching ids.
            File.WriteAllText(Path.Combine(Folder, "site.json"), (@"{
  'Libraries': [
    { 'Id': '" + InvoicesId + @"', 'Name': 'Invoices', 'StartingFolder': 'Invoices', 'Versioning': true,
      'ContentTypes': [
        { 'Name': 'Invoice', 'Fields': [
          { 'InternalName': 'Title', 'DisplayName': 'Title', 'Type': 'mftString' },
          { 'InternalName': 'InvoiceTotal', 'DisplayName': 'Total', 'Type': 'mftReal' },
          { 'InternalName': 'InvoiceDate', 'DisplayName': 'Invoice date', 'Type': 'mftDate' },
          { 'InternalName': 'Supplier', 'DisplayName': 'Supplier', 'Type': 'mftTaxonomyFieldType', 'TermSet': '2a3b4c5d-6e7f-4a8b-9c0d-1e2f3a4b5c6d' },
          { 'InternalName': 'Department', 'DisplayName': 'Department', 'Type': 'mftLookup', 'LookupList': '9d8c7b6a-5f4e-4d3c-8b2a-1f0e9d8c7b6a', 'LookupField': 'Title' } ] },
        { 'Name': 'Document', 'Fields': [ { 'InternalName': 'Title', 'DisplayName': 'Title', 'Type': 'mftString' } ] } ] },
    { 'Id': '0b9a8f7e-6d5c-4b4a-8392-a1b2c3d4e5f6', 'Name': 'Archive', 'StartingFolder': 'Archive', 'Versioning': false,
      'ContentTypes': [ { 'Name': 'Document', 'Fields': [ { 'InternalName': 'Title', 'DisplayName': 'Title', 'Type': 'mftString' } ] } ] } ],
  'TermSets': [ { 'Id': '2a3b4c5d-6e7f-4a8b-9c0d-1e2f3a4b5c6d', 'Name': 'Suppliers', 'Terms': [
    { 'Id': 'c1d2e3f4-a5b6-4c7d-8e9f-0a1b2c3d4e5f', 'Name': 'Contoso' }, { 'Id': 'd2e3f4a5-b6c7-4d8e-9f0a-1b2c3d4e5f60', 'Name': 'Fabrikam' } ] } ],
  'LookupLists': [ { 'Id': '9d8c7b6a-5f4e-4d3c-8b2a-1f0e9d8c7b6a', 'Name': 'Departments', 'Items': [
    { 'Id': 1, 'Fields': { 'Title': 'Sales' } }, { 'Id': 2, 'Fields': { 'Title': 'Purchasing' } } ] } ]
}").Replace('\'', '"'));
        }

        /// <summary>
        /// Builds settings JSON by plain concatenation. The library argument is a raw JSON
        /// fragment, either a Name pair, an Id pair or both. A null serverUrl means the site
        /// folder. For example, Settings() gives Connection.ServerUrl = Folder, Library Name
        /// Invoices, ContentTypeName Invoice, Folder Invoices and AddFileMode CreateNew.
        /// </summary>
        public string Settings(string library = "\"Name\":\"Invoices\"", string contentType = "Invoice", string folder = "Invoices", string mode = "CreateNew", string serverUrl = null)
        {
            return "{\"Connection\":{\"ServerUrl\":\"" + (serverUrl ?? Folder) + "\"},\"Library\":{" + library + "},\"ContentTypeName\":\"" + contentType
                + "\",\"Folder\":\"" + folder + "\",\"AddFileMode\":\"" + mode + "\"}";
        }

        /// <summary>
        /// Puts the source file next to the site folder, named "&lt;site folder
        /// name&gt;-&lt;name&gt;", so it never appears inside a library. Dispose finds it by that
        /// prefix. GetFullPath resolves the ".." so the caller gets an absolute path.
        /// </summary>
        public string LocalFile(string name, string text)
        {
            string path = Path.Combine(Folder, "..", Path.GetFileName(Folder) + "-" + name);
            File.WriteAllText(path, text);
            return Path.GetFullPath(path);
        }

        public void Dispose()
        {
            // Deletes the whole site tree recursively, then every sibling file whose name starts
            // with the site folder name and a dash.
            Directory.Delete(Folder, true);
            foreach (string file in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(Folder) + "-*"))
                File.Delete(file);
        }
    }

    public class SharePointConnectorTests : IDisposable
    {
        readonly SharePointSite site = new SharePointSite();
        readonly IExportConnector connector = new SharePointExportConnector();

        public void Dispose()
        {
            site.Dispose();
        }

        static Field text(string name, string value) { return new Field(name, value, FieldType.SingleLine); }

        /// <summary>
        /// Flattens fields to "Name:Type=Value" entries joined by "; ", so a whole field list is
        /// compared as one string in the order the connector returns it.
        /// </summary>
        static string fields(IEnumerable<Field> fields)
        {
            return string.Join("; ", fields.Select(f => f.Name + ":" + f.Type + "=" + f.Value));
        }

        [Fact]
        public void SettingsGiveConnectionInfoAndFieldDescriptions()
        {
            connector.SetCulture("en-US");
            connector.SetSettings(site.Settings());
            Assert.Equal("SharePoint", connector.Name());
            // ConnectionInfo gives back the configured ServerUrl unchanged.
            Assert.Equal(site.Folder, connector.ConnectionInfo());
            // Only the Invoice content type's fields are described, in site.json order. Their
            // types map as follows: mftString to SingleLine, mftReal to Number, mftDate to
            // DateTime, mftTaxonomyFieldType to Taxonomy and mftLookup to Lookup.
            Assert.Equal(new[]
            {
                new FieldDescription("Title", "Title", FieldType.SingleLine),
                new FieldDescription("InvoiceTotal", "Total", FieldType.Number),
                new FieldDescription("InvoiceDate", "Invoice date", FieldType.DateTime),
                new FieldDescription("Supplier", "Supplier", FieldType.Taxonomy),
                new FieldDescription("Department", "Department", FieldType.Lookup)
            }, connector.FieldDescriptions());
        }

        [Fact]
        public void AddFileStoresFileAndFieldsAndNamesTheSecondCopyUnderCreateNew()
        {
            connector.SetSettings(site.Settings());
            // The destination is relative to the configured Folder, Invoices. The missing 2025/Q2
            // folders get created on the way.
            string first = connector.AddFile(site.LocalFile("a.txt", "first"), "2025/Q2/invoice.txt",
                new[] { text("Title", "INV-1"), new Field("Total", "12.5", FieldType.Number) });
            // This is the same destination under CreateNew. The first file stays, and this one is
            // stored as invoice_2.txt. Null fields leave it with no stored fields.
            string second = connector.AddFile(site.LocalFile("b.txt", "second"), "2025/Q2/invoice.txt", null);

            // The URL is the site folder followed by "/", the library folder and the relative
            // path, all with forward slashes.
            Assert.Equal(site.Folder + "/Invoices/2025/Q2/invoice.txt", first);
            Assert.Equal(site.Folder + "/Invoices/2025/Q2/invoice_2.txt", second);
            Assert.Equal("first", File.ReadAllText(Path.Combine(site.Folder, "Invoices", "2025", "Q2", "invoice.txt")));
            Assert.Equal("second", File.ReadAllText(Path.Combine(site.Folder, "Invoices", "2025", "Q2", "invoice_2.txt")));
            // Fields are read back under the names they were given with, so Total comes back by
            // its display name rather than InvoiceTotal.
            Assert.Equal("Title:SingleLine=INV-1; Total:Number=12.5", fields(connector.GetFileFields(first)));
            Assert.Empty(connector.GetFileFields(second));
        }

        [Fact]
        public void AddFileReplacesUnderOverwrite()
        {
            connector.SetSettings(site.Settings(mode: "Overwrite"));
            string first = connector.AddFile(site.LocalFile("a.txt", "first"), "invoice.txt", new[] { text("Title", "old") });
            string second = connector.AddFile(site.LocalFile("b.txt", "second"), "invoice.txt", new[] { text("Title", "new") });
            // Under Overwrite the second AddFile returns the same URL and replaces both the
            // content and the stored fields.
            Assert.Equal(first, second);
            Assert.Equal("second", File.ReadAllText(Path.Combine(site.Folder, "Invoices", "invoice.txt")));
            Assert.Equal("Title:SingleLine=new", fields(connector.GetFileFields(first)));
        }

        [Fact]
        public void TaxonomyAndLookupValuesAreStoredByIdAndReadBackByName()
        {
            connector.SetSettings(site.Settings());
            // A taxonomy value may hold several term names separated by ";". An empty SingleLine
            // value is still stored and read back as empty.
            string url = connector.AddFile(site.LocalFile("a.txt", "x"), "a.txt", new[]
            {
                new Field("Supplier", "Fabrikam;Contoso", FieldType.Taxonomy),
                new Field("Department", "Purchasing", FieldType.Lookup),
                new Field("Title", "", FieldType.SingleLine)
            });
            string stored = File.ReadAllText(Path.Combine(site.Folder, "Invoices", ".a.txt.fields.json"));
            // The stored text holds the id of the second term in the Suppliers set, not its name.
            // Reading back maps ids to names again and keeps the given order.
            Assert.Contains("d2e3f4a5-b6c7-4d8e-9f0a-1b2c3d4e5f60", stored);
            Assert.DoesNotContain("Fabrikam", stored);
            Assert.Equal("Supplier:Taxonomy=Fabrikam;Contoso; Department:Lookup=Purchasing; Title:SingleLine=", fields(connector.GetFileFields(url)));
        }

        [Fact]
        public void SetFileFieldsRewritesTheGivenFields()
        {
            connector.SetSettings(site.Settings());
            string url = connector.AddFile(site.LocalFile("a.txt", "x"), "a.txt", new[] { text("Title", "INV-1"), new Field("Department", "Sales", FieldType.Lookup) });
            // Only the named fields change. Department gets its new value, Title keeps its old
            // one, and "Invoice date", addressed by display name, is added after the existing
            // fields.
            connector.SetFileFields(url, new[] { new Field("Department", "Purchasing", FieldType.Lookup), new Field("Invoice date", "2025-03-01", FieldType.DateTime) });
            Assert.Equal("Title:SingleLine=INV-1; Department:Lookup=Purchasing; Invoice date:DateTime=2025-03-01", fields(connector.GetFileFields(url)));
        }

        [Fact]
        public void RemoveFileDeletesTheFile()
        {
            connector.SetSettings(site.Settings());
            string url = connector.AddFile(site.LocalFile("a.txt", "x"), "a.txt", new[] { text("Title", "INV-1") });
            connector.RemoveFile(url);
            // The folder has no files left, so the hidden fields file is deleted together with the
            // document.
            Assert.Empty(Directory.GetFiles(Path.Combine(site.Folder, "Invoices")));
            Assert.Throws<FileNotFoundException>(() => connector.GetFileFields(url));
        }

        [Fact]
        public void MissingSettingsFailWithTheirMessageAndResetTheConnector()
        {
            // Each case changes one setting of otherwise valid settings and maps it to the exact
            // exception message expected. An empty library fragment means neither Id nor Name, and
            // the last case points at a folder that does not exist.
            var cases = new Dictionary<string, string>
            {
                [site.Settings(library: "\"Id\":\"11111111-2222-3333-4444-555555555555\"")] = "Library with Id 11111111-2222-3333-4444-555555555555 is not found",
                [site.Settings(library: "\"Name\":\"Payroll\"")] = "Library with name Payroll is not found",
                [site.Settings(library: "")] = "Library is undefined",
                [site.Settings(contentType: "Receipt")] = "Content type Receipt is not found in Invoices",
                [site.Settings(folder: "")] = "Folder is undefined",
                [site.Settings(serverUrl: site.Folder + "-none")] = "SharePoint site " + site.Folder + "-none not found: there is no folder " + site.Folder + "-none"
            };
            foreach (var setting in cases)
            {
                // Valid settings are applied before each bad case, so the case also shows that a
                // failed SetSettings drops the earlier connection: ConnectionInfo returns null
                // afterwards.
                connector.SetSettings(site.Settings());
                Assert.Equal(setting.Value, Assert.ThrowsAny<Exception>(() => connector.SetSettings(setting.Key)).Message);
                Assert.Null(connector.ConnectionInfo());
            }

            File.Delete(Path.Combine(site.Folder, "site.json"));
            // Once site.json is gone the folder still exists, so the message takes the "has no
            // definition" form. Only its start is compared.
            Assert.StartsWith("SharePoint site " + site.Folder + " has no definition", Assert.ThrowsAny<Exception>(() => connector.SetSettings(site.Settings())).Message);

            // The library found by its id is used by its name.
            File.WriteAllText(Path.Combine(site.Folder, "site.json"), "{'Libraries':[{'Id':'" + SharePointSite.InvoicesId + "','Name':'Renamed','ContentTypes':[{'Name':'Invoice'}]}]}");
            // The rewritten site.json renames the library and leaves out StartingFolder,
            // Versioning and the content type's fields. Settings that give the Invoices id
            // together with the old name still succeed.
            connector.SetSettings(site.Settings(library: "\"Id\":\"" + SharePointSite.InvoicesId + "\",\"Name\":\"Invoices\""));
            Assert.Equal(site.Folder, connector.ConnectionInfo());
        }

        [Fact]
        public void UnknownValuesAndFieldsAreRefused()
        {
            connector.SetSettings(site.Settings());
            string file = site.LocalFile("a.txt", "x");
            // Select is lazy, so each AddFile runs only when Assert.Equal enumerates failures, one
            // field per call with the same source file.
            var failures = new[]
            {
                new Field("Supplier", "Contoso;Initech", FieldType.Taxonomy),
                new Field("Department", "Legal", FieldType.Lookup),
                new Field("Vendor", "Contoso", FieldType.Taxonomy),
                new Field("Title", "Contoso", FieldType.Taxonomy),
                new Field("Color", "red", FieldType.SingleLine)
            }.Select(field => Assert.ThrowsAny<Exception>(() => connector.AddFile(file, "a.txt", new[] { field })).Message);
            // Term names and lookup items missing from their set or list give "invalid value". A
            // Taxonomy-typed field that is absent, or is not a taxonomy field, gives "is not
            // defined". Any other unknown field gives "does not exist in content type".
            Assert.Equal(new[]
            {
                "Field Supplier has invalid value Contoso;Initech",
                "Field Department has invalid value Legal",
                "Field Vendor is invalid. It is not defined for current document library and content type",
                "Field Title is invalid. It is not defined for current document library and content type",
                "Field Color does not exist in content type Invoice"
            }, failures);
            // No refused AddFile leaves a document or fields file in the library folder.
            Assert.Empty(Directory.GetFiles(Path.Combine(site.Folder, "Invoices")));
        }

        [Fact]
        public void SettingsJsonRoundTripDropsWhatTheOptionsDontUse()
        {
            // FromJson accepts the whole connection block, but ToJson writes only what the chosen
            // options use. With default authentication and no proxy, the user and proxy entries
            // are dropped. A null ServerUrl becomes "", and the missing ContentTypeName and Folder
            // are left out.
            var settings = SharePointSettings.FromJson("{\"Connection\":{\"ServerUrl\":null,\"UserName\":\"bob\",\"UserPassword\":\"pw\","
                + "\"UseProxy\":false,\"ProxyName\":\"proxy\",\"ProxyPort\":8080,\"UseProxyCredentials\":true,\"ProxyLogin\":\"p\"},"
                + "\"Library\":{\"Name\":\"Invoices\"},\"AddFileMode\":\"IncrementVersion\"}");
            Assert.Equal("{\"Connection\":{\"ServerUrl\":\"\"},\"Library\":{\"Name\":\"Invoices\"},\"AddFileMode\":\"IncrementVersion\"}", settings.ToJson());

            // With Custom authentication the domain, user name and password are written, as ""
            // where absent. With UseProxy true the proxy name and port are written, and no proxy
            // login entries appear because UseProxyCredentials is unset.
            settings = SharePointSettings.FromJson("{\"Connection\":{\"Authentication\":\"Custom\",\"UserName\":\"bob\",\"UseProxy\":true,\"ProxyPort\":8080}}");
            Assert.Equal("{\"Connection\":{\"ServerUrl\":\"\",\"Authentication\":\"Custom\",\"UserDomain\":\"\",\"UserName\":\"bob\",\"UserPassword\":\"\","
                + "\"UseProxy\":true,\"ProxyName\":\"\",\"ProxyPort\":8080}}", settings.ToJson());

            // Input that is not JSON yields default settings rather than an exception.
            Assert.Equal("{\"Connection\":{\"ServerUrl\":\"\"}}", SharePointSettings.FromJson("not json").ToJson());
        }
    }
}
