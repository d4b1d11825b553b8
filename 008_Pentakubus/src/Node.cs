using System.Windows.Forms;

namespace Pentakubus
{
    /// <summary>
    /// One cell of the DLX matrix. Each node sits in two circular lists at once, a row (left/right)
    /// and a column (top/bottom). In the header nodes passed to remove/restore, "row" is used as
    /// the column's node count.
    /// </summary>
    public class Node // Repräsentiert einen Punkt in der DLX-Matrix (also einen Knoten)
    {
        public Node left, right, top, bottom;
        public int row, col;

        /// <summary>
        /// A new node is a one-element ring in both directions, so the loops in remove/restore end
        /// at once when it has no neighbours.
        /// </summary>
        public Node()
        {
            top = this;
            bottom = this;
            left = this;
            right = this;
        }

        // Fügt einen neuen Knoten unterhalb von `this` ein und gibt ihn zurück
        public Node insertbottom()
        {
            Node node = new Node();
            node.col = this.col;

            // Read this.bottom into node.bottom before overwriting it; swapping these two lines
            // would lose the old lower neighbour.
            node.top = this;
            node.bottom = this.bottom;
            this.bottom = node;
            node.bottom.top = node;

            return node;
        }

        // Entfernt den Knoten und passt seine Nachbarn an
        public void remove(Node[] header)
        {
            // Only the neighbours are relinked. The node keeps its own pointers, which is what
            // lets restore put it back.
            right.left = left;
            left.right = right;

            // Every row through this column is unhooked vertically from all the other columns it
            // touches, so no other column can pick it again.
            for (Node i = bottom; i != this; i = i.bottom)
            {
                for (Node j = i.right; j != i; j = j.right)
                {
                    j.bottom.top = j.top;
                    j.top.bottom = j.bottom;
                    header[j.col].row--;
                }
            }
        }

        // Stellt den Knoten wieder her
        public void restore(Node[] header)
        {
            // Walks top and left, the reverse of remove, so each link is put back in the opposite
            // order to its removal. Calls must undo remove calls in strict last-in, first-out
            // order.
            for (Node i = top; i != this; i = i.top)
            {
                for (Node j = i.left; j != i; j = j.left)
                {
                    header[j.col].row++;
                    j.bottom.top = j;
                    j.top.bottom = j;
                }
            }
            right.left = this;
            left.right = this;
        }
    }
}
