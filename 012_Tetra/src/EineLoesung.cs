/*
 * Plain holders for one found solution, one class per solution size from 2 to 15 stones, with the
 * class named EineLoesung taking 15. Each constructor stores its arguments in same-named public
 * fields, in the order given. Form1's LoesungAnzeigen methods read those fields back, Stein1
 * first, and pass them to LoesungFaerben to colour the board. No class here checks its arguments,
 * compares stones or counts them, so a solution's size is fixed only by the class chosen.
 */
namespace Tetra
{
    /// <summary>
    /// Holds one Stein per piece of a solution, 2 in all.
    /// </summary>
    public class EineLoesung2
    {
        /// <summary>
        /// Public and writable, so a stone can be swapped after construction. The null initializer
        /// only holds until the constructor body runs, because every constructor in this file
        /// assigns every field.
        /// </summary>
        public Stein Stein1 = null;
        public Stein Stein2 = null;

        /// <summary>
        /// Parameters share the field names, so this. is what picks the field. Without it each line
        /// would assign the parameter to itself and leave the field null.
        /// </summary>
        public EineLoesung2(Stein Stein1, Stein Stein2)
        {
            // A Stein is a reference type, since its fields start as null, so the holder and the
            // caller share one object. Nothing here rejects a null argument.
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 3 in all.
    /// </summary>
    public class EineLoesung3
    {
        /// <summary>
        /// Slot numbers carry no colour. LoesungFaerben asks reId for each stone's kind, so the
        /// same stone shows the same colour in any slot.
        /// </summary>
        public Stein Stein1 = null;
        public Stein Stein2 = null;
        public Stein Stein3 = null;

        /// <summary>
        /// Argument order fixes field order, and LoesungAnzeigen3 paints in that order. Where two
        /// stones name the same cell, the later one's colour is the one left on the button.
        /// </summary>
        public EineLoesung3(Stein Stein1, Stein Stein2, Stein Stein3)
        {
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
            this.Stein3 = Stein3;
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 4 in all.
    /// </summary>
    public class EineLoesung4
    {
        /// <summary>
        /// Four slots, each read by LoesungAnzeigen4. Every slot must hold a stone, because
        /// LoesungFaerben reads each one's six cell numbers.
        /// </summary>
        public Stein Stein1 = null;
        public Stein Stein2 = null;
        public Stein Stein3 = null;
        public Stein Stein4 = null;

        /// <summary>
        /// One assignment per parameter in parameter order, with no validation and no check that
        /// the stones differ.
        /// </summary>
        public EineLoesung4(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4)
        {
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
            this.Stein3 = Stein3;
            this.Stein4 = Stein4;
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 5 in all.
    /// </summary>
    public class EineLoesung5
    {
        /// <summary>
        /// Five stones of six cells each name 30 cell numbers in all through their ButtonW1 to
        /// ButtonW6 values.
        /// </summary>
        public Stein Stein1 = null;
        public Stein Stein2 = null;
        public Stein Stein3 = null;
        public Stein Stein4 = null;
        public Stein Stein5 = null;

        /// <summary>
        /// Same pattern as the smaller holders. The caller decides which stone goes in which slot,
        /// and only the painting order depends on that choice.
        /// </summary>
        public EineLoesung5(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5)
        {
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
            this.Stein3 = Stein3;
            this.Stein4 = Stein4;
            this.Stein5 = Stein5;
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 6 in all.
    /// </summary>
    public class EineLoesung6
    {
        /// <summary>
        /// Six slots. Six stones name 36 cell numbers, read back by LoesungAnzeigen6.
        /// </summary>
        public Stein Stein1 = null;
        public Stein Stein2 = null;
        public Stein Stein3 = null;
        public Stein Stein4 = null;
        public Stein Stein5 = null;
        public Stein Stein6 = null;

        /// <summary>
        /// Assigns all six fields from the arguments in order, so none stays at its null
        /// initializer unless null is passed.
        /// </summary>
        public EineLoesung6(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6)
        {
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
            this.Stein3 = Stein3;
            this.Stein4 = Stein4;
            this.Stein5 = Stein5;
            this.Stein6 = Stein6;
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 7 in all.
    /// </summary>
    public class EineLoesung7
    {
        /// <summary>
        /// Seven slots, read back one by one by LoesungAnzeigen7 when solution i is shown.
        /// </summary>
        public Stein Stein1 = null;
        public Stein Stein2 = null;
        public Stein Stein3 = null;
        public Stein Stein4 = null;
        public Stein Stein5 = null;
        public Stein Stein6 = null;
        public Stein Stein7 = null;

        /// <summary>
        /// Stores the seven references in parameter order, keeping the caller's ordering.
        /// </summary>
        public EineLoesung7(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7)
        {
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
            this.Stein3 = Stein3;
            this.Stein4 = Stein4;
            this.Stein5 = Stein5;
            this.Stein6 = Stein6;
            this.Stein7 = Stein7;
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 8 in all.
    /// </summary>
    public class EineLoesung8
    {
        /// <summary>
        /// Eight slots. Eight stones of six cells name 48 cell numbers in all.
        /// </summary>
        public Stein Stein1 = null;
        public Stein Stein2 = null;
        public Stein Stein3 = null;
        public Stein Stein4 = null;
        public Stein Stein5 = null;
        public Stein Stein6 = null;
        public Stein Stein7 = null;
        public Stein Stein8 = null;

        /// <summary>
        /// Stores the eight references as given, without copying the Stein objects.
        /// </summary>
        public EineLoesung8(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8)
        {
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
            this.Stein3 = Stein3;
            this.Stein4 = Stein4;
            this.Stein5 = Stein5;
            this.Stein6 = Stein6;
            this.Stein7 = Stein7;
            this.Stein8 = Stein8;
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 9 in all.
    /// </summary>
    public class EineLoesung9
    {
        /// <summary>
        /// Nine slots, painted in order Stein1 to Stein9 by LoesungAnzeigen9.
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

        /// <summary>
        /// Parameter k lands in field Steink for each k from 1 to 9.
        /// </summary>
        public EineLoesung9(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8, Stein Stein9)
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
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 10 in all.
    /// </summary>
    public class EineLoesung10
    {
        /// <summary>
        /// Ten slots. Ten stones name 60 cell numbers through their six ButtonW values each.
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

        /// <summary>
        /// Stores all ten references in order. A later change to one of these Stein objects is
        /// visible through this holder too.
        /// </summary>
        public EineLoesung10(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8, Stein Stein9, Stein Stein10)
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
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 11 in all.
    /// </summary>
    public class EineLoesung11
    {
        /// <summary>
        /// Eleven slots. This is the size whose matrix MatrixErzeugen11 builds, with 11 kind
        /// columns and 66 = 11 × 6 cell columns.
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

        /// <summary>
        /// Assigns the eleven fields in parameter order, so Stein1 to Stein11 match the argument
        /// list one to one.
        /// </summary>
        public EineLoesung11(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8, Stein Stein9, Stein Stein10, Stein Stein11)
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
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 12 in all.
    /// </summary>
    public class EineLoesung12
    {
        /// <summary>
        /// Twelve slots. Twelve stones name 72 cell numbers in all.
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

        /// <summary>
        /// Stores each of the twelve references under its same-numbered field.
        /// </summary>
        public EineLoesung12(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8, Stein Stein9, Stein Stein10, Stein Stein11, Stein Stein12)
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
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 13 in all.
    /// </summary>
    public class EineLoesung13
    {
        /// <summary>
        /// Thirteen slots, read back by LoesungAnzeigen13.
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

        /// <summary>
        /// Thirteen assignments in parameter order, none of them checking for null.
        /// </summary>
        public EineLoesung13(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8, Stein Stein9, Stein Stein10, Stein Stein11, Stein Stein12, Stein Stein13)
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
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 14 in all.
    /// </summary>
    public class EineLoesung14
    {
        /// <summary>
        /// Fourteen slots. Fourteen stones of six cells name 84 cell numbers.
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

        /// <summary>
        /// Stores the fourteen references as given, in the order of the argument list.
        /// </summary>
        public EineLoesung14(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8, Stein Stein9, Stein Stein10, Stein Stein11, Stein Stein12, Stein Stein13, Stein Stein14)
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
        }
    }

    /// <summary>
    /// Holds one Stein per piece of a solution, 15 in all.
    /// </summary>
    public class EineLoesung
    {
        /// <summary>
        /// The largest holder, without a numeric suffix. Fifteen stones name 90 cell numbers, and
        /// LoesungAnzeigen reads it from Loesung.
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

        /// <summary>
        /// Fills all fifteen fields from the arguments in order, following the same pattern as
        /// every smaller holder.
        /// </summary>
        public EineLoesung(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, Stein Stein8, Stein Stein9, Stein Stein10, Stein Stein11, Stein Stein12, Stein Stein13, Stein Stein14, Stein Stein15)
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
        }
    }
}
