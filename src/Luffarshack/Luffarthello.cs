using System;
using System.Drawing;
using System.Windows.Forms;

namespace Luffarshack {
    public partial class Luffarthello : Form {

        const int size = 15;
        Button[,] squares = new Button[size, size];
        Game game;
        int opponent;
        int moves;

        public Luffarthello() {
            InitializeComponent();
            for (int x = 0; x < size; x++) {
                for (int y = 0; y < size; y++) {
                    int squarex = x, squarey = y;
                    squares[x, y] = new Button();
                    squares[x, y].Name = "square" + x + "_" + y;
                    squares[x, y].Location = new Point(12 + x * 36, 45 + y * 36);
                    squares[x, y].Size = new Size(36, 36);
                    squares[x, y].Click += (sender, e) => Square_Click(squarex, squarey);
                    Controls.Add(squares[x, y]);
                }
            }
        }

        /// <summary>
        /// The two network choices play over Network, the others against the AI. A game that can't
        /// be made shows the Error dialog and leaves no game. The last game's link is closed first.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e) {
            opponent = comboOpponent.SelectedIndex;
            if (game != null) game.Close();
            game = null;
            try {
                game = new Game(1, opponent >= 2 ? 1 : 0, textName.Text, textIP.Text, opponent == 2);
            } catch (Exception) {
                new Error().ShowDialog(this);
                return;
            }
            Reset();
        }

        /// <summary>
        /// Starts a new board on the same game, so a network game keeps its connection. The host
        /// moves first, so the joiner waits for its move.
        /// </summary>
        public void Reset() {
            game.Create(opponent == 1 ? 1 : 2, size, size, 5, checkDebug.Checked);
            foreach (Button square in squares) square.Text = "";
            moves = 0;
            if (opponent == 3) Answer();
        }

        private void Square_Click(int x, int y) {
            if (game == null) return;
            int result = game.Set(x, y, 1);
            if (result <= 0) return;
            Mark(x, y, "X");
            if (result >= 5) {
                End("You won!");
            } else if (moves == size * size) {
                End(null);
            } else {
                Answer();
            }
        }

        /// <summary>
        /// The AI or the network player answers with a move of player 2.
        /// </summary>
        private void Answer() {
            // Shows the last move before Get blocks: under Mono the paint reaches the screen only
            // through the message loop.
            Refresh();
            Application.DoEvents();
            Node node = game.Get();
            Mark(node.x, node.y, "O");
            if (game.board.Expand(node.x, node.y) >= 5) {
                End(game.opponentname == null ? "The computer won!" : game.opponentname + " won!");
            } else if (moves == size * size) {
                End(null);
            }
        }

        private void Mark(int x, int y, string mark) {
            squares[x, y].Text = mark;
            moves++;
            if (checkDebug.Checked) game.board.ToConsole();
        }

        /// <summary>
        /// A null text keeps the dialog's own draw message.
        /// </summary>
        private void End(string text) {
            winner dialog = new winner(this);
            if (text != null) dialog.setText(text);
            dialog.ShowDialog(this);
        }
    }
}
