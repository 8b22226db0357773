/*
 * Checks that AppSession.SetData replaces the result and log lists and refreshes LastUpdate, while
 * leaving the id list and the insert, update and ignored counters as they were.
 */
using Obsalin;
using Obsalin.Shared.Models;
using System;
using System.Collections.Generic;
using Xunit;

namespace Collector.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataStoresTheGivenListsAndKeepsIdsAndCounters()
        {
            var session = new AppSession("ZOO1", "Test", new AppSettings());
            session.ListIds.Add("42");
            session.JmlInsert = 1;
            session.JmlUpdate = 2;
            session.JmlIgnored = 3;
            // MinValue makes any refresh of LastUpdate show up as a difference.
            session.LastUpdate = DateTime.MinValue;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log>();

            session.SetData(results, logs);

            // Assert.Same proves that the lists are stored by reference rather than copied.
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
            Assert.Equal(new[] { "42" }, session.ListIds);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        }
    }
}
