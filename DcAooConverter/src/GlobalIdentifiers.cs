/*
 * Keeps the GUID strings used by the Guid attributes of the COM interface, class and enum in one
 * place, so their registered identities stay fixed.
 */
namespace DcAooConverter
{
    internal static class GlobalIdentifiers
    {
        internal const string LIBID_DcAooConverter = "FC12E384-661F-4997-99B2-47F372F4FEAA";
        internal const string IID_IAooConverter = "FC129364-5C7C-41E5-91F7-BE3389C74A75";
        internal const string CLSID_AooConverter = "FC1216B5-C452-4AD1-8EEE-E21E30E6F84B";
        internal const string ENUMID_AooDocumentType = "FC12963B-1D4F-47F0-88EF-B5C3307C6194";
    }
}
