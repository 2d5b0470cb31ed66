/*
 * Checks that AppSession.SetData keeps the very list objects it is given rather than copies, and
 * stamps LastUpdate with the current UTC time.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetData_KeepsGivenListsAndMovesLastUpdate()
        {
            var session = new AppSession("code", "name", new AppSettings());
            // Starting from MinValue lets the later range check prove that SetData moved the
            // timestamp.
            session.LastUpdate = DateTime.MinValue;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log>();

            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.InRange(session.LastUpdate, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
        }
    }
}
