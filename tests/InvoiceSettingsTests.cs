/*
 * Tests InvoiceSettings against one inline XML document, which is parsed again for each test. It
 * covers tax rates chosen by country and date, their text form, the check of a rate against the
 * rates in force, and the reasons and custom-reason flag of a document status.
 */
using System;
using System.Text;
using Torlatix.InvoiceSettingsSupport;
using Xunit;

namespace Tests
{
    public class InvoiceSettingsTests
    {
        /// <summary>
        /// The German taxes cover the edge cases: one rate without a StartDate, one without an
        /// EndDate, one with neither that applies on every date, and a tax without a Percentage
        /// that never appears in results. One country code contains an apostrophe, and "maybe" and
        /// the missing "Rejected" value test the custom-reason default.
        /// </summary>
        const string Xml = @"<InvoiceSettings xmlns='http://www.torlatix.com/InvoiceSettings/v1'>
  <Countries>
    <Country Alpha2='DE'><Amount><Taxes>
      <Tax><Percentage>19</Percentage><EndDate>2020-06-30</EndDate></Tax>
      <Tax><Percentage>16</Percentage><StartDate>2020-07-01</StartDate><EndDate>2020-12-31</EndDate></Tax>
      <Tax><Percentage>19</Percentage><StartDate>2021-01-01</StartDate></Tax>
      <Tax><Percentage>7.5</Percentage></Tax>
      <Tax><StartDate>2000-01-01</StartDate></Tax>
    </Taxes></Amount></Country>
    <Country Alpha2=""O'K""><Amount><Taxes><Tax><Percentage>3</Percentage></Tax></Taxes></Amount></Country>
  </Countries>
  <DocumentStatus>
    <StatusValues>
      <StatusValue Name='Valid'><IsCustomReasonAllowed>false</IsCustomReasonAllowed></StatusValue>
      <StatusValue Name='Exception'><IsCustomReasonAllowed>maybe</IsCustomReasonAllowed></StatusValue>
    </StatusValues>
    <StatusReasons>
      <StatusReason><StatusValue Name='Valid'/><Description>Checked</Description></StatusReason>
      <StatusReason><StatusValue Name='Rejected'/><Description>Duplicate</Description></StatusReason>
      <StatusReason><StatusValue Name='Valid'/><Description>Approved</Description></StatusReason>
    </StatusReasons>
  </DocumentStatus>
</InvoiceSettings>";

        readonly InvoiceSettings settings = new InvoiceSettings(Encoding.UTF8.GetBytes(Xml));

        double[] rates(string country, string date)
        {
            return settings.GetTaxRatesForCountry(country, DateTime.Parse(date));
        }

        [Fact]
        public void TaxRatesFollowTheDateRange()
        {
            // Both ends of a range are inclusive: 2020-06-30 is still the last day of 19 and
            // 2020-07-01 already the first of 16; the undated 7.5 always follows, in document
            // order.
            Assert.Equal(new[] { 19, 7.5 }, rates("DE", "2020-06-30"));
            Assert.Equal(new[] { 16, 7.5 }, rates("DE", "2020-07-01"));
            Assert.Equal(new[] { 16, 7.5 }, rates("DE", "2020-12-31"));
            Assert.Equal(new[] { 19, 7.5 }, rates("DE", "2021-01-01"));
            Assert.Equal("16, 7.5", InvoiceSettings.FormatTaxRates(rates("DE", "2020-12-31")));
        }

        [Fact]
        public void OpenEndedDatesUnknownCountriesAndQuotedCodes()
        {
            // A missing StartDate reaches back to any earlier date, and a missing EndDate forward
            // to any later one.
            Assert.Equal(new[] { 19, 7.5 }, rates("DE", "1900-01-01"));
            Assert.Equal(new[] { 19, 7.5 }, rates("DE", "2999-12-31"));
            // An unknown country yields an empty array, which formats as an empty string.
            Assert.Empty(rates("FR", "2021-01-01"));
            Assert.Equal("", InvoiceSettings.FormatTaxRates(rates("FR", "2021-01-01")));
            Assert.Equal(new double[] { 3 }, rates("O'K", "2021-01-01"));
        }

        [Fact]
        public void RateCheck()
        {
            var inForce = rates("DE", "2020-08-01");
            // The comparison allows a tiny difference, since 16.0000000001 passes while 16.001
            // fails; 19 fails because it is not in force in August 2020.
            Assert.True(settings.IsTaxRateAppropriate(16.0000000001, inForce));
            Assert.True(settings.IsTaxRateAppropriate(7.5, inForce));
            Assert.False(settings.IsTaxRateAppropriate(19, inForce));
            Assert.False(settings.IsTaxRateAppropriate(16.001, inForce));
        }

        [Fact]
        public void ReasonsOfAStatusAndCustomReasonDefault()
        {
            // Reasons come in document order and only for the named status; a status with no
            // reasons yields an empty result.
            Assert.Equal(new[] { "Checked", "Approved" }, settings.GetReasonsForStatus("Valid"));
            Assert.Empty(settings.GetReasonsForStatus("Exception"));
            Assert.False(settings.IsCustomReasonAllowed("Valid"));
            // "false" forbids custom reasons, while "maybe" counts as allowed, as does "Rejected",
            // which has a reason but no StatusValue entry.
            Assert.True(settings.IsCustomReasonAllowed("Exception"));
            Assert.True(settings.IsCustomReasonAllowed("Rejected"));
        }
    }
}
