/*
 * Tests Node and Stein from Pentomino2D directly, with no form. The first test builds a tiny
 * linked header ring by hand and checks that removing a column and then restoring it leaves the
 * links and row counts as they were. The second test walks a 2 x 2 square over the board one step
 * at a time. The assembly attribute here keeps all test classes from running in parallel.
 */
using Pentomino2D;
using Xunit;

// The forms of the programs are driven from the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Pentomino2DTests
{
    [Fact]
    public void RemoveCoversAColumnAndRestoreBringsItBack()
    {
        // Two columns, one row covering both.
        Node[] header = { new Node(), new Node(), new Node() };
        // header[0] is the root of the ring; header[1] and header[2] are the two columns.
        header[1].col = 1; header[2].col = 2;
        header[0].right = header[1]; header[1].left = header[0];
        header[1].right = header[2]; header[2].left = header[1];
        header[2].right = header[0]; header[0].left = header[2];
        // Each column gets one node from insertbottom, and the two nodes are then linked into one
        // row.
        Node a = header[1].insertbottom(), b = header[2].insertbottom();
        a.right = a.left = b; b.right = b.left = a;
        // row on a header holds the number of rows left in that column.
        header[1].row = header[2].row = 1;

        // Removing column 1 also takes out the row through node a, so column 2 loses node b.
        header[1].remove(header);
        Assert.Same(header[2], header[0].right);
        // Column 2 is empty again, its bottom pointing back to itself, and its count drops from 1
        // to 0.
        Assert.Same(header[2], header[2].bottom);
        Assert.Equal(0, header[2].row);

        // Restore reverses the removal, so column 1 is back in the ring and b is back in column 2.
        header[1].restore(header);
        Assert.Same(header[1], header[0].right);
        Assert.Same(b, header[2].bottom);
        Assert.Equal(1, header[2].row);
    }

    [Fact]
    public void MoveWalksASquareOverTheBoard()
    {
        // The cells come out as 1, 2, 26 and 27, so one row of the board is 25 buttons wide.
        Stein stein = new Stein(1, 1, 1, 1, 2, 2, 1, 2, 2);
        Assert.Equal(new[] { 1, 2, 26, 27 }, new[] { stein.ButtonW1, stein.ButtonW2, stein.ButtonW3, stein.ButtonW4 });
        int imSpielfeld = 0, schritte = 0;
        // The loop runs until the first cell's row times column reaches Stein.Buttonanzahl.
        while (stein.W1x * stein.W1y < Stein.Buttonanzahl)
        {
            if (stein.IstImSpielfeld()) imSpielfeld++;
            // A copy keeps the previous position for the check after the move.
            Stein vorher = stein.copy();
            stein.move();
            schritte++;
            // Each step takes the first cell one column further and wraps after column 25: from
            // ButtonW1 = 25, the new column is 25 % 25 + 1 = 1.
            Assert.Equal(vorher.ButtonW1 % 25 + 1, stein.W1y);
        }
        Assert.Equal(499, schritte);
        // A 2 x 2 square fits on the board in 24 start columns times 19 start rows.
        Assert.Equal(19 * 24, imSpielfeld);
    }
}
