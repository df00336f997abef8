/*
 * Joins and splits the parts of SharePoint URLs and folder paths, which use '/' as separator.
 */
namespace ExportConnectorSharePoint
{
    static class PathTools
    {
        /// <summary>
        /// Joins two parts with one '/'; an empty part adds nothing. "Docs/" and "/2024" give "Docs/2024".
        /// </summary>
        public static string MergePath(string first, string second)
        {
            if (string.IsNullOrEmpty(second))
                return first;
            if (string.IsNullOrEmpty(first))
                return second;
            return first.TrimEnd('/') + "/" + second.TrimStart('/');
        }

        /// <summary>
        /// The last name of a URL or folder path, a trailing '/' aside: "Docs/2024/" gives "2024".
        /// </summary>
        public static string LeafPart(string path)
        {
            string trimmed = path.TrimEnd('/');
            return trimmed.Substring(trimmed.LastIndexOf('/') + 1);
        }
    }
}
