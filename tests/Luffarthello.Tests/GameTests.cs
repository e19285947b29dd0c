/*
 * Checks Game's rules through its public calls: Set's results for off-board, taken and winning
 * squares, the random AI's pick on a nearly full board, board bounds, and one minimax score. Each
 * test builds its own Game without a network.
 */
using System;
using System.IO;
using LuffarshackAI;
using Xunit;

namespace Luffarshack.Tests {
    public class GameTests {

        [Fact]
        public void FiveInARowEndsAGame() {
            var game = new Game(1, 0, "Player", "", false);
            game.Create(2, 15, 15, 5, false);
            // Coordinates outside 0 to 14 give -1, which the form ignores.
            Assert.Equal(-1, game.Set(-1, 0, 1));
            Assert.Equal(-1, game.Set(0, 15, 1));
            for (int x = 0; x < 4; x++) {
                // Each stone on row 0 returns its run length: 1, 2, 3, then 4.
                Assert.Equal(x + 1, game.Set(x, 0, 1));
            }
            // A taken square gives 0.
            Assert.Equal(0, game.Set(0, 0, 1));
            Assert.Equal(5, game.Set(4, 0, 1));
        }

        [Fact]
        public void TheRandomAITakesTheLastFreeSquareReadByXThenY() {
            var game = new Game(1, 0, "Player", "", false);
            game.Create(2, 15, 15, 5, true);
            for (int x = 0; x < 15; x++) {
                for (int y = 0; y < 15; y++) {
                    if (x != 3 || y != 9) game.Set(x, y, 1);
                }
            }
            TextWriter console = Console.Out;
            var output = new StringWriter();
            // Debug output goes to the console, so it is captured here and restored before any
            // assert.
            Console.SetOut(output);
            Node node = game.Get();
            Console.SetOut(console);
            Assert.Contains("Random AI: Rolling...", output.ToString());
            Assert.Equal(new[] { 3, 9 }, new[] { node.x, node.y });
            for (int x = 0; x < 15; x++) {
                for (int y = 0; y < 15; y++) {
                    Assert.Equal(x == 3 && y == 9 ? 2 : 1, game.board[x, y]);
                }
            }

            // A width of 10 and a height of 15: (9,14) fits, but x 12 gives -1.
            game.Create(2, 10, 15, 5, false);
            Assert.Equal(1, game.Set(3, 12, 1));
            Assert.Equal(1, game.Set(9, 14, 1));
            Assert.Equal(-1, game.Set(12, 3, 1));
        }

        [Fact]
        public void MinimaxFollowsARunLeftFromTheRightEdge() {
            var game = new Game(1, 0, "Player", "", false);
            game.Create(1, 15, 15, 5, false);
            game.Set(14, 3, 1);
            game.Set(13, 3, 1);
            Assert.Equal(10, AIMinimax.minimax(game.board, game.board.nodeAt(14, 3), 0));
        }
    }
}
