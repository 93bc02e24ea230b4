/*
 * Tests how LogMethod names the calling method and picks its activity id.
 */
using System;
using System.Reflection;
using VallaLio.Seed.Logging;
using Xunit;

namespace VallaLio.Seed.Tests
{
    public class LogMethodTests
    {
        [Fact]
        public void NamesMethodInOwnOrGivenActivity()
        {
            var method = new LogMethod(MethodBase.GetCurrentMethod());

            Assert.Equal("Method: [LogMethodTests.NamesMethodInOwnOrGivenActivity()]", method.Name);
            // Without a given activity id, the entry acts as its own activity.
            Assert.Equal(method.Id, method.ActivityId);

            var activityId = Guid.NewGuid();

            // A passed activity id is kept.
            Assert.Equal(activityId, new LogMethod(MethodBase.GetCurrentMethod(), null, activityId).ActivityId);
        }
    }
}
