/*
 * Checks that Tool.ping returns true for the loopback address, and throws rather than returning
 * false for a name under the .invalid domain, which never resolves.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Utils;
using Xunit;

namespace tests
{
    public class ToolTests
    {
        [Fact]
        public void PingAnswersForLoopbackAndThrowsForUnknownName()
        {
            Assert.True(Tool.ping("127.0.0.1", 1000));
            // .NET Framework throws PingException; Mono throws the SocketException it wraps.
            var e = Record.Exception(() => Tool.ping("no.such.host.invalid", 1000));
            Assert.True(e is PingException || e is SocketException, e?.ToString());
        }
    }
}
