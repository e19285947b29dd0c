using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Luffarshack.Tests {
    public class NetworkTests {

        const int wait = 10000;

        static int[] Received(Game game) {
            Task<Node> move = Task.Run(() => game.Get());
            Assert.True(move.Wait(wait));
            return new[] { move.Result.x, move.Result.y };
        }

        [Fact]
        public void NamesAndMovesCrossBetweenHostAndJoiner() {
            Task<Game> hosting = Task.Run(() => new Game(1, 1, "Host", "", true));
            Assert.True(SpinWait.SpinUntil(() => IPGlobalProperties.GetIPGlobalProperties()
                .GetActiveUdpListeners().Any(endpoint => endpoint.Port == 9050), wait));
            Task<Game> joining = Task.Run(() => new Game(1, 1, "Joiner", "127.0.0.1", false));
            Assert.True(hosting.Wait(wait) && joining.Wait(wait));
            Game host = hosting.Result, joiner = joining.Result;
            Assert.Equal("Joiner", host.opponentname);
            Assert.Equal("Host", joiner.opponentname);

            host.Create(2, 15, 15, 5, false);
            joiner.Create(2, 15, 15, 5, false);
            host.Set(4, 11, 1);
            Assert.Equal(new[] { 4, 11 }, Received(joiner));
            joiner.Set(6, 2, 1);
            Assert.Equal(new[] { 6, 2 }, Received(host));
        }
    }
}
