/*
 * Implements the export connector interface on top of the SharePoint connector wrapper.
 * SetSettings must succeed first: it parses JSON settings, opens the connection, resolves the
 * library by id or name, checks that the content type exists, and stores the folder and add-file
 * mode; any failure resets all state and rethrows. AddFile builds a target path under the root
 * folder, creates that folder, picks a free name unless overwriting or versioning, and uploads
 * with metadata built from the given fields. Field types are translated both ways, and taxonomy
 * and lookup values are resolved to ids.
 */
using System;
using FlexiCaptureExportConnector;
using System.Collections;
using System.Collections.Generic;
using SPConnectorLib;
using System.Windows.Forms;

namespace ExportConnectorSharePoint
{
	public class SharePointExportConnector : IExportConnector
	{
		/// <summary>
		/// External name of the resolved library; null until SetSettings succeeds, which
		/// ConnectionInfo treats as not configured.
		/// </summary>
		string libraryName;
		string contentTypeName;
		string rootFolder;
		/// <summary>
		/// Decides in generateUniqueFileName whether an existing name is reused or a numbered name
		/// is chosen.
		/// </summary>
		UploadType uploadType;
		/// <summary>
		/// Replaced by a fresh instance in reset, so a failed SetSettings drops any connection set
		/// up before the failure.
		/// </summary>
		private SPConnectorWrapper spConnector = new SPConnectorWrapper();

		public SharePointExportConnector()
		{
			reset();
		}

        /// <summary>
        /// Sets formatting and UI culture for the calling thread only; an unknown culture name
        /// makes the CultureInfo constructor throw.
        /// </summary>
        public void SetCulture(string culture)
        {
			var currentCulture = new System.Globalization.CultureInfo(culture);

			System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = currentCulture;
		}

		public string Name()
		{
			return Resources.ConnectorName;
		}

		public string ShowSettingsDialog(string initialSettings)
		{
			return SharePointDialog.ShowDialog(initialSettings);
		}

		public void SetSettings(string settingsString)
		{
			try
			{
				// FromJson falls back to empty settings on bad JSON, so the checks below report
				// the missing values instead of a parse error.
				var settings = SharePointSettings.FromJson(settingsString);

				// The connection must be set before the library lookup, which queries the server.
				spConnector.SetConnection(settings.Connection);

				setLibraryName(settings?.Library);

				contentTypeName = settings?.ContentTypeName;
				// Called only for validation: it throws if the name is empty or not among the
				// library's content types, and its result is discarded.
				getContentType();

				rootFolder = settings?.Folder;
				checkDefined(rootFolder, "Folder");

				// An unknown mode leaves uploadType as it was before this call.
				setUploadType(settings.AddFileMode);
			}
			catch (Exception)
			{
				// Clears every configured value so the connector is not left half configured, then
				// rethrows the original exception.
				reset();
				throw;
			}
		}

		public string ConnectionInfo()
		{
			return libraryName == null ? null : spConnector.GetSiteFullUrl();
		}

		public IEnumerable<FieldDescription> FieldDescriptions()
		{
			// Throws if no content type is configured or it cannot be found in the library.
			var contentType = getContentType();
			var result = new List<FieldDescription>();
			for (var n = 0; n < contentType.Fields().Count(); n++)
			{
				var field = contentType.Fields().Item(n);
				result.Add(new FieldDescription(field.InternalName, field.ExternalName, ConvertToFcFieldType(field.Type)));
			}

			return result;
		}

		public string AddFile(string localPath, string remotePath, IEnumerable<Field> fields)
		{
			// Computing the unique name also creates the target folder, so it must run before the
			// upload.
			string fileUrl = PathTools.MergePath(spConnector.GetSiteFullUrl(), generateUniqueFileName(remotePath));
			// With null fields, null metadata is passed to the upload.
			spConnector.UploadFile(localPath, fileUrl, libraryName, uploadType, createSPMetadataCollection(fields));
			return fileUrl;
		}

		public void RemoveFile(string remotePath)
		{
			spConnector.RemoveFile(remotePath);
		}

		public void SetFileFields(string remotePath, IEnumerable<Field> fields)
		{
			spConnector.UpdateMetadata(libraryName, remotePath, createSPMetadataCollection(fields), uploadType);
		}

