/*
 * Stand-in for SPConnectorLib, the maker's SharePoint client library, which can't be had here. It
 * stands for a SharePoint site and does the real work on a local folder, which the server URL names
 * (a path or a file: URL). The folder's site.json defines the document libraries (id, name, starting
 * folder, versioning), their content types and fields, the term sets and the lookup lists. Folders
 * and files are real folders and files under the site folder; the field values of a file are kept
 * beside it in a hidden ".<name>.fields.json". Credentials and proxy settings are only kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SPConnectorLib
{
    public enum UploadType
    {
        CreateNew,
        Overwrite,
        CreateNewVersion
    }

    public enum FSObjectType
    {
        FSObjTypeFolder,
        httpCDFolderOrFile
    }

    public enum MetadataFieldType
    {
        mftString,
        mftInt,
        mftReal,
        mftDecimal,
        mftDataTime,
        mftDate,
        mftBoolean,
        mftChoice,
        mftLookup,
        mftTaxonomyFieldType,
        mftUser
    }

    public interface IDocumentLibrary
    {
        Guid Id();
        string ExternalName();
        string StartingUrl();
    }

    public interface IDocumentLibraries
    {
        int Count();
        IDocumentLibrary Item(int index);
    }

    public interface IField
    {
        string InternalName { get; }
        string ExternalName { get; }
        MetadataFieldType Type { get; }
    }

    public interface ITaxonomyField : IField
    {
        Guid TermSetId { get; }
    }

    public interface ILookupField : IField
    {
        Guid LookupListGuid { get; }
        string LookupFieldInternalName { get; }
    }

    public interface IFields
    {
        int Count();
        IField Item(int index);
    }

    public interface IContentType
    {
        string GetName();
        IFields Fields();
    }

    public interface IContentTypes
    {
        int Count();
        IContentType Item(int index);
    }

    public interface ITaxonomyTerm
    {
        string Id { get; }
        string Name { get; }
    }

    public interface ITaxonomyTermSet
    {
        IEnumerable<ITaxonomyTerm> Terms { get; }
    }

    public interface ILookupValue
    {
        int Id { get; }
        string Value { get; }
    }

    public interface ILookupValueCollection : IEnumerable
    {
    }

    public interface IMetadataCollectionItem
    {
        string Name();
        string Value();
        MetadataFieldType Type();
    }

    public interface IMetadataCollection
    {
        int Count();
        IMetadataCollectionItem Item(int index);
    }

    public interface IFSObject
    {
        string Url();
    }

    public interface IFSObjects
    {
        int Count();
        IFSObject Item(int index);
    }

    /// <summary>
    /// Field values to store with a file, under the name of their content type. Taxonomy and lookup
    /// values hold the ids of their terms or list items.
    /// </summary>
    public class MetadataCollection : IMetadataCollection
    {
        [JsonProperty]
        internal string ContentType;
        [JsonProperty]
        internal List<MetadataItem> Fields = new List<MetadataItem>();

        public void SetContentType(string contentType)
        {
            ContentType = contentType;
        }

        public void Add(string name, string value, MetadataFieldType type)
        {
            Fields.Add(new MetadataItem { Name = name, Value = value, Type = type });
        }

        public void Add(IMetadataCollectionItem item)
        {
            Fields.Add((MetadataItem)item);
        }

        public int Count()
        {
            return Fields.Count;
        }

        public IMetadataCollectionItem Item(int index)
        {
            return Fields[index];
        }
    }

    public class ObjectFactory
    {
        public IMetadataCollectionItem CreateTaxonomyMetadataCollectionItem(string name, string[] termIds)
        {
            return new MetadataItem { Name = name, Type = MetadataFieldType.mftTaxonomyFieldType, Ids = termIds };
        }

        public IMetadataCollectionItem CreateLookupMetadataCollectionItem(string name, int[] ids)
        {
            return new MetadataItem { Name = name, Type = MetadataFieldType.mftLookup, Ids = ids.Select(id => id.ToString()).ToArray() };
        }
    }

    /// <summary>
    /// The connection to the site: the server URL and the credentials and proxy given for it, and the
    /// calls that read the site's definition, folders and files.
    /// </summary>
    public class Connector
    {
        const string DefinitionFile = "site.json";

        string serverUrl;
        string userName, userPassword, userDomain;
        bool sharePointOnline;
        string proxyAddress, proxyLogin, proxyPassword, proxyDomain;

        public void SetServerInfoWithDefaultCredentials(string url)
        {
            SetServerInfo(url, null, null, null);
        }

        public void SetServerInfo(string url, string user, string password, string domain)
        {
            serverUrl = (url ?? "").TrimEnd('/');
            userName = user;
            userPassword = password;
            userDomain = domain;
            sharePointOnline = false;
        }

        public void SetSpOnlineServerInfo(string url, string user, string password)
        {
            SetServerInfo(url, user, password, null);
            sharePointOnline = true;
        }

        public void ResetProxy()
        {
            SetProxy(null, null, null, null);
        }

        public void SetProxyWithDefaultCredentials(string address)
        {
            SetProxy(address, null, null, null);
        }

        public void SetProxy(string address, string login, string password, string domain)
        {
            proxyAddress = address;
            proxyLogin = login;
            proxyPassword = password;
            proxyDomain = domain;
        }

        public string GetSiteFullUrl()
        {
            return serverUrl;
        }

        public IDocumentLibraries GetDocumentLibraries()
        {
            return new Items<IDocumentLibrary>(load().Libraries);
        }

        public IContentTypes GetListContentTypes(string libraryName)
        {
            return new Items<IContentType>(library(load(), libraryName).ContentTypes);
        }

        public bool FileVersioningEnabled(string libraryName)
        {
            return library(load(), libraryName).Versioning;
        }

        public ITaxonomyTermSet GetTaxonomyTermSet(Guid termSetId)
        {
            return termSet(load(), termSetId);
        }

        public ILookupValueCollection GetLookupValues(Guid listId, string fieldInternalName)
        {
            return lookupValues(load(), listId, fieldInternalName);
        }

        static TermSet termSet(SiteDefinition site, Guid termSetId)
        {
            return site.TermSets.FirstOrDefault(t => t.Id == termSetId)
                ?? throw new InvalidOperationException("Term set " + termSetId + " does not exist on the site");
        }

        static LookupValues lookupValues(SiteDefinition site, Guid listId, string fieldInternalName)
        {
            var list = site.LookupLists.FirstOrDefault(l => l.Id == listId)
                ?? throw new InvalidOperationException("Lookup list " + listId + " does not exist on the site");
            var values = new LookupValues();
            foreach (var item in list.Items)
            {
                if (!item.Fields.TryGetValue(fieldInternalName, out string value))
                    throw new InvalidOperationException("Lookup list " + list.Name + " has no field " + fieldInternalName);
                values.Add(new LookupValue { Id = item.Id, Value = value });
            }
            return values;
        }

        /// <summary>
        /// Creates the folder; with createParents false, its parent must exist.
        /// </summary>
        public void CreateFolder(string folderUrl, bool createParents)
        {
            load();
            string folder = localPath(folderUrl);
            if (!createParents && !Directory.Exists(Path.GetDirectoryName(folder)))
                throw new DirectoryNotFoundException("The parent folder of " + folderUrl + " does not exist on the site");
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Lists the folders, or the folders and files, in a folder whose names match the pattern (all
        /// when it is empty), recursing into subfolders when asked. Hidden names are the site's own.
        /// </summary>
        public IFSObjects GetFSObjects(string folderUrl, FSObjectType type, string pattern, bool recursive)
        {
            load();
            string folder = localPath(folderUrl);
            if (!Directory.Exists(folder))
                throw new DirectoryNotFoundException("Folder " + folderUrl + " does not exist on the site");
            var option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            if (string.IsNullOrEmpty(pattern))
                pattern = "*";
            var paths = type == FSObjectType.FSObjTypeFolder
                ? Directory.GetDirectories(folder, pattern, option)
                : Directory.GetFileSystemEntries(folder, pattern, option);
            string root = siteFolder();
            string definition = Path.Combine(root, DefinitionFile);
            return new Items<IFSObject>(paths
                .Where(p => p != definition && !p.Substring(root.Length).Split(Path.DirectorySeparatorChar).Any(n => n.StartsWith(".")))
                .OrderBy(p => p, StringComparer.Ordinal)
                .Select(p => new FSObject(serverUrl + p.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/'))));
        }

        /// <summary>
        /// Copies a local file to the site with its field values. CreateNew refuses a file that
        /// exists, Overwrite replaces it, and CreateNewVersion replaces it as its next version.
        /// </summary>
        public void UploadFile(string localFile, string fileUrl, string libraryName, UploadType uploadType, IMetadataCollection metadata)
        {
            var site = load();
            var lib = library(site, libraryName);
            string target = localPath(fileUrl);
            if (!File.Exists(localFile))
                throw new FileNotFoundException("Local file " + localFile + " does not exist", localFile);
            if (!Directory.Exists(Path.GetDirectoryName(target)))
                throw new DirectoryNotFoundException("The folder of " + fileUrl + " does not exist on the site");
            bool exists = File.Exists(target);
            if (exists && uploadType == UploadType.CreateNew)
                throw new IOException("File " + fileUrl + " already exists");
            var record = new FileRecord { Library = lib.Name, Version = 1 };
            if (exists && uploadType == UploadType.CreateNewVersion)
                record.Version = readRecord(target).Version + 1;
            if (metadata != null)
                record.Merge(site, lib, (MetadataCollection)metadata);
            File.Copy(localFile, target, true);
            writeRecord(target, record);
        }

        /// <summary>
        /// Rewrites the given field values of a file; its other values stay.
        /// </summary>
        public void UpdateMetadata(string libraryName, string fileUrl, IMetadataCollection metadata, UploadType uploadType)
        {
            var site = load();
            var lib = library(site, libraryName);
            string target = existingFile(fileUrl);
            var record = readRecord(target);
            record.Library = lib.Name;
            record.Merge(site, lib, (MetadataCollection)metadata);
            writeRecord(target, record);
        }

        /// <summary>
        /// The field values of a file as they were written, taxonomy and lookup values by their names.
        /// </summary>
        public IMetadataCollection DownloadFileMetadata(string fileUrl)
        {
            var site = load();
            var record = readRecord(existingFile(fileUrl));
            var result = new MetadataCollection();
            result.SetContentType(record.ContentType);
            if (record.ContentType == null)
                return result;
            var contentType = library(site, record.Library).ContentTypes.First(c => c.Name == record.ContentType);
            foreach (var item in record.Fields)
            {
                string value = item.Value;
                if (item.Ids != null)
                {
                    var field = contentType.Field(item.Name);
                    Func<string, string> name;
                    if (field.Type == MetadataFieldType.mftLookup)
                    {
                        var values = lookupValues(site, field.LookupList, field.LookupField);
                        name = id => values.First(v => v.Id.ToString() == id).Value;
                    }
                    else
                    {
                        var terms = termSet(site, field.TermSet).Terms;
                        name = id => terms.First(t => t.Id == id).Name;
                    }
                    value = string.Join(";", item.Ids.Select(name));
                }
                result.Add(item.Name, value, item.Type);
            }
            return result;
        }

        public void RemoveFile(string fileUrl)
        {
            load();
            string target = existingFile(fileUrl);
            File.Delete(target);
            File.Delete(recordPath(target));
        }

        string siteFolder()
        {
            if (string.IsNullOrEmpty(serverUrl))
                throw new InvalidOperationException("No SharePoint server URL is set");
            string folder = serverUrl.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(serverUrl).LocalPath : serverUrl;
            return Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar);
        }

        SiteDefinition load()
        {
            string folder = siteFolder();
            if (!Directory.Exists(folder))
                throw new DirectoryNotFoundException("SharePoint site " + serverUrl + " not found: there is no folder " + folder);
            string definition = Path.Combine(folder, DefinitionFile);
            if (!File.Exists(definition))
                throw new FileNotFoundException("SharePoint site " + serverUrl + " has no definition: " + definition + " is missing", definition);
            return JsonConvert.DeserializeObject<SiteDefinition>(File.ReadAllText(definition), new FieldConverter());
        }

        static Library library(SiteDefinition site, string name)
        {
            return site.Libraries.FirstOrDefault(l => l.Name == name)
                ?? throw new InvalidOperationException("Document library " + name + " does not exist on the site");
        }

        /// <summary>
        /// A full URL of the site, or a path relative to the site, as a path in the site folder.
        /// </summary>
        string localPath(string url)
        {
            url = url.Replace('\\', '/');
            if (url == serverUrl || url.StartsWith(serverUrl + "/"))
                url = url.Substring(serverUrl.Length);
            string relative = url.Trim('/').Replace('/', Path.DirectorySeparatorChar);
            return relative.Length == 0 ? siteFolder() : Path.Combine(siteFolder(), relative);
        }

        string existingFile(string fileUrl)
        {
            string target = localPath(fileUrl);
            if (!File.Exists(target))
                throw new FileNotFoundException("File " + fileUrl + " does not exist on the site", fileUrl);
            return target;
        }

        static string recordPath(string file)
        {
            return Path.Combine(Path.GetDirectoryName(file), "." + Path.GetFileName(file) + ".fields.json");
        }

        static FileRecord readRecord(string file)
        {
            string path = recordPath(file);
            return File.Exists(path) ? JsonConvert.DeserializeObject<FileRecord>(File.ReadAllText(path)) : new FileRecord { Version = 1 };
        }

        static void writeRecord(string file, FileRecord record)
        {
            File.WriteAllText(recordPath(file), JsonConvert.SerializeObject(record, Formatting.Indented));
        }
    }

    class Items<T> : IDocumentLibraries, IContentTypes, IFields, IFSObjects
    {
        readonly List<T> items;

        public Items(IEnumerable<T> items)
        {
            this.items = items.ToList();
        }

        public int Count()
        {
            return items.Count;
        }

        public T Item(int index)
        {
            return items[index];
        }

        IDocumentLibrary IDocumentLibraries.Item(int index) { return (IDocumentLibrary)Item(index); }
        IContentType IContentTypes.Item(int index) { return (IContentType)Item(index); }
        IField IFields.Item(int index) { return (IField)Item(index); }
        IFSObject IFSObjects.Item(int index) { return (IFSObject)Item(index); }
    }

    class MetadataItem : IMetadataCollectionItem
    {
        public string Name;
        public string Value;
        public MetadataFieldType Type;
        public string[] Ids;

        string IMetadataCollectionItem.Name() { return Name; }
        string IMetadataCollectionItem.Value() { return Value; }
        MetadataFieldType IMetadataCollectionItem.Type() { return Type; }
    }

    class FileRecord : MetadataCollection
    {
        public string Library;
        public int Version;

        /// <summary>
        /// Takes the content type and field values of metadata, each field checked against the
        /// content type of the library.
        /// </summary>
        public void Merge(SiteDefinition site, Library library, MetadataCollection metadata)
        {
            var contentType = library.ContentTypes.FirstOrDefault(c => c.Name == metadata.ContentType)
                ?? throw new InvalidOperationException("Content type " + metadata.ContentType + " does not exist in document library " + library.Name);
            if (ContentType != contentType.Name)
                Fields.Clear();
            ContentType = contentType.Name;
            foreach (var item in metadata.Fields)
            {
                if (contentType.Field(item.Name) == null)
                    throw new InvalidOperationException("Field " + item.Name + " does not exist in content type " + contentType.Name);
                int index = Fields.FindIndex(f => f.Name == item.Name);
                if (index < 0)
                    Fields.Add(item);
                else
                    Fields[index] = item;
            }
        }
    }

    class FSObject : IFSObject
    {
        readonly string url;

        public FSObject(string url)
        {
            this.url = url;
        }

        public string Url()
        {
            return url;
        }
    }

    class SiteDefinition
    {
        public List<Library> Libraries = new List<Library>();
        public List<TermSet> TermSets = new List<TermSet>();
        public List<LookupList> LookupLists = new List<LookupList>();
    }

    class Library : IDocumentLibrary
    {
        public Guid Id;
        public string Name;
        public string StartingFolder;
        public bool Versioning;
        public List<ContentType> ContentTypes = new List<ContentType>();

        Guid IDocumentLibrary.Id() { return Id; }
        public string ExternalName() { return Name; }
        public string StartingUrl() { return StartingFolder; }
    }

    class ContentType : IContentType
    {
        public string Name;
        public List<FieldDefinition> Fields = new List<FieldDefinition>();

        public string GetName() { return Name; }
        IFields IContentType.Fields() { return new Items<FieldDefinition>(Fields); }

        /// <summary>
        /// The field of that display or internal name, or null.
        /// </summary>
        public FieldDefinition Field(string name)
        {
            return Fields.FirstOrDefault(f => f.DisplayName == name) ?? Fields.FirstOrDefault(f => f.InternalName == name);
        }
    }

    class FieldDefinition : IField
    {
        public string InternalName { get; set; }
        public string DisplayName { get; set; }
        public MetadataFieldType Type { get; set; }
        public Guid TermSet { get; set; }
        public Guid LookupList { get; set; }
        public string LookupField { get; set; }

        string IField.ExternalName { get { return DisplayName; } }
    }

    class TaxonomyFieldDefinition : FieldDefinition, ITaxonomyField
    {
        public Guid TermSetId { get { return TermSet; } }
    }

    class LookupFieldDefinition : FieldDefinition, ILookupField
    {
        public Guid LookupListGuid { get { return LookupList; } }
        public string LookupFieldInternalName { get { return LookupField; } }
    }

    /// <summary>
    /// Reads a field of the definition as the kind of field that its type names.
    /// </summary>
    class FieldConverter : JsonConverter
    {
        public override bool CanWrite { get { return false; } }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(FieldDefinition);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var json = JObject.Load(reader);
            var type = json["Type"]?.ToObject<MetadataFieldType>() ?? MetadataFieldType.mftString;
            FieldDefinition field = type == MetadataFieldType.mftTaxonomyFieldType ? new TaxonomyFieldDefinition()
                : type == MetadataFieldType.mftLookup ? new LookupFieldDefinition() : new FieldDefinition();
            serializer.Populate(json.CreateReader(), field);
            return field;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }

    class TermSet : ITaxonomyTermSet
    {
        public Guid Id;
        public string Name;
        public List<Term> Terms = new List<Term>();

        IEnumerable<ITaxonomyTerm> ITaxonomyTermSet.Terms { get { return Terms; } }
    }

    class Term : ITaxonomyTerm
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    class LookupList
    {
        public Guid Id;
        public string Name;
        public List<LookupItem> Items = new List<LookupItem>();
    }

    class LookupItem
    {
        public int Id;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
    }

    class LookupValues : List<ILookupValue>, ILookupValueCollection
    {
    }

    class LookupValue : ILookupValue
    {
        public int Id { get; set; }
        public string Value { get; set; }
    }
}
