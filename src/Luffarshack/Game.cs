/*
 * Game holds one match: it builds the Board and AI in Create, places the local player's moves with
 * Set, and gets the opponent's reply with Get, either from the network peer or from the AI. Create
 * must run before Set or Get, because board and ai stay null until then. The opponent's stones are
 * always written as 2, and Close releases the network link when there is one.
 */
namespace Luffarshack {
    class Game {

        public Board board;
        private AIHandler ai;
        private Network network;
        private bool multiplayer;
        public string opponentname;

        int gametype = 0;

        public Game(int gametype, int players, string playername, string ip, bool host) {
            this.gametype = gametype;
            // Only players == 1 takes the networked path. Any other value leaves network null and
            // multiplayer false, so replies come from the AI.
            if (players == 1) {
                network = new Network();
                opponentname = Connect(playername, ip, host);
                multiplayer = true;
            }
        }

        private string Connect(string playername, string ip, bool host) {
            // The two branches mirror each other. The host waits for the joiner's hello, sends its
            // name, then waits for the reply. The joiner sends the hello, waits for the host's
            // name, then answers with its own. Swapping either order leaves both sides blocked in
            // a receive.
            if (host) {
                network.host();
                network.sendname(playername);
                return network.getname();
            } else {
                network.join(ip);
                string opponentname = network.getname();
                network.sendname(playername);
                return opponentname;
            }
        }

        public bool Create(int aitype, int boardx, int boardy, int condition, bool debug) {


            board = new Board(gametype, boardx, boardy);
            ai = new AIHandler(aitype, board, condition, debug);
            return true;
        }

        /// <summary>
        /// Ends a network game's link, so a new game can host on the same port.
        /// </summary>
        public void Close() {
            if (multiplayer) network.close();
        }

        public int Set(int x, int y, int player) {
            // Returns -1 for a cell off the board, 0 for a cell already taken, and otherwise
            // whatever board.Expand reports. In a network game the move is sent before Expand
            // runs.
            int result = -1;
            if (x >= 0 && y >= 0 && x < board.GetWidth() && y < board.GetHeight()) {
                result = 0;
                if (board[x, y] == 0) {
                    board[x, y] = player;
                    if (multiplayer) network.send(x, y);
                    result = board.Expand(x, y);
                }                
            }
            return result;
        }

        public Node Get() {
            if (multiplayer) {
                int[] position;
                // Datagrams that name an off-board or already filled cell are dropped, and the
                // loop waits for the next one.
                do {
                    position = network.receive();
                } while (position[0] < 0 || position[1] < 0
                    || position[0] >= board.GetWidth() || position[1] >= board.GetHeight()
                    || board[position[0], position[1]] != 0);
                board[position[0], position[1]] = 2;
                return board.nodeAt(position[0], position[1]);
            } else {
                Node newnode = ai.getmove(board);
                board[newnode.x, newnode.y] = 2;
                return newnode;
            }
        }
    }
}