		public IEnumerable<Field> GetFileFields(string remotePath)
		{
			var fc_fields = new List<Field>();

			IMetadataCollection spMetadataCollection = spConnector.DownloadFileMetadata(remotePath);
			for (var n = 0; n < spMetadataCollection.Count(); n++)
			{
				var item = spMetadataCollection.Item(n);
				fc_fields.Add(new Field(item.Name(), item.Value(), ConvertToFcFieldType(item.Type())));
			}

			return fc_fields;
		}

		private void reset()
		{
			spConnector = new SPConnectorWrapper();
			libraryName = null;
			contentTypeName = null;
			rootFolder = null;
			uploadType = UploadType.CreateNew;
		}

		/// <summary>
		/// Null and empty both count as missing; the message names the setting.
		/// </summary>
		private void checkDefined(string value, string valueName)
		{
			if (string.IsNullOrEmpty(value))
			{
				throw new Exception(string.Format(Resources.ErrUndefinedValue, valueName));
			}
		}

		private void setLibraryName(Library library)
		{
			// Cleared first so a failed lookup leaves no stale name behind.
			libraryName = null;
			// A non-empty id takes precedence; the name is used only when the id is empty. Either
			// way the stored value is the matched library's external name.
			if (library != null && library.Id != Guid.Empty)
			{
				libraryName = findLibrary((lib) => lib.Id() == library.Id)?.ExternalName();
				if (libraryName == null)
				{
					throw new Exception(string.Format(Resources.ErrLibraryIdNotFound, library.Id.ToString()));
				}
			}
			else if (library != null && library.Name != null)
			{
				libraryName = findLibrary((lib) => lib.ExternalName() == library.Name)?.ExternalName();
				if (libraryName == null)
				{
					throw new Exception(string.Format(Resources.ErrLibraryNameNotFound, library.Name));
				}
			}

			// Reached with null when Library is absent or has neither id nor name, which raises
			// the undefined-value error.
			checkDefined(libraryName, "Library");
		}

		/// <summary>
		/// Linear scan over the server's libraries; returns the first one the predicate accepts, or
		/// null.
		/// </summary>
		private IDocumentLibrary findLibrary(Predicate<IDocumentLibrary> predicate)
		{
			IDocumentLibraries spLibraries = spConnector.GetDocumentLibraries();
			for (var n = 0; n < spLibraries.Count(); n++)
			{
				var current = spLibraries.Item(n);
				if (predicate(current))
				{
					return current;
				}
			}
			return null;
		}

		/// <summary>
		/// Queries the server on each call and matches the name with case-sensitive string
		/// equality.
		/// </summary>
		private IContentType getContentType()
		{
			checkDefined(contentTypeName, "ContentTypeName");
			IContentTypes spColl = spConnector.GetListContentTypes(libraryName);
			for (var n = 0; n < spColl.Count(); n++)
			{
				var ct = spColl.Item(n);
				if (ct.GetName() == contentTypeName)
				{
					return ct;
				}
			}

			throw new Exception(string.Format(Resources.ErrContentTypeNotFound, contentTypeName, libraryName));
		}

		private void setUploadType(AddFileMode addFileMode)
		{
			switch (addFileMode)
			{
				default:
					return;
				case AddFileMode.CreateNew:
					uploadType = UploadType.CreateNew;
					break;
				case AddFileMode.Overwrite:
					uploadType = UploadType.Overwrite;
					break;
				case AddFileMode.IncrementVersion:
					uploadType = UploadType.CreateNewVersion;
					break;
			}
		}

