/*
 * AIPurerand picks the computer's move uniformly at random from the board's cells. Initialize must
 * run first to cache the width and height. Before it runs, x and y are -1, and Random.Next throws
 * ArgumentOutOfRangeException.
 */
using System;
using Luffarshack;

namespace LuffarshackAI {
    static class AIPurerand {
        static int[] coords = new int[2];
        static int x = -1;
        static int y = -1;
        static bool debugmsg = false;
        static int lookahead = 5;
        static Random random = new Random();

        public static void Initialize(Board board, int ToWin, int LookAhead, bool debug) {
            debugmsg = debug;
            lookahead = LookAhead;
            x = board.GetWidth();
            y = board.GetHeight();
            if (debugmsg) Console.WriteLine("Random AI initialized with a lookahead of " + lookahead);
        }

        public static Node GetNext(Board board) {
            if (debugmsg) Console.WriteLine("Random AI: Rolling...");

            coords[0] = GetRandom(x);
            coords[1] = GetRandom(y);

            // A pick that lands on an occupied cell retries by recursion, so the call returns only
            // once it finds an empty cell. The board must have at least one.
            if (board[coords[0], coords[1]] != 0) 
                return GetNext(board);
            else 
                return board.nodeAt(coords[0], coords[1]);           
        }


        private static int GetRandom(int max) {
            return random.Next(max);
        }


    }
}
