/*
 * Nodes of a circular four-way linked grid in the dancing-links style. remove covers a column by
 * unlinking it from its row neighbours and then unlinking every other node of each of its rows
 * from their own columns. restore undoes those steps in exact reverse order. header[c].row serves
 * as the node count of column c.
 */
namespace Pentomino2D {
    public class Node{
 
       public Node top, bottom, left, right;
       public int row, col;
 
       public Node(){
          // A fresh node links to itself in all four directions, so a lone header is already an
          // empty circular list.
          top = bottom = left = right = this;
       }

       /// <summary>
       /// Splices the new node directly below this one in the same column; its row field is left at
       /// 0.
       /// </summary>
       public Node insertbottom(){
                Node newnode = new Node();
                newnode.col = col;       
                newnode.top = this;
                newnode.bottom = bottom;
                bottom = newnode;
                newnode.bottom.top = newnode;
                return newnode;
        }
 
       public void remove(Node[] header){

          right.left = left;
          left.right = right;
          for ( Node i = bottom; i != this; i = i.bottom ){
                for ( Node j = i.right; j != i; j = j.right ){
                   j.bottom.top = j.top;
                   j.top.bottom = j.bottom;
                   header[j.col].row--;
                }
          }
       }
 
       public void restore(Node[] header){

          for ( Node i = top; i != this; i = i.top ){
                for ( Node j = i.left; j != i; j = j.left ){
                   header[j.col].row++;
                   j.bottom.top = j;
                   j.top.bottom = j;
                }
          }
          right.left = left.right = this;
       }
    }
 }
