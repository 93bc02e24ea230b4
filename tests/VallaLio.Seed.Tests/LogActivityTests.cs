/*
 * Tests that LogActivity keeps a non-blank name.
 */
using VallaLio.Seed.Logging;
using Xunit;

namespace VallaLio.Seed.Tests
{
    public class LogActivityTests
    {
        [Fact]
        public void KeepsGivenNameElseNamesById()
        {
            Assert.Equal("import", new LogActivity("import").Name);

            // A whitespace-only name falls back to one built from the generated Id.
            var activity = new LogActivity(" ");

            Assert.Equal("Activity: [" + activity.Id + "]", activity.Name);
            Assert.Empty(activity.Args);
        }
    }
}
