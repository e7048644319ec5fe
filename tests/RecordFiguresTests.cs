/*
 * Pins the record figures to worked numbers, including the cases that give null. Record builds a
 * display item around a planting configuration of type, row spacing in centimetres and female,
 * male and blank row counts. The configuration's shares and widths feed seeding rates and
 * volunteer and off-type densities, and stand averages feed plant totals and genetic purity.
 */
using System.Collections.Generic;
using Xunit;

namespace ca.PriveRen.HyCropScout.Common.Tests
{
    /// <summary>
    /// The figures that records compute: seeding rates, stands, volunteers, off-types, planting
    /// layout, disease and insect readings, genetic purity.
    /// </summary>
    public class RecordFiguresTests
    {
        private static RecordDisplayItem Record(string type, double rowSpacing, int female, int male, int blank)
        {
            RecordDisplayItem record = new RecordDisplayItem();
            record.PlantingConfiguration = new PlantConfigurationModel { Type = type, RowSpacing = rowSpacing, RowCountFemale = female, RowCountMale = male, RowCountBlank = blank };
            return record;
        }

        [Fact]
        public void RecordFiguresComeFromItsEntries()
        {
            RecordDisplayItem record = Record("Traditional", 20, 4, 1, 0);
            record.PlantedHectares = 40;
            record.SeedDeliveredFemale = 500;
            record.SeedReturnedFemale = 20;
            record.SeedDeliveredMale = 120;
            record.SeedReturnedMale = 10;
            record.StandCountPerM2Female = "12,13";
            record.StandCountPerM2Male = "10,12,14";

            // 500 − 20 = 480 net over 40 ha × 4/5 female share = 32 ha gives 15; the male side is
            // 110 over 8 ha, 13.75.
            Assert.Equal(15, record.SeedingRateFemale);
            Assert.Equal(13.75, record.SeedingRateMale);
            Assert.Equal(12.5, record.AverageFemalePlants);
            Assert.Equal(12, record.AverageMalePlants);
            // Both totals are the stand average times 50,000 for this 20 cm layout, 12.5 × 50,000
            // and 12 × 50,000; the off-type summary test below gets the same factor with no
            // planted area set.
            Assert.Equal(625000, record.TotalFemalePlants);
            Assert.Equal(600000, record.TotalMalePlants);
        }

        [Fact]
        public void SeedingRateIsNullWithoutAFemaleShareOrPlantedArea()
        {
            RecordDisplayItem noRows = Record("Traditional", 20, 0, 0, 0);
            noRows.PlantedHectares = 40;
            RecordDisplayItem noArea = Record("Traditional", 20, 4, 1, 0);
            noArea.PlantedHectares = 0;
            RecordDisplayItem areaNotEntered = Record("Traditional", 20, 4, 1, 0);
            areaNotEntered.SeedDeliveredFemale = 500;

            // With no rows at all the female share is zero, and a zero or unset planted area
            // leaves nothing to divide by.
            Assert.Null(noRows.SeedingRateFemale);
            Assert.Null(noArea.SeedingRateFemale);
            Assert.Null(noArea.SeedingRateMale);
            Assert.Null(areaNotEntered.SeedingRateFemale);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("10,x")]
        [InlineData("0,0")]
        public void StandAverageIsNullForNoUsableCounts(string stand)
        {
            // A single unparsable entry voids the whole average rather than being skipped, and
            // counts that are all zero give null too.
            RecordDisplayItem record = new RecordDisplayItem { StandCountPerM2Female = stand, StandCountPerM2Male = stand };

            Assert.Null(record.AverageFemalePlants);
            Assert.Null(record.AverageMalePlants);
        }

