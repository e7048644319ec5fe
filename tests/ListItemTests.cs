/*
 * Drives six list item types through reflection. Filled gives a row a distinct value in each
 * property, and RoundTrip builds an item from it with a record number, then makes a new row and
 * updates an existing one, comparing property by property. Further tests pin the parent-type
 * mapping, the empty isolation crop type, a photo row missing its flag and the service contracts
 * built from rows.
 */
using System;
using System.Linq;
using System.Reflection;
using ca.PriveRen.HyCropScout.DataAccess;
using Xunit;

namespace ca.PriveRen.HyCropScout.Common.Tests
{
    /// <summary>
    /// The list items to and from database rows, and the service's list items built from rows.
    /// Rows are filled with a distinct value in every property, so a field that is not copied
    /// shows as a difference.
    /// </summary>
    public class ListItemTests
    {
        /// <summary>
        /// Values follow the property index i: strings become "v1", "v2" and so on, Guids are new,
        /// dates are day i of January 2020 in UTC, booleans are true.
        /// </summary>
        private static T Filled<T>() where T : new()
        {
            T row = new T();
            int i = 1;
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Nullable properties get a value of the underlying type, so a bool? or double? is
                // filled rather than left null.
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object value = t == typeof(string) ? "v" + i
                    : t == typeof(Guid) ? Guid.NewGuid()
                    : t == typeof(DateTime) ? new DateTime(2020, 1, i, 0, 0, 0, DateTimeKind.Utc)
                    : t == typeof(bool) ? (object)true
                    : Convert.ChangeType(i, t);
                p.SetValue(row, value);
                i++;
            }
            return row;
        }

        private static void AssertFieldsEqual(object expected, object actual, params string[] except)
        {
            // Properties are taken from expected's type, so actual must be of that type too;
            // except names the properties left out of the comparison.
            foreach (PropertyInfo p in expected.GetType().GetProperties().Where(p => !except.Contains(p.Name)))
            {
                Assert.True(Equals(p.GetValue(expected), p.GetValue(actual)), p.Name);
            }
        }

        /// <summary>
        /// Row to item and back: every field is carried, a new row gets a new Id, the item's seed
        /// lot and a UTC history date, and an update keeps the row's own Id, seed lot and date.
        /// </summary>
        private static void RoundTrip<TDb, TItem>(Func<TDb, int, TItem> fromRow)
            where TDb : class, new()
            where TItem : IDBItemCreator<TItem, TDb>
        {
            // Reads by name so one helper serves every row and item type.
            Func<object, string, object> get = (o, name) => o.GetType().GetProperty(name).GetValue(o);
            string[] identity = { "Id", "SeedLotId", "HistoryDate" };

            TDb row = Filled<TDb>();
            // 7 is the record number, and the item must expose it as RecordId.
            TItem item = fromRow(row, 7);
            Assert.Equal(7, get(item, "RecordId"));

            DateTime before = DateTime.UtcNow;
            TDb created = item.createDBObject(item);
            // Every field but Id and HistoryDate must match the source row, so SeedLotId is
            // carried through the item.
            AssertFieldsEqual(row, created, "Id", "HistoryDate");
            Assert.NotEqual(Guid.Empty, get(created, "Id"));
            Assert.NotEqual(get(row, "Id"), get(created, "Id"));
            DateTime history = (DateTime)get(created, "HistoryDate");
            Assert.Equal(DateTimeKind.Utc, history.Kind);
            // The new history date must fall between the clock readings taken before and after the
            // call.
            Assert.InRange(history, before, DateTime.UtcNow);

            TDb stored = Filled<TDb>();
            // The stored row's identity values are captured first, since the update writes into
            // that same object.
            object[] kept = identity.Select(n => get(stored, n)).ToArray();
            TDb updated = item.createDBObject(item, stored);
            Assert.Same(stored, updated);
            // Data fields come from the item and so match the first row, while the three identity
            // fields keep the stored row's values.
            AssertFieldsEqual(row, updated, identity);
            Assert.Equal(kept, identity.Select(n => get(updated, n)));
        }

        [Fact]
        public void ListItemsConvertToAndFromDatabaseRows()
        {
            RoundTrip<HerbicideDrift, HerbicideDriftListItem>((r, id) => new HerbicideDriftListItem(r, id));
            RoundTrip<Photo, PhotoListItem>((r, id) => new PhotoListItem(r, id));
            RoundTrip<RogueingOT, RogueingOTListItem>((r, id) => new RogueingOTListItem(r, id));
            RoundTrip<RogueingVolunteerCanola, RogueingVolunteerCanolaListItem>((r, id) => new RogueingVolunteerCanolaListItem(r, id));
            RoundTrip<RogueingWeed, RogueingWeedListItem>((r, id) => new RogueingWeedListItem(r, id));
            RoundTrip<Tent, TentListItem>((r, id) => new TentListItem(r, id));
        }

        [Fact]
        public void ParentTypeIsStoredAsTheOffTypeType()
        {
            RogueingOTListItem item = new RogueingOTListItem(new RogueingOT { RogueingOTType = "Male" }, 1);
            Assert.Equal("Male", item.ParentType);

            // RogueingOTType on the row becomes the item's ParentType, and setting ParentType is
            // what createDBObject writes back.
            item.ParentType = "Female";
            Assert.Equal("Female", item.createDBObject(item).RogueingOTType);
        }

        [Fact]
        public void NullIsolationCropTypeIsStoredAsEmpty()
        {
            RogueingWeedListItem weed = new RogueingWeedListItem();
            RogueingVolunteerCanolaListItem canola = new RogueingVolunteerCanolaListItem();

            // A default item has a null crop type; a new row and an update over "Wheat" both end
            // up with an empty string.
            Assert.Equal("", weed.createDBObject(weed).IsolationFieldCropType);
            Assert.Equal("", canola.createDBObject(canola, new RogueingVolunteerCanola { IsolationFieldCropType = "Wheat" }).IsolationFieldCropType);
        }

        [Fact]
        public void PhotoFromARowWithoutItsFlagsFails()
        {
            Photo row = Filled<Photo>();
            row.Deleted = null;

            // With Deleted null, the list item and the service contract constructors both throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new PhotoListItem(row, 1));
            Assert.Throws<InvalidOperationException>(() => new Json.Photo(row, 1));
        }

        private static void AssertContractCarries(object row, object contract)
        {
            foreach (PropertyInfo p in row.GetType().GetProperties())
            {
                // Matching ignores case, so a camel-case contract member pairs with the
                // Pascal-case row property of the same name.
                PropertyInfo member = contract.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                Assert.True(member != null, p.Name);
                Assert.True(Equals(p.GetValue(row), member.GetValue(contract)), p.Name);
            }
        }

        [Fact]
        public void ServiceListItemsCarryTheRowsFields()
        {
            HerbicideDrift drift = Filled<HerbicideDrift>();
            Photo photo = Filled<Photo>();
            RogueingOT ot = Filled<RogueingOT>();
            RogueingVolunteerCanola canola = Filled<RogueingVolunteerCanola>();
            RogueingWeed weed = Filled<RogueingWeed>();
            Tent tent = Filled<Tent>();

            AssertContractCarries(drift, new Json.HerbicideDrift(drift, 1));
            AssertContractCarries(photo, new Json.Photo(photo, 1));
            AssertContractCarries(ot, new Json.RogueingOT(ot, 1));
            AssertContractCarries(canola, new Json.RogueingVolunteerCanola(canola, 1));
            AssertContractCarries(weed, new Json.RogueingWeed(weed, 1));
            AssertContractCarries(tent, new Json.Tent(tent, 1));
        }
    }
}
