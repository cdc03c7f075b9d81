/*
 * Integration tests that start the stub API server once, point BaseUrls at it, and check character
 * and corporation reads plus the two ways a query returns false, against rows kept in the stub's
 * data folder.
 */
using System;
using EVE.Net;
using EVE.Net.Character;
using Xunit;

namespace BackEnd.Tests
{
    public sealed class QueryTests
    {
        private const string server = "http://127.0.0.1:5056";

        /// <summary>
        /// The static constructor runs once before the first test, so one listener serves every
        /// test; starting it again on the same port would fail.
        /// </summary>
        static QueryTests()
        {
            // The prefix needs its trailing slash for HttpListener, and the data path climbs four
            // folders from the test output folder.
            EveApiServer.Program.Start(server + "/", AppContext.BaseDirectory + "../../../../stubs/EveApiServer/data");
            // No trailing slash here, because every call path starts with "/".
            BaseUrls.baseUri = server;
        }

        [Fact]
        public void BlueprintsReadsTheCharacterOrCorporationCall()
        {
            Blueprints character = new Blueprints("1000001", "charVCode", "90000001");
            Assert.True(character.Query());
            Blueprints.Blueprint blueprint = Assert.Single(character.blueprints);
            Assert.Equal(1000000010495, blueprint.itemID);
            Assert.Equal("Frigate Blueprint", blueprint.typeName);
            // The row's "-1" string is converted to the property's type with the invariant
            // culture.
            Assert.Equal(-1, blueprint.runs);
            Blueprints corporation = new Blueprints("2000002", "corpVCode", "98000001") { IsCorpKey = true };
            Assert.True(corporation.Query());
            Assert.Equal(2, corporation.blueprints.Count);
        }

        [Fact]
        public void IndustryJobsHistoryReadsTheCharacterOrCorporationCall()
        {
            IndustryJobsHistory character = new IndustryJobsHistory("1000001", "charVCode", "90000001");
            Assert.True(character.Query());
            IndustryJobsHistory.Job job = Assert.Single(character.jobs);
            Assert.Equal(1234.5f, job.cost);
            Assert.Equal(new DateTime(2014, 7, 19, 15, 47, 6), job.startDate);
            // The row has no completedDate attribute, so APIReader skips that column and it keeps
            // its default, DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, job.completedDate);
            IndustryJobsHistory corporation = new IndustryJobsHistory("2000002", "corpVCode", "98000001") { IsCorpKey = true };
            Assert.True(corporation.Query());
            Assert.Equal(2, corporation.jobs.Count);
        }

        [Fact]
        public void QueryFailsForARefusedKeyOrAnUnreachableServer()
        {
            Blueprints refused = new Blueprints("1000001", "wrong", "90000001");
            // The stub answers a wrong vCode with an error and no result element, so APIReader
            // throws, catches it and returns false.
            Assert.False(refused.Query());
            // A failed read leaves the list as it was before the query, here empty.
            Assert.Empty(refused.blueprints);
            // Nothing listens on port 5057, so the request itself fails.
            BaseUrls.baseUri = "http://127.0.0.1:5057";
            bool unreachable = new Blueprints("1000001", "charVCode", "90000001").Query();
            // The address is restored before the assert, so a failing assert does not leave later
            // tests pointed at the dead port.
            BaseUrls.baseUri = server;
            Assert.False(unreachable);
        }
    }
}
