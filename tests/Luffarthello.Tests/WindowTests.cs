/*
 * Clicks the real form's controls by name to check that board clicks play only after Start, that
 * the AI answers each move, and that the win dialog's new game clears the board. Tests run one at
 * a time since they share port 9050 and the console.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Luffarshack.Tests {
    public class WindowTests {

        internal static Control Find(Control parent, string name) {
            // Searches nested controls too and takes the first match; a missing name throws.
            return parent.Controls.Find(name, true)[0];
        }

        internal static void Click(Control parent, string name) {
            ((Button)Find(parent, name)).PerformClick();
        }

        static IEnumerable<Control> Squares(Control window) {
            return window.Controls.Cast<Control>().Where(control => control.Name.StartsWith("square"));
        }

        [Fact]
        public void AClickOnTheBoardIsPlayedAndAnsweredByTheAI() {
            using (var window = new Luffarthello()) {
                window.Show();
                Click(window, "square7_7");
                // Before Start there is no game, so the click is ignored.
                Assert.Equal("", Find(window, "square7_7").Text);

                Click(window, "btnStart");
                Click(window, "square7_7");
                Assert.Equal("X", Find(window, "square7_7").Text);
                Assert.Single(Squares(window), square => square.Text == "O");
            }
        }

        [Fact]
        public void NewGameInTheDialogGivesTheWindowACleanBoard() {
            using (var window = new Luffarthello()) {
                window.Show();
                Click(window, "btnStart");
                Click(window, "square0_0");
                using (var dialog = new winner(window)) {
                    // Show rather than ShowDialog so the test thread is not blocked.
                    dialog.Show(window);
                    Click(dialog, "btnNewgame");
                }
                Assert.All(Squares(window), square => Assert.Equal("", square.Text));

                Click(window, "square0_0");
                Assert.Equal("X", Find(window, "square0_0").Text);
            }
        }
    }
}
