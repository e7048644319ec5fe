/*
 * Runs the validation attributes of the form and list models through Validator and compares the
 * error messages returned, in order, with expected texts. Each test builds a model, usually shows
 * that a filled-in instance gives no errors, then breaks fields and asserts the exact messages.
 * Errors is the one path every test shares, and Record supplies a valid baseline that tests
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace ca.PriveRen.HyCropScout.Common.Tests
{
    /// <summary>
    /// The form rules, run as MVC runs them: every property's attributes.
    /// </summary>
    public class ValidationTests
    {
        /// <summary>
        /// Collects the messages rather than the return value of TryValidateObject, so an empty
        /// list means valid and the tests can compare texts by position.
        /// </summary>
        private static List<string> Errors(object model)
        {
            List<ValidationResult> results = new List<ValidationResult>();
            // Passing true checks every attribute; with false only required fields would be
            // checked and range, length and pattern failures would go unreported.
            Validator.TryValidateObject(model, new ValidationContext(model, null, null), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        /// <summary>
        /// Builds a new instance on each call so changes in one test don't carry into another;
        /// purities of 99.5 and 100 show the range includes its upper bound.
        /// </summary>
        private static RecordCreateModel Record()
        {
            return new RecordCreateModel
            {
                SeedLot = "SL-1", GrowerName = "G", FarmName = "F", LandLocation = "NE-1", ContractNumber = "C1",
                Variety = "V", Region = "R", ParentLineCodeFemale = "F1", ParentLineCodeMale = "M1",
                ParentLotNumFemale = "FL", ParentLotNumMale = "ML", GeneticPurityFemale = 99.5, GeneticPurityMale = 100,
                ContractedHectares = 40, TargetStand = "500000", ProductionType = "Hybrid"
            };
        }

        [Fact]
        public void RecordNeedsEveryFieldAndAPurityFrom0To100()
        {
            Assert.Empty(Errors(Record()));

            RecordCreateModel record = Record();
            // A null and an empty string both fail the required check, as the first two expected
            // messages show.
            record.SeedLot = null;
            record.GrowerName = "";
            // A null purity yields the required message, while 101, one above the range, yields
            // the range message instead.
            record.GeneticPurityFemale = null;
            record.GeneticPurityMale = 101;
            Assert.Equal(new[]
            {
                "The Seed Lot Number field is required.",
                "The GrowerName field is required.",
                "The Female Genetic Purity field is required.",
                "The field Male Genetic Purity must be between 0 and 100.",
            }, Errors(record));
        }

        [Fact]
        public void SublotNamesAreLimitedTo256Characters()
        {
            // Exactly 256 characters passes; the 257-character value set below is the first length
            // to fail.
            RecordCreateSublotModel sublot = new RecordCreateSublotModel { SeedLot = new string('s', 256), SubLot = "B", SeedLotId = Guid.NewGuid() };
            Assert.Empty(Errors(sublot));

            sublot.SubLot = new string('s', 257);
            sublot.SeedLot = null;
            Assert.Equal(new[] { "The Seedlot Number field is required.", "Seedlot name cannot be longer than 256 characters" }, Errors(sublot));
        }

        [Fact]
        public void ContactPhoneCellAndEmailMustBeWellFormed()
        {
            // Shows accepted forms: an area code in parentheses followed by a space, and a
            // seven-digit dashed number for Cell.
            Assert.Empty(Errors(new ContactModel { Phone = "(306) 555-1234", Cell = "555-1234", Email = "a.b-c@farm.ca" }));
            // Cell and Email left null raise no error, so only their format is checked when given.
            Assert.Empty(Errors(new ContactModel { Phone = "306-555-1234" }));

            // Spaces instead of dashes, undashed digits and the .info address are each rejected.
            Assert.Equal(new[]
            {
                "Phone must be in format (999)999-9999 or 999-999-9999",
                "Cell must be in format (999)999-9999 or 999-999-9999",
                "Email address is invalid",
            }, Errors(new ContactModel { Phone = "306 555 1234", Cell = "5551234", Email = "a@farm.info" }));
        }

        [Fact]
        public void AddressNeedsEveryPart()
        {
            Assert.Empty(Errors(new AddressModel { Street = "1 Main", City = "Regina", Province = "SK", Postal = "S4P" }));
            // With City and Province filled, the missing Street and Postal each give one required
            // message.
            Assert.Equal(new[] { "The Home Address field is required.", "The Postal Code field is required." },
                Errors(new AddressModel { City = "Regina", Province = "SK" }));
        }

        [Fact]
        public void ScoutsAndBundlesNeedTheirNames()
        {
            Assert.Empty(Errors(new ScoutListItem { DeviceId = "D1", Name = "Ann" }));
            Assert.Equal(new[] { "Device ID is required", "Name is required" }, Errors(new ScoutListItem()));
            Assert.Equal(new[] { "The Bundle Name field is required." }, Errors(new ScoutBundleListItem()));
        }

        [Fact]
        public void ListItemsNeedTheirFieldsAndPercentagesWithin0To100()
        {
            Assert.Empty(Errors(new HerbicideDriftListItem { TotalBaysAffected = 100, MoralityAffectedAreas = 0 }));
            Assert.Equal(new[] { "The field % Of Total Bays Affected must be between 0 and 100." },
                Errors(new HerbicideDriftListItem { TotalBaysAffected = 101 }));

            Assert.Empty(Errors(new RogueingOTListItem { ParentType = "Female", DateObserved = "2020-07-01" }));
            Assert.Equal(new[] { "The ParentType field is required." }, Errors(new RogueingOTListItem { DateObserved = "2020-07-01" }));
            Assert.Equal(new[] { "The Variety field is required.", "The Coordinates field is required." }, Errors(new TentListItem()));
            // Only the number of messages is checked here, not their texts.
            Assert.Equal(7, Errors(new RogueingWeedListItem()).Count);
            Assert.Contains("The VolunteerCount field is required.", Errors(new RogueingVolunteerCanolaListItem()));
        }

        [Fact]
        public void ServiceRecordsWithAHistoryDateValidate()
        {
            // A history date alone is enough for these records to validate.
            Assert.Empty(Errors(new Json.RogueingWeed { HistoryDate = DateTime.UtcNow }));
            Assert.Empty(Errors(new Json.RogueingVolunteerCanola { HistoryDate = DateTime.UtcNow }));
        }
    }
}