        [Fact]
        public void PlantTotalsAreNullWithoutAPlantingTypeSpacingOrStand()
        {
            RecordDisplayItem noType = Record(null, 20, 4, 1, 0);
            noType.StandCountPerM2Female = "12";
            RecordDisplayItem noStand = Record("Traditional", 20, 4, 1, 0);
            RecordDisplayItem noSpacing = Record("Traditional", 0, 4, 1, 0);
            noSpacing.StandCountPerM2Female = "12";

            Assert.Null(noType.TotalFemalePlants);
            Assert.Null(noStand.TotalFemalePlants);
            Assert.Null(noStand.TotalMalePlants);
            Assert.Null(noSpacing.TotalFemalePlants);
        }

        [Theory]
        // Traditional: the blank width, (2 / 2 + 1) * 100 = 200 cm, times 50 m is 0.01 ha.
        [InlineData("Traditional", 100, 50, 6, 600.0)]
        // Row crop: the row spacing, 50 cm, times 100 m is 0.005 ha.
        [InlineData("ROW CROP", 50, 100, 3, 600.0)]
        [InlineData("Broadcast", 50, 100, 3, 0.0)]
        [InlineData(null, 50, 100, 3, null)]
        // No count over no distance.
        [InlineData("Row Crop", 50, 0, 0, null)]
        // A count over no distance.
        [InlineData("Traditional", 100, 0, 6, null)]
        public void VolunteersPerHectareFollowThePlantingType(string type, double rowSpacing, int distance, int counted, double? expected)
        {
            RecordDisplayItem record = Record(type, rowSpacing, 4, 1, 2);
            record.VolunteerCounts = new VolunteerModel { Distance = distance, NumberCounted = counted };

            // Broadcast counts as a known type with zero volunteers, unlike a null type, which
            // gives null.
            Assert.Equal(expected, record.TotalVolunteers);
        }

        [Fact]
        public void OffTypesRemovedPerHectareUseTheFemaleBayWidth()
        {
            // 6 female rows at 50 cm make a 2.5 m bay; over 40 m that is 0.01 ha.
            RecordDisplayItem record = Record("Traditional", 50, 6, 2, 0);
            record.Rogueing = new RogueingModel { Distance = 40, OTRemovedCount = 5 };

            // 5 removed over 0.01 ha is 500 per hectare; with no rogueing entry or a zero distance
            // the figure is null.
            Assert.Equal(500, record.NumberOfOTRemovedPerHA);
            Assert.Null(new RecordDisplayItem().NumberOfOTRemovedPerHA);
            record.Rogueing.Distance = 0;
            Assert.Null(record.NumberOfOTRemovedPerHA);
        }

        [Fact]
        public void PlantingConfigurationFiguresComeFromRowsAndSpacing()
        {
            PlantConfigurationModel config = new PlantConfigurationModel { Type = "Traditional", RowSpacing = 50, RowCountFemale = 4, RowCountMale = 2, RowCountBlank = 2 };

            // Shares are rows over all rows, 4 of 8 and 2 of 8; the widths match (rows − 1) ×
            // spacing in metres, (4 − 1) × 0.5 = 1.5 and (2 − 1) × 0.5 = 0.5.
            Assert.Equal(50, config.HectarePercentFemale);
            Assert.Equal(25, config.HectarePercentMale);
            Assert.Equal(100, config.BlankRowWidth);
            Assert.Equal(1.5, config.FemaleRowWidth);
            Assert.Equal(0.5, config.MaleRowWidth);

            config.RowCountBlank = 3;
            // The Traditional blank width matches (blank rows / 2 + 1) × spacing, (3 / 2 + 1) × 50
            // = 125, with the half kept.
            Assert.Equal(125, config.BlankRowWidth);
            config.Type = "Row Crop";
            // Row Crop uses blank rows × spacing, 3 × 50 = 150.
            Assert.Equal(150, config.BlankRowWidth);

            PlantConfigurationModel empty = new PlantConfigurationModel();
            // With no rows the shares are 0, not null and not a division error.
            Assert.Equal(0, empty.HectarePercentFemale);
            Assert.Equal(0, empty.HectarePercentMale);
        }

