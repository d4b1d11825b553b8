/*
 * Plain containers for the stones of one solution. EineLoesung holds twelve Stein references plus
 * an optional thirteenth, and EineLoesung2 to EineLoesung11 each hold exactly as many as their
 * number says. The constructors only store the references they are given, so a solution shares its
 * Stein objects with the caller. Only EineLoesung offers copy, which calls copy on each stone and
 * stores those results.
 */
namespace Pentomino3D_DLX
{
    /// <summary>
    /// Eine Lösung mit zwölf Steinen (Stein13 nur bei 64 Feldern).
    /// </summary>
    public class EineLoesung
    {
        /// <summary>
        /// Stein1 to Stein12 are public fields, not properties; copy dereferences each of them, so
        /// all twelve must be set before copy is called.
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
        /// Left null by both constructors; only code that assigns the field directly fills it, and
        /// copy tests it for null before copying.
        /// </summary>
        public Stein Stein13;

        /// <summary>
        /// Leaves every stone null; copy uses it and then fills the fields one by one.
        /// </summary>
        public EineLoesung()
        {
        }

        /// <summary>
        /// Takes exactly twelve stones and stores the references as given, without null checks;
        /// Stein13 stays null here, so a thirteenth stone has to be assigned to the field
        /// afterwards.
        /// </summary>
        public EineLoesung(Stein stein1, Stein stein2, Stein stein3, Stein stein4, Stein stein5, Stein stein6, Stein stein7, Stein stein8, Stein stein9, Stein stein10, Stein stein11, Stein stein12)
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

        /// <summary>
        /// Tiefe Kopie; ein leerer Stein13 bleibt leer.
        /// </summary>
        public EineLoesung copy()
        {
            // The empty constructor is used so that the copy can be filled field by field,
            // including the optional Stein13.
            EineLoesung kopie = new EineLoesung();
            // Each call goes through the stone's own copy, so a null Stein1 to Stein12 throws a
            // NullReferenceException at the first such field instead of being carried over as
            // null.
            kopie.Stein1 = Stein1.copy();
            kopie.Stein2 = Stein2.copy();
            kopie.Stein3 = Stein3.copy();
            kopie.Stein4 = Stein4.copy();
            kopie.Stein5 = Stein5.copy();
            kopie.Stein6 = Stein6.copy();
            kopie.Stein7 = Stein7.copy();
            kopie.Stein8 = Stein8.copy();
            kopie.Stein9 = Stein9.copy();
            kopie.Stein10 = Stein10.copy();
            kopie.Stein11 = Stein11.copy();
            kopie.Stein12 = Stein12.copy();
            // The null check keeps a twelve-stone solution copyable: without it the missing
            // thirteenth stone would throw, and with it the copy's Stein13 simply keeps its
            // default null.
            if (Stein13 != null)
                kopie.Stein13 = Stein13.copy();
            // The returned object is a new EineLoesung; this instance is not changed.
            return kopie;
        }
    }

    /// <summary>
    /// Eine Lösung mit 2 Steinen.
    /// </summary>
    public class EineLoesung2
    {
        /// <summary>
        /// Unlike EineLoesung, these smaller classes have no parameterless constructor and no copy,
        /// so every instance must be built with all its stones at once.
        /// </summary>
        public Stein Stein1;
        public Stein Stein2;

        /// <summary>
        /// Stores the two references as passed; null is accepted and nothing is copied, so changes
        /// made to the Stein objects through other references show up here too.
        /// </summary>
        public EineLoesung2(Stein stein1, Stein stein2)
        {
            Stein1 = stein1;
            Stein2 = stein2;
        }
    }

    /// <summary>
    /// Eine Lösung mit 3 Steinen.
    /// </summary>
    public class EineLoesung3
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;

        /// <summary>
        /// Same pattern with three stones: the order of the parameters fixes which field each stone
        /// lands in.
        /// </summary>
        public EineLoesung3(Stein stein1, Stein stein2, Stein stein3)
        {
            Stein1 = stein1;
            Stein2 = stein2;
            Stein3 = stein3;
        }
    }

    /// <summary>
    /// Eine Lösung mit 4 Steinen.
    /// </summary>
    public class EineLoesung4
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;

        /// <summary>
        /// Four stones, stored in parameter order without checks.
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
    /// Eine Lösung mit 5 Steinen.
    /// </summary>
    public class EineLoesung5
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;

        /// <summary>
        /// Five stones; as in the other constructors, the caller keeps ownership of the Stein
        /// objects, which are shared, not copied.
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
    /// Eine Lösung mit 6 Steinen.
    /// </summary>
    public class EineLoesung6
    {
        public Stein Stein1;
        public Stein Stein2;
        public Stein Stein3;
        public Stein Stein4;
        public Stein Stein5;
        public Stein Stein6;

        /// <summary>
        /// Six stones, assigned one to one to Stein1 to Stein6.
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
    /// Eine Lösung mit 7 Steinen.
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

        /// <summary>
        /// Seven stones; a caller that passes the same Stein twice gets two fields pointing at one
        /// object.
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
    /// Eine Lösung mit 8 Steinen.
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

        /// <summary>
        /// Eight stones, stored in parameter order like the other constructors.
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
    /// Eine Lösung mit 9 Steinen.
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

        /// <summary>
        /// Nine stones, no validation.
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
    /// Eine Lösung mit 10 Steinen.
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

        /// <summary>
        /// Ten stones; no field is left unset, unlike Stein13 in EineLoesung.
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
    /// Eine Lösung mit 11 Steinen.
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

        /// <summary>
        /// Eleven stones, the largest of the numbered variants; only EineLoesung has room for
        /// twelve or thirteen.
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
}
