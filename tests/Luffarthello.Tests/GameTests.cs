using Xunit;

namespace Luffarshack.Tests {
    public class GameTests {

        [Fact]
        public void FiveInARowEndsAGame() {
            var game = new Game(1, 0, "Player", "", false);
            game.Create(2, 15, 15, 5, false);
            Assert.Equal(-1, game.Set(-1, 0, 1));
            Assert.Equal(-1, game.Set(0, 15, 1));
            for (int x = 0; x < 4; x++) {
                Assert.Equal(x + 1, game.Set(x, 0, 1));
            }
            Assert.Equal(0, game.Set(0, 0, 1));
            Assert.Equal(5, game.Set(4, 0, 1));
        }
    }
}
