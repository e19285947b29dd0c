/*
 * AIMinimax keeps all its settings in static fields, so every caller shares one lookahead and one
 * debug flag. GetNext returns the cell at (7, 7) on every call and does not call minimax. minimax
 * walks chains of neighbours with the same owner and scores each leaf with getHeuristic, which
 * returns 10.
 */
using System;
using System.Linq;
using Luffarshack;

namespace LuffarshackAI {
    static class AIMinimax {

        static int[] coords = new int[2];
        static bool debugmsg = false;
        static int lookahead = 5;
        static int owner = 2;
        static int turn = 2;
        /// <summary>
        /// Eight directions, starting east and stepping 45 degrees at a time toward growing y.
        /// </summary>
        static int[] dx = { 1, 1, 0, -1, -1, -1, 0, 1 };
        static int[] dy = { 0, 1, 1, 1, 0, -1, -1, -1 };

        public static void Initialize(Board board, int ToWin, int LookAhead, bool debug) {
            // The debug argument is not read, so debug output is always on after Initialize.
            debugmsg = true; // Manuellt debug
            lookahead = LookAhead;
            if (debugmsg) Console.WriteLine("Minimaxing AI initialized with a lookahead of " + lookahead);
        }

        public static int minimax(Board board, Node node, int depth) {
            if (depth == 0) {
                turn = 2;
            } else {
                // Depths 1, 3 and 5 give turn 1 and take the minimum; depths 0, 2 and 4 give turn
                // 2 and take the maximum.
                turn = 2 - depth % 2;
            }            
            
            // Recursion stops lookahead plies below the root. With the default of 5, depths 0 to 4
            // expand and depth 5 scores.
            if (depth == lookahead) return getHeuristic(node);
           
            if (turn == 1) {
                int value = 100000;
                // Only neighbours held by node's owner are followed. A node with none returns its
                // starting bound unchanged: 100000 here, -100000 in the maximizing branch.
                for (int i = 0; i < 8; i++) {
                    if (board[node.x + dx[i], node.y + dy[i]] == node.owner)
                        value = Math.Min(value, minimax(board, board.nodeAt(node.x + dx[i], node.y + dy[i]), depth + 1));
                }
                return value;
            } else {
                int value = -100000;
                for (int i = 0; i < 8; i++) {
                    if (board[node.x + dx[i], node.y + dy[i]] == node.owner)
                        value = Math.Max(value, minimax(board, board.nodeAt(node.x + dx[i], node.y + dy[i]), depth + 1));                    
                }
                return value;
            }            
        }

        public static int getHeuristic(Node node) {

            return 10;
        }

        public static Node GetNext(Board board) {
            if (debugmsg) Console.WriteLine("Considering moves...");


            coords[0] = 7;
            coords[1] = 7;


            return board.nodeAt(coords[0], coords[1]);
        }
    }
}
