/*
 * One board cell: fixed coordinates and an owner that starts at 0.
 */
namespace Luffarshack
{
    internal class Node
    {
        public int owner;

        public int x, y;

        public Node(int X, int Y)
        {
            x = X;
            y = Y;
        }
    }
}
