/*
 * Holds the settings and direction tables for a search over a Board. Initialize sets the
 * lookahead. minimax walks from a node to neighbouring cells with the same owner, taking minimums
 * and maximums on alternate depths until depth reaches the lookahead, where getHeuristic scores
 * the node. GetNext does not call minimax and returns the node at (7, 7). All state is static and
 * shared, and every nested call rewrites turn.
 */
using Luffarshack;
using System;
using System.Linq;

namespace LuffarshackAI
{
    static class AIMinimax
    {
        static int[] coords = new int[2];

        static bool debugmsg = false;

        static int lookahead = 5;

        static int owner = 2;

        static int turn = 2;

        /// <summary>
        /// Paired with dy, index i gives one of eight neighbour offsets, from (1,0) round through
        /// (1,1), (0,1) and on to (1,-1).
        /// </summary>
        static int[] dx = { 1, 1, 0, -1, -1, -1, 0, 1 };

        static int[] dy = { 0, 1, 1, 1, 0, -1, -1, -1 };

        public static void Initialize(Board board, int ToWin, int LookAhead, bool debug)
        {
            debugmsg = true;
            lookahead = LookAhead;
            if (debugmsg)
                Console.WriteLine("Minimaxing AI initialized with a lookahead of " + lookahead);
        }

        public static int minimax(Board board, Node node, int depth)
        {
            if (depth == 0)
            {
                turn = 2;
            }
            else
            {
                // Alternates turn with the depth: odd depths take 1 and even depths 2, whatever deeper
                // calls left in turn. Depth 0 always starts with 2.
                turn = 2 - depth % 2;
            }

            // getHeuristic returns 10 for any node, so every leaf scores the same.
            if (depth == lookahead)
            {
                return getHeuristic(node);
            }

            if (turn == 1)
            {
                // If no neighbour matches, this level returns 100000 unchanged, and the max branch
                // likewise returns -100000.
                int value = 100000;
                for (int i = 0; i < 8; i++)
                {
                    // Off-board neighbours read -1 from the indexer, so they are skipped whenever
                    // node.owner is not -1.
                    if (board[node.x + dx[i], node.y + dy[i]] == node.owner)
                    {
                        value = Math.Min(value, minimax(board, board.nodeAt(node.x + dx[i], node.y + dy[i]), depth + 1));
                    }
                }
                return value;
            }
            else
            {
                int value = -100000;
                for (int i = 0; i < 8; i++)
                {
                    if (board[node.x + dx[i], node.y + dy[i]] == node.owner)
                    {
                        value = Math.Max(value, minimax(board, board.nodeAt(node.x + dx[i], node.y + dy[i]), depth + 1));
                    }
                }
                return value;
            }
        }

        public static int getHeuristic(Node node)
        {
            return 10;
        }

        public static Node GetNext(Board board)
        {

            if (debugmsg)
                Console.WriteLine("Considering moves...");

            // nodeAt indexes Rows directly, so this needs a board at least 8 by 8.
            coords[0] = 7; // Börja med mittenmoven.
            coords[1] = 7;
            return board.nodeAt(coords[0], coords[1]);
        }
    }
}
