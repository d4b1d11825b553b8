/*
 * Holds the result records for the Tangram solver, where each class bundles a fixed number of
 * Stein fields, one per piece of a found solution. EineLoesung carries fourteen pieces, and
 * EineLoesung2 to EineLoesung13 each carry as many pieces as their suffix, so the type fixes the
 * piece count at compile time. Every constructor takes the pieces in order and assigns parameter k
 * to field Steink without any checks. All fields are public and writable, so a caller can fill or
 * replace single pieces after construction.
 */
namespace Tangram
{
    /// <summary>
    /// This is the fourteen-piece record, and it has no suffix number although its siblings are
    /// named by their piece count.
    /// </summary>
    public class EineLoesung
    {
        /// <summary>
        /// Stein here is the type visible in the Tangram namespace, not the pentacube Stein of
        /// Pentomino3D_DLX.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;
        public Stein Stein8;
        public Stein Stein9;
        public Stein Stein10;
        public Stein Stein11;
        public Stein Stein12;
        public Stein Stein13;
        public Stein Stein14;

        /// <summary>
        /// The parameters map one to one, stein1 to Stein1 through stein14 to Stein14. There is no
        /// array, so code that reads a solution must name each field.
        /// </summary>
        public EineLoesung(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12, Stein stein13, Stein stein14)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
            Stein7 = stein7;
            Stein8 = stein8;
            Stein9 = stein9;
            Stein10 = stein10;
            Stein11 = stein11;
            Stein12 = stein12;
            Stein13 = stein13;
            Stein14 = stein14;
        }
    }

    /// <summary>
    /// This is the smallest record, for solutions of two pieces.
    /// </summary>
    public class EineLoesung2
    {
        public Stein Stein1;
        public Stein Stein2;

        /// <summary>
        /// Both pieces are stored in argument order, and the class itself gives that order no
        /// meaning.
        /// </summary>
        public EineLoesung2(Stein stein1, Stein stein2)
        {
            Stein1 = stein1;
            Stein2 = stein2;
        }
    }

    /// <summary>
    /// This three-piece record follows the pattern of EineLoesung2 with one more field.
    /// </summary>
    public class EineLoesung3
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;

        public EineLoesung3(Stein stein1, Stein stein2, Stein stein3)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
        }
    }

    /// <summary>
    /// This four-piece record has Stein4 as the last field its constructor sets.
    /// </summary>
    public class EineLoesung4
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;

        public EineLoesung4(Stein stein1, Stein stein2, Stein stein3, Stein stein4)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
        }
    }

    /// <summary>
    /// This is the five-piece record.
    /// </summary>
    public class EineLoesung5
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;

        public EineLoesung5(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
        }
    }

    /// <summary>
    /// This six-piece record, like its siblings, has no count or index field, so the piece count is
    /// known only from the type.
    /// </summary>
    public class EineLoesung6
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;

        public EineLoesung6(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
        }
    }

    /// <summary>
    /// This is the seven-piece record.
    /// </summary>
    public class EineLoesung7
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;

        public EineLoesung7(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
            Stein7 = stein7;
        }
    }

    /// <summary>
    /// This is the eight-piece record.
    /// </summary>
    public class EineLoesung8
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;
        public Stein Stein8;

        public EineLoesung8(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
            Stein7 = stein7;
            Stein8 = stein8;
        }
    }

    /// <summary>
    /// This nine-piece record belongs to the Tangram namespace and is a separate type from the
    /// EineLoesung9 that the pentacube solver builds in Pentomino3D_DLX.
    /// </summary>
    public class EineLoesung9
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;
        public Stein Stein8;
        public Stein Stein9;

        public EineLoesung9(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
            Stein7 = stein7;
            Stein8 = stein8;
            Stein9 = stein9;
        }
    }

    /// <summary>
    /// This is the ten-piece record.
    /// </summary>
    public class EineLoesung10
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;
        public Stein Stein8;
        public Stein Stein9;
        public Stein Stein10;

        public EineLoesung10(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
            Stein7 = stein7;
            Stein8 = stein8;
            Stein9 = stein9;
            Stein10 = stein10;
        }
    }

    /// <summary>
    /// This is the eleven-piece record.
    /// </summary>
    public class EineLoesung11
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;
        public Stein Stein8;
        public Stein Stein9;
        public Stein Stein10;
        public Stein Stein11;

        public EineLoesung11(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
            Stein7 = stein7;
            Stein8 = stein8;
            Stein9 = stein9;
            Stein10 = stein10;
            Stein11 = stein11;
        }
    }

    /// <summary>
    /// This is the twelve-piece record.
    /// </summary>
    public class EineLoesung12
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;
        public Stein Stein8;
        public Stein Stein9;
        public Stein Stein10;
        public Stein Stein11;
        public Stein Stein12;

        public EineLoesung12(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
            Stein7 = stein7;
            Stein8 = stein8;
            Stein9 = stein9;
            Stein10 = stein10;
            Stein11 = stein11;
            Stein12 = stein12;
        }
    }

    /// <summary>
    /// This is the thirteen-piece record, and together with EineLoesung the classes cover every
    /// piece count from 2 to 14.
    /// </summary>
    public class EineLoesung13
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;
        public Stein Stein8;
        public Stein Stein9;
        public Stein Stein10;
        public Stein Stein11;
        public Stein Stein12;
        public Stein Stein13;

        /// <summary>
        /// The constructor assigns stein1 to stein13 to Stein1 to Stein13 in order, and stores any
        /// argument, including a repeated one, exactly as given.
        /// </summary>
        public EineLoesung13(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12, Stein stein13)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
            Stein5 = stein5;
            Stein6 = stein6;
            Stein7 = stein7;
            Stein8 = stein8;
            Stein9 = stein9;
            Stein10 = stein10;
            Stein11 = stein11;
            Stein12 = stein12;
            Stein13 = stein13;
        }
    }
}
