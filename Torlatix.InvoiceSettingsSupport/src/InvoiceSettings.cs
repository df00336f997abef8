/*
 * Loads an invoice settings XML document from bytes and answers queries against it with
 * namespace-qualified XPath. The constructor parses the document once and registers the "inv"
 * prefix, which every query uses; string arguments are embedded in the XPath through
 * toXPathLiteral. GetTaxRatesForCountry yields the rates valid on a date, which callers can check
 * with IsTaxRateAppropriate and render with FormatTaxRates, while the status queries return reason
 * descriptions and whether a free-text reason is accepted.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Torlatix.InvoiceSettingsSupport
{
    public class InvoiceSettings
    {
        XmlDocument _xmlDocument;
        XmlNamespaceManager _namespaceManager;

        readonly string _namespace = "inv";
        /// <summary>
        /// Tolerance for matching rates, so a stored 19 still matches a computed 19.000000001.
        /// </summary>
        readonly double _doubleEps = 1e-8;
        readonly string _dateFormat = "yyyy-MM-dd";

        public InvoiceSettings(byte[] xmlTextAsByteArray)
        {
            Stream xmlStream = new MemoryStream(xmlTextAsByteArray);
            _xmlDocument = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities referenced by the
            // document.
            _xmlDocument.XmlResolver = null;
            _xmlDocument.Load(xmlStream);
            _namespaceManager = new XmlNamespaceManager(_xmlDocument.NameTable);
            // The prefix must be registered before any SelectNodes call, since every XPath below
            // qualifies each step with it.
            _namespaceManager.AddNamespace(_namespace, "http://www.torlatix.com/InvoiceSettings/v1");
        }

        public double[] GetTaxRatesForCountry(string countryCode, DateTime date)
        {
            List<double> foundTaxRates = new List<double>();
            string xpath = string.Format(CultureInfo.InvariantCulture,
                "/{0}:InvoiceSettings/{0}:Countries/{0}:Country[@Alpha2={1}]/{0}:Amount/{0}:Taxes/{0}:Tax",
                _namespace, toXPathLiteral(countryCode));
            foreach (XmlNode taxNode in _xmlDocument.SelectNodes(xpath, _namespaceManager))
            {
                XmlElement percentageNode = taxNode["Percentage"];
                // Tax entries without a Percentage child are ignored rather than treated as zero.
                if (percentageNode == null)
                    continue;
                double taxRate = double.Parse(percentageNode.InnerText, CultureInfo.InvariantCulture);
                XmlElement startDateNode = taxNode["StartDate"];
                // A missing or empty StartDate leaves the range open at the start, and likewise
                // EndDate at the end.
                DateTime startDate = DateTime.MinValue;
                if (startDateNode != null && startDateNode.InnerText.Length > 0)
                    startDate = DateTime.ParseExact(startDateNode.InnerText, _dateFormat, CultureInfo.InvariantCulture);
                XmlElement endDateNode = taxNode["EndDate"];
                DateTime endDate = DateTime.MaxValue;
                if (endDateNode != null && endDateNode.InnerText.Length > 0)
                {
                    endDate = DateTime.ParseExact(endDateNode.InnerText, _dateFormat, CultureInfo.InvariantCulture);
                    // EndDate is inclusive: moving the bound to midnight of the next day lets any
                    // time of day on the end date still pass the exclusive check below.
                    endDate = endDate.AddDays(1);
                }
                // The validity range is half-open, so a date equal to StartDate matches and one at
                // the shifted end bound does not.
                if (date >= startDate && date < endDate)
                    foundTaxRates.Add(taxRate);
            }
            return foundTaxRates.ToArray();
        }

        public bool IsTaxRateAppropriate(double taxRate, double[] countryTaxRates)
        {
            foreach (double countryTaxRate in countryTaxRates)
            {
                if (Math.Abs(taxRate - countryTaxRate) < _doubleEps)
                    return true;
            }
            return false;
        }

        public static string FormatTaxRates(double[] countryTaxRates)
        {
            string result = "";
            foreach (double taxRate in countryTaxRates)
            {
                if (result.Length > 0)
                    result += ", ";
                // Invariant culture keeps a dot as decimal separator, so rates 19 and 7.5 give
                // "19, 7.5".
                result += taxRate.ToString(CultureInfo.InvariantCulture);
            }
            return result;
        }


        public string[] GetReasonsForStatus(string statusName)
        {
            List<string> foundReasons = new List<string>();
            string xpath = string.Format(CultureInfo.InvariantCulture,
                "/{0}:InvoiceSettings/{0}:DocumentStatus/{0}:StatusReasons/{0}:StatusReason[{0}:StatusValue/@Name={1}]",
                _namespace, toXPathLiteral(statusName));
            foreach (XmlNode reasonNode in _xmlDocument.SelectNodes(xpath, _namespaceManager))
            {
                XmlElement descriptionNode = reasonNode["Description"];
                foundReasons.Add(descriptionNode.InnerText);
            }
            return foundReasons.ToArray();
        }

        public bool IsCustomReasonAllowed(string statusName)
        {
            string xpath = string.Format(CultureInfo.InvariantCulture,
                "/{0}:InvoiceSettings/{0}:DocumentStatus/{0}:StatusValues/{0}:StatusValue[@Name={1}]/{0}:IsCustomReasonAllowed",
                _namespace, toXPathLiteral(statusName));
            XmlNode isCustomReasonAllowedNode = _xmlDocument.SelectSingleNode(xpath, _namespaceManager);
            // A status with no IsCustomReasonAllowed element is treated as allowing a custom
            // reason.
            const bool defaultIsCustomReasonAllowed = true;
            if (isCustomReasonAllowedNode == null)
                return defaultIsCustomReasonAllowed;
            return convertXmlStringToBool(isCustomReasonAllowedNode.InnerText, defaultIsCustomReasonAllowed);
        }

        static bool convertXmlStringToBool(string text, bool defaultValue)
        {
            bool result;
            // TryParse accepts only "true" or "false" in any letter case, so XML forms such as "1"
            // fall back to the default.
            if (bool.TryParse(text, out result))
                return result;
            return defaultValue;
        }

        /// <summary>
        /// Builds an XPath string literal: single quotes when the value has no apostrophe, double
        /// quotes when it has no double quote, and otherwise concat, e.g. a'b"c becomes
        /// concat('a',"'",'b"c'). Null becomes an empty literal.
        /// </summary>
        static string toXPathLiteral(string value)
        {
            if (value == null)
                return "''";
            if (value.IndexOf('\'') < 0)
                return "'" + value + "'";
            if (value.IndexOf('"') < 0)
                return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
    }
}
