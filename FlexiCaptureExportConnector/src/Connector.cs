/*
 * Declares the contract for an export connector: it configures itself through a culture, a
 * settings string and a settings dialog, and handles files addressed by a remote path, each
 * carrying a set of named, typed fields described by the small value types below.
 */
using System.Collections.Generic;

namespace FlexiCaptureExportConnector
{
	public interface IExportConnector
	{
		void SetCulture(string culture);
		string Name();
		string ShowSettingsDialog(string initialSettings = null);
		void SetSettings(string settings);
		string ConnectionInfo();
		IEnumerable<FieldDescription> FieldDescriptions();

		/// <summary>
		/// fields defaults to null, so a file can be added without any field values.
		/// </summary>
		string AddFile(string localPath, string remotePath, IEnumerable<Field> fields = null);
		void RemoveFile(string remotePath);
		void SetFileFields(string remotePath, IEnumerable<Field> fields);
		IEnumerable<Field> GetFileFields(string remotePath);
	}

	public struct FieldDescription
	{
		public string InternalName { get; set; }
		public string DisplayName { get; set; }
		public FieldType Type { get; set; }

		public FieldDescription(string internalName, string displayName, FieldType type)
		{
			InternalName = internalName;
			DisplayName = displayName;
			Type = type;
		}
	}

	public enum FieldType
	{
		/// <summary>
		/// Unknown is the first member, so it is the value of Type in a default FieldDescription or
		/// Field.
		/// </summary>
		Unknown,
		Boolean,
		Choice,
		Currency,
		DateTime,
		Number,
		MultiLine,
		SingleLine,
		Lookup,
		Taxonomy
	}

	public struct Field
	{
		public string Name { get; set; }
		/// <summary>
		/// Values are held as strings whatever the Type.
		/// </summary>
		public string Value { get; set; }
		public FieldType Type { get; set; }

		public Field(string name, string value, FieldType type)
		{
			Name = name;
			Value = value;
			Type = type;
		}
	}
}
