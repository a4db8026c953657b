/*
 * Checks TCInfo's round trip: XMLRead returns the version XMLWrite stored, matches only the whole
 * number, and a later write replaces the earlier record instead of adding one.
 */
using System.IO;
using Utils;
using Xunit;

namespace tests
{
    public class TCInfoTests
    {
        TCInfo info = new TCInfo();

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test.
        /// </summary>
        public TCInfoTests()
        {
            // On Linux the folder c: in the working directory stands for drive C:.
            Directory.CreateDirectory("c:");
        }

        [Fact]
        public void ReadReturnsTheWrittenVersion()
        {
            info.XMLWrite("12", "1.0");
            Assert.Equal("1.0", info.XMLRead("12"));
        }

        [Fact]
        public void ReadMatchesTheWholeNumber()
        {
            info.XMLWrite("12", "1.0");
            Assert.Null(info.XMLRead("1"));
        }

        [Fact]
        public void WriteReplacesTheRecord()
        {
            info.XMLWrite("12", "1.0");
            info.XMLWrite("7", "2.5");
            Assert.Equal("2.5", info.XMLRead("7"));
            Assert.Null(info.XMLRead("12"));
        }
    }
}
