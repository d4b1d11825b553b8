/*
 * Provides a button whose visible and clickable area is clipped to an ellipse, and a holder for
 * nineteen Stein references that can be duplicated. ButtonCircle recomputes its elliptical Region
 * on every paint. EineLoesung is filled either all at once through its constructor or field by
 * field, and copy builds a new EineLoesung from the result of calling copy on each field.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Reflection.Emit;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Policy;
using System.Windows.Forms;

namespace Kugelpyramide
{
    class ButtonCircle : Button
    {
        /// <summary>
        /// Before base painting, the Region is rebuilt from the current ClientSize, so the shape
        /// follows resizes and the base drawing is clipped to it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            GraphicsPath grPath = new GraphicsPath();
            // The ellipse fills the whole client rectangle, so a 40x20 button becomes a horizontal
            // oval and a square button becomes a circle.
            grPath.AddEllipse(0, 0, ClientSize.Width, ClientSize.Height);
            Region = new Region(grPath);
            base.OnPaint(pevent);
        }
    }

    public class EineLoesung
    {
        /// <summary>
        /// All nineteen fields start null and the parameterless constructor leaves them null, so a
        /// caller must set every one of them before calling copy.
        /// </summary>
        public Stein Stein1 = null;
        public Stein Stein2 = null;
        public Stein Stein3 = null;
        public Stein Stein4 = null;
        public Stein Stein5 = null;
        public Stein Stein6 = null;
        public Stein Stein7 = null;
        public Stein Stein8 = null;
        public Stein Stein9 = null;
        public Stein Stein10 = null;
        public Stein Stein11 = null;
        public Stein Stein12 = null;
        public Stein Stein13 = null;
        public Stein Stein14 = null;
        public Stein Stein15 = null;
        public Stein Stein16 = null;
        public Stein Stein17 = null;
        public Stein Stein18 = null;
        public Stein Stein19 = null;

        public EineLoesung()
        {

        }

        /// <summary>
        /// Each parameter is stored in the field of the same number, and null arguments are
        /// accepted as they are.
        /// </summary>
        public EineLoesung(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8, Stein Stein9, Stein Stein10, Stein Stein11, Stein Stein12, Stein Stein13, Stein Stein14, Stein Stein15, Stein Stein16, Stein Stein17, Stein Stein18, Stein Stein19)
        {
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
            this.Stein3 = Stein3;
            this.Stein4 = Stein4;
            this.Stein5 = Stein5;
            this.Stein6 = Stein6;
            this.Stein7 = Stein7;
            this.Stein8 = Stein8;
            this.Stein9 = Stein9;
            this.Stein10 = Stein10;
            this.Stein11 = Stein11;
            this.Stein12 = Stein12;
            this.Stein13 = Stein13;
            this.Stein14 = Stein14;
            this.Stein15 = Stein15;
            this.Stein16 = Stein16;
            this.Stein17 = Stein17;
            this.Stein18 = Stein18;
            this.Stein19 = Stein19;
        }

        /// <summary>
        /// Calls copy on every field in numeric order, so a null field raises a
        /// NullReferenceException before any result is built.
        /// </summary>
        public EineLoesung copy()
        {
            Stein copySt1 = Stein1.copy();
            Stein copySt2 = Stein2.copy();
            Stein copySt3 = Stein3.copy();
            Stein copySt4 = Stein4.copy();
            Stein copySt5 = Stein5.copy();
            Stein copySt6 = Stein6.copy();
            Stein copySt7 = Stein7.copy();
            Stein copySt8 = Stein8.copy();
            Stein copySt9 = Stein9.copy();
            Stein copySt10 = Stein10.copy();
            Stein copySt11 = Stein11.copy();
            Stein copySt12 = Stein12.copy();
            Stein copySt13 = Stein13.copy();
            Stein copySt14 = Stein14.copy();
            Stein copySt15 = Stein15.copy();
            Stein copySt16 = Stein16.copy();
            Stein copySt17 = Stein17.copy();
            Stein copySt18 = Stein18.copy();
            Stein copySt19 = Stein19.copy();

            // The copies are passed in the same order they were made, so copySt1 lands in Stein1
            // and so on up to Stein19.
            EineLoesung copyLoesung = new EineLoesung(copySt1, copySt2, copySt3, copySt4, copySt5, copySt6, copySt7, copySt8, copySt9, copySt10, copySt11, copySt12, copySt13, copySt14, copySt15, copySt16, copySt17, copySt18, copySt19);
            return copyLoesung;
        }
    }
}
