/*
 * Plays Game objects against each other over the loopback address, and once through the form,
 * checking that names and moves cross and that the next Start frees the host's UDP port 9050.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Luffarshack.Tests {
    public class NetworkTests {

        /// <summary>
        /// Timeout in milliseconds for every blocking step.
        /// </summary>
        const int wait = 10000;

        static int[] Received(Game game) {
            // Get blocks until the other side's move arrives, so it runs on a task that can time
            // out.
            Task<Node> move = Task.Run(() => game.Get());
            Assert.True(move.Wait(wait));
            return new[] { move.Result.x, move.Result.y };
        }

        static bool Hosting() {
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners().Any(endpoint => endpoint.Port == 9050);
        }

        [Fact]
        public void NamesAndMovesCrossBetweenHostAndJoiner() {
            // The host constructor blocks until a joiner arrives, so it runs on its own task; the
            // joiner starts only once the port is listening.
            Task<Game> hosting = Task.Run(() => new Game(1, 1, "Host", "", true));
            Assert.True(SpinWait.SpinUntil(Hosting, wait));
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
            host.Close();
        }

        [Fact]
        public void StartingTheNextGameFreesTheHostsPort() {
            using (var window = new Luffarthello()) {
                window.Show();
                var opponent = (ComboBox)WindowTests.Find(window, "comboOpponent");
                // Index 2 hosts; the click blocks in the form until the joining task connects.
                opponent.SelectedIndex = 2;
                Task<Game> joining = Task.Run(() => {
                    SpinWait.SpinUntil(Hosting, wait);
                    return new Game(1, 1, "Joiner", "127.0.0.1", false);
                });
                WindowTests.Click(window, "btnStart");
                Assert.True(joining.Wait(wait));
                Assert.Equal("Player", joining.Result.opponentname);
                opponent.SelectedIndex = 0;
                // The next Start closes the hosted game first, so the listener must be gone.
                WindowTests.Click(window, "btnStart");
                Assert.False(Hosting());
            }
        }
    }
}
