/*
 * Holds connector settings and converts them to and from JSON with Newtonsoft.Json. Correct
 * normalizes a Connection so that fields unused by the chosen modes are null and the used ones are
 * non-null.
 */
using FlexiCaptureExportConnector;
using Newtonsoft.Json;
using System;

namespace ExportConnectorSharePoint
{
	class Connection
	{
		public string ServerUrl { get; set; } = "";
		public Authentication Authentication { get; set; }
		public string UserDomain { get; set; }
		public string UserName { get; set; }
		public string UserPassword { get; set; }
		public bool UseProxy { get; set; }
		public string ProxyName { get; set; }
		public ushort ProxyPort { get; set; }
		public bool UseProxyCredentials { get; set; }
		public string ProxyLogin { get; set; }
		public string ProxyPassword { get; set; }

		public Connection MakeCopy()
		{
			// Shallow copy; every member is a string, enum or value type.
			return (Connection)MemberwiseClone();
		}

		public Connection Correct()
		{
			ServerUrl = ServerUrl ?? "";

			if (Authentication == Authentication.Default)
			{
				UserDomain = null;
				UserName = null;
				UserPassword = null;
			}
			else
			{
				UserDomain = UserDomain ?? "";
				UserName = UserName ?? "";
				UserPassword = UserPassword ?? "";
			}

			if (UseProxy)
			{
				ProxyName = ProxyName ?? "";
			}
			else
			{
				// Turning the proxy off also turns off proxy credentials, so the next block clears
				// login and password.
				UseProxyCredentials = false;
				ProxyName = null;
				ProxyPort = 0;
			}

			if (UseProxyCredentials)
			{
				ProxyLogin = ProxyLogin ?? "";
				ProxyPassword = ProxyPassword ?? "";
			}
			else
			{
				ProxyLogin = null;
				ProxyPassword = null;
			}

			return this;
		}
	}

	class Library
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
	}

	class SharePointSettings
	{
		public Connection Connection { get; set; } = new Connection();
		public Library Library { get; set; }
		public string ContentTypeName { get; set; }
		public string Folder { get; set; }
		public AddFileMode AddFileMode { get; set; }

		public string ToJson()
		{
			// Normalizes before writing, which changes this object's Connection.
			Connection = Connection.Correct();

			// Ignore omits values equal to their defaults, such as null strings, false flags and
			// ProxyPort 0.
			var serializationSettings = new JsonSerializerSettings()
			{ // https://www.newtonsoft.com/json/help/html/P_Newtonsoft_Json_JsonSerializerSettings_DefaultValueHandling.htm
				DefaultValueHandling = DefaultValueHandling.Ignore
			};

			return JsonConvert.SerializeObject(this, serializationSettings);
		}

		public static SharePointSettings FromJson(string jsonSettings)
		{
			try
			{
				// A JSON null literal becomes default settings; malformed or null input is caught
				// below and gives defaults too.
				var result = JsonConvert.DeserializeObject<SharePointSettings>(jsonSettings) ?? new SharePointSettings();
				result.Connection = result.Connection?.Correct() ?? new Connection();
				return result;
			}
			catch (Exception)
			{
				return new SharePointSettings();
			}
		}
	}
}
