/*
 * Chooses the computer's next move according to a type fixed at construction. The constructor
 * initializes both the AIMinimax and AIPurerand engines with the board, win length and lookahead,
 * whatever the type. getmove then sends type 1 to AIMinimax, type 2 to AIPurerand, and any other
 * type to a random free square.
 */
using System;
using LuffarshackAI;

namespace Luffarshack
{
    /// <summary>
    /// Picks moves with minimax for type 1 and a random free square for anything else.
    /// </summary>
    class AIHandler
    {
        private Random random = new Random();
        private int aitype = 0;
        private int[] coords = new int[2];

        public AIHandler(int type, Board board, int towin, bool debugmsg)
        {
            aitype = type;

            // Both engines receive this same lookahead, even the one the chosen type never calls.
            int lookahead = 5;
            AIMinimax.Initialize(board, towin, lookahead, debugmsg);
            AIPurerand.Initialize(board, towin, lookahead, debugmsg);
            if (debugmsg)
                Console.WriteLine("AI Loaded");
        }
        public Node getmove(Board board)
        {
            switch (aitype)
            {
                case 1:
                    return AIMinimax.GetNext(board);
                case 2:
                    return AIPurerand.GetNext(board);
                default:
                    // Retries random squares until it finds one with owner 0, so the board must
                    // have a free square or this loop never ends.
                    do
                    {
                        coords[0] = random.Next(board.GetWidth());
                        coords[1] = random.Next(board.GetHeight());
                    } while (board[coords[0], coords[1]] != 0);
                    return board.nodeAt(coords[0], coords[1]);
            }
        }
    }
}
