/*
 * Checks the two column catalogues that ColumnHelper builds and the way selectColumns marks
 * columns. The staff catalogue is tested for numbering, unchecked state, control names, client
 * visibility and labels taken from record properties. The customer catalogue is tested for
 * numbering and labels, and selection for repeats, unknown numbers and null or empty input.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ca.PriveRen.HyCropScout.Common.Tests
{
    public class ColumnHelperTests
    {
        /// <summary>
        /// Single throws if the number is missing or repeated, so each lookup also checks that
        /// column numbers are unique.
        /// </summary>
        private static ColumnModel Col(List<ColumnModel> cols, int id)
        {
            return cols.Single(c => c.Id == id);
        }

        [Fact]
        public void StaffCatalogueHas109NumberedUncheckedColumnsWithLabelsFromTheRecord()
        {
            List<ColumnModel> cols = ColumnHelper.buildColumns();

            // Ids must run 0 to 108 in list order, with no gaps.
            Assert.Equal(Enumerable.Range(0, 109), cols.Select(c => c.Id));
            Assert.DoesNotContain(cols, c => c.Checked || string.IsNullOrEmpty(c.ControlName));
            // Name split into words, at a capital that starts a word and not inside "OT".
            Assert.Equal("Latitude", Col(cols, 0).DisplayName);
            Assert.Equal("latitude", Col(cols, 0).ControlName);
            Assert.True(Col(cols, 0).IsClientViewable);
            Assert.Equal("Last Canola Crop - Year", Col(cols, 5).DisplayName);
            Assert.False(Col(cols, 5).IsClientViewable);
            Assert.Equal("Rogueing OT List", Col(cols, 55).DisplayName);
            // [Display(Name)] on the nested property, and paths through objects that are null.
            Assert.Equal("Volunteer Counts - Distance Walked (m)", Col(cols, 38).DisplayName);
            Assert.Equal("Parent Line Trim - Female - Date Trimmed", Col(cols, 45).DisplayName);
            Assert.Equal("Pollinator Placement - Leafcutter Bees - Total Number of Shelters Placed", Col(cols, 59).DisplayName);
            Assert.Equal(new[] { "Bin - Labelled", "Bin - Latitude", "Bin - Longitude" }, new[] { 78, 79, 80 }.Select(i => Col(cols, i).DisplayName));
            Assert.Equal("Soil - Phosphorus (kg's actual/ha)", Col(cols, 90).DisplayName);
            Assert.Equal("Soil - Type", Col(cols, 93).DisplayName);
            Assert.Equal("photos", Col(cols, 108).ControlName);
        }

        [Fact]
        public void CustomerCatalogueHas94NumberedColumns()
        {
            List<ColumnModel> cols = ColumnHelper.buildCustomerColumns();

            // The customer catalogue is numbered on its own from 0, so the same Id names a
            // different column than in the staff catalogue.
            Assert.Equal(Enumerable.Range(0, 94), cols.Select(c => c.Id));
            Assert.DoesNotContain(cols, c => c.Checked);
            Assert.Equal("Seed Lot Number", Col(cols, 0).DisplayName);
            // RecordDisplayItem.CreatedDate and its own [Display].
            Assert.Equal("Comment Date", Col(cols, 1).DisplayName);
            // Inherited from RecordCreateModel.
            Assert.Equal("Scouts", Col(cols, 5).DisplayName);
            Assert.Equal("Grower Name", Col(cols, 7).DisplayName);
            Assert.Equal("Bin Measurement (kg)", Col(cols, 83).DisplayName);
            Assert.Equal("Comments", Col(cols, 93).DisplayName);
        }

        [Fact]
        public void SelectColumnsChecksTheListedNumbersAndKeepsEarlierChecks()
        {
            List<ColumnModel> cols = ColumnHelper.buildColumns();

            // 500 matches no column and is ignored; 5 is listed in both calls and is checked only
            // once.
            ColumnHelper.selectColumns(cols, new List<int> { 5, 108, 500 });
            ColumnHelper.selectColumns(cols, new List<int> { 0, 5 });
            // Null or empty number lists and a null column list change nothing and throw nothing.
            ColumnHelper.selectColumns(cols, null);
            ColumnHelper.selectColumns(cols, new List<int>());
            ColumnHelper.selectColumns(null, new List<int> { 1 });

            // Checks accumulate: the second call adds 0 without clearing 108 from the first.
            Assert.Equal(new[] { 0, 5, 108 }, cols.Where(c => c.Checked).Select(c => c.Id));
        }
    }
}