		/// <summary>
		/// Null fields give null rather than an empty collection.
		/// </summary>
		private IMetadataCollection createSPMetadataCollection(IEnumerable<Field> fields)
		{
			if (fields == null)
			{
				return null;
			}

			var spMetadataCollection = new MetadataCollection();
			spMetadataCollection.SetContentType(contentTypeName);
			var factory = new ObjectFactory();
			foreach (var field in fields)
			{
				// Empty values skip taxonomy and lookup resolution and are added as plain values
				// with the converted type.
				if (string.IsNullOrEmpty(field.Value))
				{
					spMetadataCollection.Add(field.Name, field.Value, ConvertFromFcFieldType(field.Type));
					continue;
				}

				// Taxonomy values are split on ';' and each non-empty part must exactly match a
				// term name in the field's term set; for example "A;;B" yields the ids of terms A
				// and B, and one unknown part fails the whole field.
				if (field.Type == FlexiCaptureExportConnector.FieldType.Taxonomy)
				{
					var ct = getContentType();
					ITaxonomyField fieldDescr = null;
					for (var n = 0; n < ct.Fields().Count(); n++)
					{
						var item = ct.Fields().Item(n);
						if (item.ExternalName == field.Name)
						{
							// If the matching field is not a taxonomy field, the cast gives null,
							// and this is reported below as an invalid field.
							fieldDescr = item as ITaxonomyField;
							break;
						}
					}

					if (fieldDescr == null)
					{
						throw new Exception(string.Format(Resources.ErrInvalidField, field.Name));
					}

					ITaxonomyTermSet termSet = spConnector.GetTaxonomyTermSet(fieldDescr.TermSetId);
						string[] taxonomyFieldValues = field.Value.Split(';');
					var termIds = new List<string>();
					foreach (var taxonomyFieldValue in taxonomyFieldValues)
					{
						if (string.IsNullOrEmpty(taxonomyFieldValue))
						{
							continue;
						}
						string termId = "";
						foreach (var term in termSet.Terms)
						{
							if (term.Name == taxonomyFieldValue)
							{
								termId = term.Id;
								break;
							}
						}
						if (string.IsNullOrEmpty(termId))
						{
							throw new Exception(string.Format(Resources.ErrInvalidFieldValue, field.Value, field.Name));
						}
						termIds.Add(termId);
					}
					var taxMetaCollection = factory.CreateTaxonomyMetadataCollectionItem(field.Name, termIds.ToArray());

					spMetadataCollection.Add(taxMetaCollection);
				}
				else if (field.Type == FlexiCaptureExportConnector.FieldType.Lookup)
				{
					var ct = getContentType();
					ILookupField fieldDescr = null;
					for (var n = 0; n < ct.Fields().Count(); n++)
					{
						var item = ct.Fields().Item(n);
						if (item.ExternalName == field.Name)
						{
							fieldDescr = item as ILookupField;
							break;
						}
					}

					if (fieldDescr == null)
					{
						throw new Exception(string.Format(Resources.ErrInvalidField, field.Name));
					}

					ILookupValueCollection lookupCollection = spConnector.GetLookupValues(fieldDescr.LookupListGuid, fieldDescr.LookupFieldInternalName);
					string[] lookupFieldValues = field.Value.Split(';');
					var lookupIds = new List<int>();
					foreach (var lookupFieldValue in lookupFieldValues)
					{
						if (string.IsNullOrEmpty(lookupFieldValue))
						{
							continue;
						}
						// Stays -1 when no lookup value matches, which the check below turns into
						// an error.
						int lookupId = -1;
						foreach (ILookupValue lookupVal in lookupCollection)
						{
							if (lookupVal.Value == lookupFieldValue)
							{
								lookupId = lookupVal.Id;
								break;
							}
						}
						if (lookupId < 0)
						{
							throw new Exception(string.Format(Resources.ErrInvalidFieldValue, field.Value, field.Name));
						}
						lookupIds.Add(lookupId);
					}
					var lookupMetaCollection = factory.CreateLookupMetadataCollectionItem(field.Name, lookupIds.ToArray());
					spMetadataCollection.Add(lookupMetaCollection);
				}
				else
				{
					spMetadataCollection.Add(field.Name, field.Value, ConvertFromFcFieldType(field.Type));
				}
			}

			return spMetadataCollection;
		}

