/*
 * Enums stored in the settings JSON by member name. The dialog relies on AddFileMode's numeric
 * order for list positions.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ExportConnectorSharePoint
{
    [JsonConverter(typeof(StringEnumConverter))]
    internal enum Authentication
    {
        Default,
        Custom,
        SharePointOnline
    }

    [JsonConverter(typeof(StringEnumConverter))]
    internal enum AddFileMode
    {
        CreateNew,
        Overwrite,
        IncrementVersion,
    }
}
