/*
 * Keeps a grid of Node cells in row lists and answers questions about their owners. The indexer
 * reads and writes an owner by (x, y) and gives -1 for off-board reads. Expand, with LExpand's
 * recursive walks, measures the longest straight run of equal owners through a cell. nodeAt hands
 * out the cell objects themselves, so changes made through them show up in the indexer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Luffarshack
{
    class Board
    {
        /// <summary>
        /// Reads check X against the first row's width and Y against the row count. Writes check
        /// nothing, so an off-board write throws.
        /// </summary>
        public int this[int X, int Y]
        {
            get
            {
                if (X >= 0 && X < Rows[0].Count() && Y >= 0 && Y < Rows.Count())
                {
                    return Rows[Y][X].owner;
                }
                return -1;
            }
            set
            {
                Rows[Y][X].owner = value;
            }
        }
        private List<List<Node>> Rows = new List<List<Node>>();
        private int gametype = 1;
        /// <summary>
        /// The outer list gets Y entries of X nodes each: Rows[y][x] is the node at (x, y), and
        /// the first indexer argument runs to X-1.
        /// </summary>
        public Board(int gametype, int X, int Y)
        {
            this.gametype = gametype;
            for (int i = 0; i < Y; i++)
            {
                var row = new List<Node>();
                for (int j = 0; j < X; j++)
                {
                    row.Add(new Node(j, i));
                }
                Rows.Add(row);
            }
        }

        /// <summary>
        /// Unlike the indexer, this has no bounds check, and it logs every request to the console.
        /// </summary>
        public Node nodeAt(int x, int y)
        {
            Console.WriteLine("Requested node at " + x + ", " + y);
            return Rows[y][x];
        }

        public void ToConsole()
        {
            Rows.ForEach(row =>
            {
                row.ForEach(node =>
                {
                    Console.Write(node.owner);
                });
                Console.Write("\n");
            });
            Console.Write("\n");
        }

        /// <summary>
        /// For gametype 1, each entry adds the cell itself to the runs in both opposite directions
        /// along one axis. For example, a row of three equal cells with (x, y) in the middle gives
        /// 1 + 1 + 1 = 3. Other gametypes always return 1.
        /// </summary>
        public int Expand(int x, int y)
        {
            if (gametype == 1)
            {
                int[] lineLengths =
                {
                    1 + LExpand(x, y, -1, 0) + LExpand(x, y, 1, 0),
                    1 + LExpand(x, y, 0, -1) + LExpand(x, y, 0, 1),
                    1 + LExpand(x, y, -1, -1) + LExpand(x, y, 1, 1),
                    1 + LExpand(x, y, -1, 1) + LExpand(x, y, 1, -1)
                };

                return lineLengths.Max();
            }
            return 1;
        }

        public int LExpand(int x, int y, int dx, int dy)
        {
            // The walk stops at the first differing cell; an off-board read returns -1, which ends
            // the run unless the owner is -1.
            if (this[x, y] == this[x + dx, y + dy])
            {
                return 1 + LExpand(x + dx, y + dy, dx, dy);
            }
            return 0;
        }

        public int GetHeight()
        {
            return Rows.Count;
        }

        public int GetWidth()
        {
            // Needs at least one row; a board built with Y of 0 throws here.
            return Rows[0].Count;
        }
    }
}
