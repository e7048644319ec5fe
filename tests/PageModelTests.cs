/*
 * Checks the starting state of the page models: lists start empty, messages start as empty
 * strings, and some records, headers and columns start null, while values given through
 * initialisers or the constructor read back. A second test reads each report page's StartDate and
 * EndDate display format through MVC metadata and expects month/day/year.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Mvc;
using Xunit;

namespace ca.PriveRen.HyCropScout.Common.Tests
{
    public class PageModelTests
    {
        [Fact]
        public void PageModelsStartReadyForAPage()
        {
            RecordListModel list = new RecordListModel { ddlClients = new[] { new SelectListItem { Text = "Acme", Value = "1", Selected = true } } };
            Assert.Empty(list.RecordList);
            Assert.Equal("", list.Message);
            // A new list model has neither the client nor the admin flag set.
            Assert.False(list.IsClient || list.IsAdmin);
            Assert.Equal("Acme", Assert.Single(list.ddlClients).Text);

            RecordEditModel edit = new RecordEditModel();
            Assert.Null(edit.Record);
            Assert.Empty(edit.RecordList);
            Assert.Equal("", edit.Message);

            RecordDisplayModel display = new RecordDisplayModel();
            Assert.Null(display.Record);
            Assert.Equal("", display.Message);

            RecordDisplayItem record = new RecordDisplayItem();
            // Contact info and its mailing address are built with the record, so these nested
            // reads need no null checks.
            Assert.Equal("", record.ContactInfo.MailingAddress.Postal);
            Assert.Equal("", record.ContactInfo.Email);
            Assert.Empty(record.Photos);
            Assert.NotNull(record.Bin);
            Assert.NotNull(record.HerbicideDrift);
            // Unlike Bin and HerbicideDrift, soil test results start null.
            Assert.Null(record.SoilTestResults);

            ScoutListModel scouts = new ScoutListModel();
            Assert.Empty(scouts.ScoutList);
            Assert.Empty(scouts.ScoutBundles);
            Assert.Equal("", scouts.Message);

            DataReportsModel reports = new DataReportsModel { ddlCategories = new List<SelectListItem> { new SelectListItem { Text = "Hybrid", Value = "2" } } };
            Assert.Equal("", reports.filterClient);
            Assert.Equal("", reports.filterCategory);
            Assert.Empty(reports.recIdList);
            Assert.Null(reports.RecordList);

            // Report name, record numbers and client are asserted back, and Columns is not set by
            // the constructor.
            CustomerReportModel customer = new CustomerReportModel("Weekly", new List<int> { 4 }, new DateTime(2020, 1, 1), new DateTime(2020, 2, 1), "Hybrid", "Acme");
            Assert.Equal("", customer.Message);
            Assert.Equal("Weekly", customer.RepName);
            Assert.Equal(new[] { 4 }, customer.RecIdList);
            Assert.Equal("Acme", customer.FilterClient);
            Assert.Null(customer.Columns);

            // The history page takes the staff catalogue and the settings page the customer one;
            // only their null header and message are checked.
            HistoryModel history = new HistoryModel { Columns = ColumnHelper.buildColumns(), Records = new List<RecordDisplayItem> { record } };
            Assert.Null(history.Header);
            HistorySettingsModel settings = new HistorySettingsModel { Columns = ColumnHelper.buildCustomerColumns() };
            Assert.Null(settings.Message);

            Assert.Empty(new PesticideModel().Products);
        }

        [Fact]
        public void PageDatesDisplayAsMonthDayYear()
        {
            DateTime date = new DateTime(2020, 7, 15);
            foreach (Type page in new[] { typeof(HistorySettingsModel), typeof(DataReportsModel), typeof(CustomerReportModel) })
            {
                foreach (string property in new[] { "StartDate", "EndDate" })
                {
                    // The date accessor supplies the value, and the format comes from the
                    // property's attributes on the page type.
                    string format = ModelMetadataProviders.Current.GetMetadataForProperty(() => date, page, property).DisplayFormatString;
                    // Formatting with the invariant culture keeps slashes as separators, so July
                    // 15 2020 gives 07/15/2020 whatever the machine's culture.
                    Assert.Equal("07/15/2020", string.Format(CultureInfo.InvariantCulture, format, date));
                }
            }
        }
    }
}
