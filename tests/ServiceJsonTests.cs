/*
 * Reads a service document with DataContractJsonSerializer into GetData and checks the values that
 * reach Report and its nested category, planting configuration and off-type list. It then writes
 * the object back and reads it again. Document gives only some members, so the rest show what the
 * contract does with absent data.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using ca.PriveRen.HyCropScout.Common.Json;
using ca.PriveRen.HyCropScout.Common.Service;
using Xunit;

namespace ca.PriveRen.HyCropScout.Common.Tests
{
    public class ServiceJsonTests
    {
        /// <summary>
        /// Dates use the serializer's \/Date(ms)\/ form, milliseconds after the Unix epoch;
        /// 1577836800000 is 2020-01-01 UTC.
        /// </summary>
        private const string Document = @"{""status"":""ok"",""reports"":[{
            ""Id"":3,""seedLot"":""SL-1"",""createdDate"":""\/Date(1577836800000)\/"",
            ""seedLotId"":""0f8fad5b-d9cb-469f-a165-70867728950e"",""parentSeedLotId"":null,
            ""category"":{""Id"":2,""name"":""Hybrid""},
            ""plantConfiguration"":{""type"":""Row Crop"",""rowSpacingCM"":50.5,""fRowCount"":4,""mRowCount"":2},
            ""rogueingOT"":[{""Id"":""7c9e6679-7425-40de-944b-e07fc1f90ae7"",""rogueingOTType"":""Female"",""distance"":50,""fertileOT"":3}],
            ""equipmentInsepctionCombine"":""2020-08-01"",""isArchived"":true}]}";

        [Fact]
        public void ServiceDocumentIsReadIntoObjectsAndWrittenBackUnderTheContractNames()
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(GetData));
            GetData data = (GetData)serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(Document)));

            Assert.Equal("ok", data.status);
            Report report = Assert.Single(data.reports);
            Assert.Equal(3, report.Id);
            Assert.Equal("SL-1", report.seedLot);
            // Converting to UTC makes the comparison independent of the machine's time zone.
            Assert.Equal(new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc), report.createdDate.ToUniversalTime());
            Assert.Equal(new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), report.seedLotId);
            Assert.Null(report.parentSeedLotId);
            Assert.Equal("Hybrid", report.category.name);
            Assert.Equal(50.5, report.plantConfiguration.rowSpacingCM);
            // Members absent from the document, such as bRowCount and sterileOT, come back null,
            // so these fields are nullable.
            Assert.Null(report.plantConfiguration.bRowCount);
            RogueingOT ot = Assert.Single(report.rogueingOT);
            Assert.Equal("Female", ot.rogueingOTType);
            Assert.Equal(3, ot.fertileOT);
            Assert.Null(ot.sterileOT);
            // The document's member name must match the contract exactly, spelling included.
            Assert.Equal("2020-08-01", report.equipmentInsepctionCombine);
            Assert.True(report.isArchived);
            // Lists the document leaves out stay null.
            Assert.Null(report.tents);

            MemoryStream written = new MemoryStream();
            serializer.WriteObject(written, data);
            string json = Encoding.UTF8.GetString(written.ToArray());
            // Each written member must appear verbatim, which ties the output names and the date
            // form to the contract.
            foreach (string member in new[] { @"""status"":""ok""", @"""seedLot"":""SL-1""", @"""createdDate"":""\/Date(1577836800000)\/""", @"""name"":""Hybrid""", @"""fRowCount"":4", @"""rogueingOTType"":""Female""", @"""equipmentInsepctionCombine"":""2020-08-01""" })
            {
                Assert.Contains(member, json);
            }
            // Reading the written text again shows the off-type's Guid Id survives a full round
            // trip.
            GetData again = (GetData)serializer.ReadObject(new MemoryStream(written.ToArray()));
            Assert.Equal(report.rogueingOT[0].Id, again.reports[0].rogueingOT[0].Id);
        }
    }
}
