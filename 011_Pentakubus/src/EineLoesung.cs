/*
 * Stores finished solutions as plain records. Each class holds one piece placement per field, for
 * figures whose number of set fields is a multiple of 12. The class is chosen by dividing the
 * field count by 12: EineLoesung2 covers 24 fields, EineLoesung17 covers 204, and EineLoesung
 * itself covers 18 pieces and 216 fields. Each class has a single constructor, which takes every
 * piece and sets every field at creation, possibly to null. Form1 keeps an array of 1000 slots per
 * class.
 */
namespace Pentakubus
{
    /// <summary>
    /// Eine Lösung einer Figur aus 216 Feldern: die Lage jedes der 18 Steine.
    /// </summary>
    public class EineLoesung
    {
        /// <summary>
        /// With 18 pieces of 12 fields each, this is the 216-field case. That is the largest count
        /// feld_Click marks as solvable and the length of Form1.Buttonnummern. Stein1 to Stein18
        /// follow argument order.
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
        public Stein Stein15;
        public Stein Stein16;
        public Stein Stein17;
        public Stein Stein18;

        /// <summary>
        /// This is the only constructor, so no instance exists without all 18 arguments. Each
        /// argument is stored without checks, and a null argument stays null until the field is
        /// read.
        /// </summary>
        public EineLoesung(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12, Stein stein13, Stein stein14, Stein stein15, Stein stein16, Stein stein17, Stein stein18)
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
            Stein15 = stein15;
            Stein16 = stein16;
            Stein17 = stein17;
            Stein18 = stein18;
        }
    }

    /// <summary>
    /// Eine Lösung einer Figur aus 24 Feldern: die Lage jedes der 2 gewählten Steine.
    /// </summary>
    public class EineLoesung2
    {
        /// <summary>
        /// The smallest case: feld_Click requires at least 24 set fields, and 24 / 12 = 2, so a
        /// single-piece figure has no class.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;

        /// <summary>
        /// Form1 gives Loesung2 1000 slots of this type; a slot is null until an instance is
        /// assigned to it.
        /// </summary>
        public EineLoesung2(Stein stein1, Stein stein2)
        {
            Stein1 = stein1;
            Stein2 = stein2;
        }
    }

    /// <summary>
    /// Eine Lösung einer Figur aus 36 Feldern: die Lage jedes der 3 gewählten Steine.
    /// </summary>
    public class EineLoesung3
    {
        /// <summary>
        /// 36 fields / 12 = 3 pieces. A count such as 30, which is not a multiple of 12, fits no
        /// class here and leaves START red in feld_Click.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;

        /// <summary>
        /// The fields are public and not readonly, so code holding an instance can still replace
        /// any of the three pieces after construction.
        /// </summary>
        public EineLoesung3(Stein stein1, Stein stein2, Stein stein3)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
        }
    }

    /// <summary>
    /// Eine Lösung einer Figur aus 48 Feldern: die Lage jedes der 4 gewählten Steine.
    /// </summary>
    public class EineLoesung4
    {
        /// <summary>
        /// 48 fields / 12 = 4 pieces; the Form1 array Loesung4 holds up to 1000 of these.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;

        /// <summary>
        /// Nothing in the class ties a field to a piece shape; argument order alone decides which
        /// placement lands in Stein1 to Stein4.
        /// </summary>
        public EineLoesung4(Stein stein1, Stein stein2, Stein stein3, Stein stein4)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
            Stein4 = stein4;
        }
    }

    /// <summary>
    /// Eine Lösung einer Figur aus 60 Feldern: die Lage jedes der 5 gewählten Steine.
    /// </summary>
    public class EineLoesung5
    {
        /// <summary>
        /// 60 fields / 12 = 5 pieces. Valid counts step by 12 from 24 to 216, with one class per
        /// step.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;

        /// <summary>
        /// Five plain assignments with no validation, the same pattern every class in this file
        /// follows.
        /// </summary>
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
    /// Eine Lösung einer Figur aus 72 Feldern: die Lage jedes der 6 gewählten Steine.
    /// </summary>
    public class EineLoesung6
    {
        /// <summary>
        /// 72 fields / 12 = 6 pieces; the Form1 constructor gives Loesung6 1000 slots of this
        /// class.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;

        /// <summary>
        /// A full Loesung6 array would hold 1000 × 6 = 6000 piece entries.
        /// </summary>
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
    /// Eine Lösung einer Figur aus 84 Feldern: die Lage jedes der 7 gewählten Steine.
    /// </summary>
    public class EineLoesung7
    {
        /// <summary>
        /// 84 set fields select this class: 84 / 12 = 7.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;

        /// <summary>
        /// No Equals is defined, so equality is reference equality inherited from object. Two
        /// solutions with the same placements are still different objects.
        /// </summary>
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
    /// Eine Lösung einer Figur aus 96 Feldern: die Lage jedes der 8 gewählten Steine.
    /// </summary>
    public class EineLoesung8
    {
        /// <summary>
        /// 96 fields / 12 = 8 pieces.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;
        public Stein Stein7;
        public Stein Stein8;

        /// <summary>
        /// As with every class here, the constructor fixes the number of slots: an EineLoesung8
        /// always has exactly eight piece fields.
        /// </summary>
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
    /// Eine Lösung einer Figur aus 108 Feldern: die Lage jedes der 9 gewählten Steine.
    /// </summary>
    public class EineLoesung9
    {
        /// <summary>
        /// 108 fields / 12 = 9 pieces; 108 is the eighth valid count after 24, 36, 48, 60, 72, 84
        /// and 96.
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

        /// <summary>
        /// Nine assignments. A missing or extra argument is a compile error, so callers must pass
        /// exactly nine pieces.
        /// </summary>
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
    /// Eine Lösung einer Figur aus 120 Feldern: die Lage jedes der 10 gewählten Steine.
    /// </summary>
    public class EineLoesung10
    {
        /// <summary>
        /// 120 fields / 12 = 10 pieces.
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

        /// <summary>
        /// No method combines the fields, so code reading a solution has to name Stein1 to Stein10
        /// one by one.
        /// </summary>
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
    /// Eine Lösung einer Figur aus 132 Feldern: die Lage jedes der 11 gewählten Steine.
    /// </summary>
    public class EineLoesung11
    {
        /// <summary>
        /// 132 fields / 12 = 11 pieces.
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

        /// <summary>
        /// Each class repeats the same layout with one more field, so a change to how a solution is
        /// stored has to be made in all of them.
        /// </summary>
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
    /// Eine Lösung einer Figur aus 144 Feldern: die Lage jedes der 12 gewählten Steine.
    /// </summary>
    public class EineLoesung12
    {
        /// <summary>
        /// 144 fields / 12 = 12 pieces, exactly two thirds of the 216-field maximum.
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

        /// <summary>
        /// Twelve assignments in field order; the constructor does no work beyond them.
        /// </summary>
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
    /// Eine Lösung einer Figur aus 156 Feldern: die Lage jedes der 13 gewählten Steine.
    /// </summary>
    public class EineLoesung13
    {
        /// <summary>
        /// 156 fields / 12 = 13 pieces; Form1 sets up Loesung13 with 1000 slots of this class.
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

        /// <summary>
        /// Thirteen unchecked assignments, one per field.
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

    /// <summary>
    /// Eine Lösung einer Figur aus 168 Feldern: die Lage jedes der 14 gewählten Steine.
    /// </summary>
    public class EineLoesung14
    {
        /// <summary>
        /// 168 fields / 12 = 14 pieces.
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
        /// Loesung14 in Form1 can hold 1000 instances, 14000 piece entries in all.
        /// </summary>
        public EineLoesung14(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12, Stein stein13, Stein stein14)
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
    /// Eine Lösung einer Figur aus 180 Feldern: die Lage jedes der 15 gewählten Steine.
    /// </summary>
    public class EineLoesung15
    {
        /// <summary>
        /// 180 fields / 12 = 15 pieces.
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
        public Stein Stein15;

        /// <summary>
        /// Fifteen unchecked assignments; a null piece is kept as it is.
        /// </summary>
        public EineLoesung15(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12, Stein stein13, Stein stein14, Stein stein15)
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
            Stein15 = stein15;
        }
    }

    /// <summary>
    /// Eine Lösung einer Figur aus 192 Feldern: die Lage jedes der 16 gewählten Steine.
    /// </summary>
    public class EineLoesung16
    {
        /// <summary>
        /// 192 fields / 12 = 16 pieces.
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
        public Stein Stein15;
        public Stein Stein16;

        /// <summary>
        /// Sixteen arguments in, sixteen fields out, nothing else done.
        /// </summary>
        public EineLoesung16(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12, Stein stein13, Stein stein14, Stein stein15, Stein stein16)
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
            Stein15 = stein15;
            Stein16 = stein16;
        }
    }

    /// <summary>
    /// Eine Lösung einer Figur aus 204 Feldern: die Lage jedes der 17 gewählten Steine.
    /// </summary>
    public class EineLoesung17
    {
        /// <summary>
        /// 204 fields / 12 = 17 pieces, one piece short of the 216-field case handled by
        /// EineLoesung.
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
        public Stein Stein15;
        public Stein Stein16;
        public Stein Stein17;

        /// <summary>
        /// The last numbered class; one more piece leads to EineLoesung, with its 18 piece fields,
        /// at the top of the file.
        /// </summary>
        public EineLoesung17(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12, Stein stein13, Stein stein14, Stein stein15, Stein stein16, Stein stein17)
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
            Stein15 = stein15;
            Stein16 = stein16;
            Stein17 = stein17;
        }
    }
}