        [Fact]
        public void SclerotiniaPercentIsTakenOutOf50PlantsACount()
        {
            // Each count is out of 50 plants: (10 + 20) / (2 × 50) = 30%.
            Assert.Equal(30.0, new DiseaseModel { Counts = "10,20" }.PercentSclerotiniaAffected);
            // Empty entries are skipped, so "20,," is one count of 20 out of 50, 40%.
            Assert.Equal(40.0, new DiseaseModel { Counts = "20,," }.PercentSclerotiniaAffected);
            Assert.Null(new DiseaseModel { Counts = null }.PercentSclerotiniaAffected);
            Assert.Null(new DiseaseModel { Counts = "" }.PercentSclerotiniaAffected);
        }

        [Theory]
        [InlineData("Flea Beetle", "Leaf affected area (%)")]
        [InlineData("Lygus Bug", "Total count from 10 sweeps")]
        [InlineData("flea beetle", "")]
        [InlineData(null, "")]
        public void InsectUnitFollowsTheType(string type, string unit)
        {
            // Only exact, case-sensitive type names have a unit; anything else, null included,
            // gives an empty string.
            Assert.Equal(unit, new InsectModel { Type = type }.Unit);
        }

        private static RogueingOTListItem OT(string parentType, int rows, double distance, int fertile, int partial, int sterile, int other)
        {
            return new RogueingOTListItem { ParentType = parentType, RowsObserved = rows, Distance = distance, FertileOT = fertile, PartiallyFertileOT = partial, SterileOT = sterile, OtherOT = other };
        }

        [Fact]
        public void OffTypeSummaryCountsOneParentTypeAndGivesItsGeneticPurity()
        {
            List<RogueingOTListItem> list = new List<RogueingOTListItem>
            {
                OT("Female", 1, 20, 1, 2, 1, 0),
                OT("Female", 1, 30, 3, 0, 1, 2),
                OT("Male", 5, 100, 50, 50, 50, 50),
                OT("female", 5, 100, 50, 50, 50, 50),
            };

            // The list is filtered by exact parent type, so "female" and "Male" drop out; 625000
            // is passed through as PlantCount and 20 is the plant density used for purity.
            RogueingOTModel model = new RogueingOTModel("Female", list, 625000, 20);

            Assert.Equal(2, model.RogueingOTList.Count);
            // Totals add the two kept entries: fertile 1 + 3, partial 2 + 0, sterile 1 + 1, other
            // 0 + 2, ten off-types in all.
            Assert.Equal(4, model.TotalFertileOT);
            Assert.Equal(2, model.TotalPartiallyFertileOT);
            Assert.Equal(2, model.TotalSterileOT);
            Assert.Equal(2, model.TotalOtherOT);
            Assert.Equal(625000, model.PlantCount);
            // 1 - 10 / (20 plants * (1 row * 20 m + 1 row * 30 m))
            Assert.Equal(0.99, model.GeneticPurity, 10);
        }

        [Fact]
        public void OffTypeSummaryFromARecordTakesThatParentsPlantFigures()
        {
            RecordDisplayItem record = Record("Traditional", 20, 4, 1, 0);
            record.StandCountPerM2Female = "20";
            record.StandCountPerM2Male = "10";
            record.RogueingOTList.Add(OT("Female", 2, 50, 10, 0, 0, 0));
            record.RogueingOTList.Add(OT("Male", 1, 10, 1, 0, 0, 0));

            // From a record the density is that parent's stand average and the plant count its
            // plant total: female 20 × 50,000 = 1,000,000 with purity 1 − 10 / (20 × 2 × 50) =
            // 0.995, male 1 − 1 / (10 × 1 × 10) = 0.99.
            RogueingOTModel female = new RogueingOTModel("Female", record);
            RogueingOTModel male = new RogueingOTModel("Male", record);

            Assert.Equal(1000000, female.PlantCount);
            Assert.Equal(0.995, female.GeneticPurity, 10);
            Assert.Equal(500000, male.PlantCount);
            Assert.Equal(0.99, male.GeneticPurity, 10);
            Assert.Equal(0, new RogueingOTModel("Female", new RecordDisplayItem()).PlantCount);
        }
    }
}