		/// <summary>
		/// Returns the remote path under rootFolder, with backslashes in the directory part turned
		/// into '/'.
		/// </summary>
		private string generateUniqueFileName(string remotePath)
		{
			string nameInSp = System.IO.Path.GetFileName(remotePath);
			// Example: rootFolder "Docs" and remotePath "a\b\x.pdf" merge "Docs" with "a/b", and
			// the file name is "x.pdf".
			string targetFolder = PathTools.MergePath(rootFolder, System.IO.Path.GetDirectoryName(remotePath).Replace('\\', '/'));
			spConnector.CreateFolder(targetFolder, true);

			// Overwrite and new-version modes keep the given name even if a file with that name
			// already exists.
			if (uploadType == UploadType.Overwrite || uploadType == UploadType.CreateNewVersion)
			{
				return PathTools.MergePath(targetFolder, nameInSp);
			}

			// Collects the leaf names of folders and files already in the target folder.
			IFSObjects fsObjects = spConnector.GetFSObjects(targetFolder, FSObjectType.httpCDFolderOrFile, "", false);
			var existingNames = new HashSet<string>();
			for (int i = 0; i < fsObjects.Count(); i++)
			{
				existingNames.Add(PathTools.LeafPart(fsObjects.Item(i).Url()));
			}

			string name = System.IO.Path.GetFileNameWithoutExtension(nameInSp);
			string ext = System.IO.Path.GetExtension(nameInSp);
			// Numbering starts at 2: if x.pdf and x_2.pdf exist, the result is x_3.pdf. Names are
			// compared case-sensitively by the HashSet's default comparer.
			int num = 2;
			while (existingNames.Contains(nameInSp))
			{
				nameInSp = string.Format("{0}_{1}{2}", name, num, ext);
				++num;
			}

			return PathTools.MergePath(targetFolder, nameInSp);
		}

		/// <summary>
		/// Several library types collapse into one: int and real both become Number, and the two
		/// date types both become DateTime.
		/// </summary>
		public static FlexiCaptureExportConnector.FieldType ConvertToFcFieldType(MetadataFieldType type)
		{
			switch (type)
			{
				case MetadataFieldType.mftString:
					return FlexiCaptureExportConnector.FieldType.SingleLine;
				case MetadataFieldType.mftInt:
				case MetadataFieldType.mftReal:
					return FlexiCaptureExportConnector.FieldType.Number;
				case MetadataFieldType.mftDecimal:
					return FlexiCaptureExportConnector.FieldType.Currency;
				case MetadataFieldType.mftDataTime:
				case MetadataFieldType.mftDate:
					return FlexiCaptureExportConnector.FieldType.DateTime;
				case MetadataFieldType.mftBoolean:
					return FlexiCaptureExportConnector.FieldType.Boolean;
				case MetadataFieldType.mftChoice:
					return FlexiCaptureExportConnector.FieldType.Choice;
				case MetadataFieldType.mftLookup:
					return FlexiCaptureExportConnector.FieldType.Lookup;
				case MetadataFieldType.mftTaxonomyFieldType:
					return FlexiCaptureExportConnector.FieldType.Taxonomy;
				case MetadataFieldType.mftUser:
					return FlexiCaptureExportConnector.FieldType.Unknown;
				default:
					return FlexiCaptureExportConnector.FieldType.Unknown;
			};
		}

		/// <summary>
		/// Not an exact inverse of ConvertToFcFieldType: Number always maps to mftReal, DateTime to
		/// mftDate, MultiLine shares mftString, and Unknown or any other value becomes mftUser.
		/// </summary>
		public static MetadataFieldType ConvertFromFcFieldType(FlexiCaptureExportConnector.FieldType type)
		{
			switch (type)
			{
				case FlexiCaptureExportConnector.FieldType.SingleLine:
				case FlexiCaptureExportConnector.FieldType.MultiLine:
					return MetadataFieldType.mftString;
				case FlexiCaptureExportConnector.FieldType.Number:
					return MetadataFieldType.mftReal;
				case FlexiCaptureExportConnector.FieldType.Currency:
					return MetadataFieldType.mftDecimal;
				case FlexiCaptureExportConnector.FieldType.DateTime:
					return MetadataFieldType.mftDate;
				case FlexiCaptureExportConnector.FieldType.Boolean:
					return MetadataFieldType.mftBoolean;
				case FlexiCaptureExportConnector.FieldType.Choice:
					return MetadataFieldType.mftChoice;
				case FlexiCaptureExportConnector.FieldType.Lookup:
					return MetadataFieldType.mftLookup;
				case FlexiCaptureExportConnector.FieldType.Taxonomy:
					return MetadataFieldType.mftTaxonomyFieldType;
				case FlexiCaptureExportConnector.FieldType.Unknown:
				default:
					return MetadataFieldType.mftUser;
			};
		}
	}
}
