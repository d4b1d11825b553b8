namespace Hexia
{
    // Eine gefundene Lösung mit 12 Steinen (EineLoesung) oder 2 bis 11 Steinen (EineLoesung2 bis
    // EineLoesung11); SteinN ist der N-te der ausgewählten Steine.
    public class EineLoesung
    {
        /// <summary>
        /// The fields are public and not readonly, so they can be replaced after construction.
        /// </summary>
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12;

        /// <summary>
        /// The arguments are stored in order, s1 into Stein1 through s12 into Stein12. Nothing
        /// rejects null or the same Stein passed twice.
        /// </summary>
        public EineLoesung(Stein s1, Stein s2, Stein s3, Stein s4, Stein s5, Stein s6, Stein s7, Stein s8, Stein s9, Stein s10, Stein s11, Stein s12)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
            Stein5 = s5;
            Stein6 = s6;
            Stein7 = s7;
            Stein8 = s8;
            Stein9 = s9;
            Stein10 = s10;
            Stein11 = s11;
            Stein12 = s12;
        }
    }

    /// <summary>
    /// The size classes share no base type. Code that handles solutions of several sizes has to
    /// treat each class separately.
    /// </summary>
    public class EineLoesung2
    {
        public Stein Stein1, Stein2;

        /// <summary>
        /// s1 goes to Stein1 and s2 to Stein2. Neither argument is checked.
        /// </summary>
        public EineLoesung2(Stein s1, Stein s2)
        {
            Stein1 = s1;
            Stein2 = s2;
        }
    }

    public class EineLoesung3
    {
        public Stein Stein1, Stein2, Stein3;

        /// <summary>
        /// The arguments are assigned in the order they are given. Nothing checks them.
        /// </summary>
        public EineLoesung3(Stein s1, Stein s2, Stein s3)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
        }
    }

    public class EineLoesung4
    {
        public Stein Stein1, Stein2, Stein3, Stein4;

        public EineLoesung4(Stein s1, Stein s2, Stein s3, Stein s4)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
        }
    }

    public class EineLoesung5
    {
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5;

        public EineLoesung5(Stein s1, Stein s2, Stein s3, Stein s4, Stein s5)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
            Stein5 = s5;
        }
    }

    public class EineLoesung6
    {
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6;

        public EineLoesung6(Stein s1, Stein s2, Stein s3, Stein s4, Stein s5, Stein s6)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
            Stein5 = s5;
            Stein6 = s6;
        }
    }

    public class EineLoesung7
    {
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7;

        public EineLoesung7(Stein s1, Stein s2, Stein s3, Stein s4, Stein s5, Stein s6, Stein s7)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
            Stein5 = s5;
            Stein6 = s6;
            Stein7 = s7;
        }
    }

    public class EineLoesung8
    {
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8;

        public EineLoesung8(Stein s1, Stein s2, Stein s3, Stein s4, Stein s5, Stein s6, Stein s7, Stein s8)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
            Stein5 = s5;
            Stein6 = s6;
            Stein7 = s7;
            Stein8 = s8;
        }
    }

    public class EineLoesung9
    {
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9;

        public EineLoesung9(Stein s1, Stein s2, Stein s3, Stein s4, Stein s5, Stein s6, Stein s7, Stein s8, Stein s9)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
            Stein5 = s5;
            Stein6 = s6;
            Stein7 = s7;
            Stein8 = s8;
            Stein9 = s9;
        }
    }

    public class EineLoesung10
    {
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10;

        public EineLoesung10(Stein s1, Stein s2, Stein s3, Stein s4, Stein s5, Stein s6, Stein s7, Stein s8, Stein s9, Stein s10)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
            Stein5 = s5;
            Stein6 = s6;
            Stein7 = s7;
            Stein8 = s8;
            Stein9 = s9;
            Stein10 = s10;
        }
    }

    public class EineLoesung11
    {
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11;

        /// <summary>
        /// This class has one field fewer than EineLoesung and lacks Stein12. The assignment order
        /// is the same.
        /// </summary>
        public EineLoesung11(Stein s1, Stein s2, Stein s3, Stein s4, Stein s5, Stein s6, Stein s7, Stein s8, Stein s9, Stein s10, Stein s11)
        {
            Stein1 = s1;
            Stein2 = s2;
            Stein3 = s3;
            Stein4 = s4;
            Stein5 = s5;
            Stein6 = s6;
            Stein7 = s7;
            Stein8 = s8;
            Stein9 = s9;
            Stein10 = s10;
            Stein11 = s11;
        }
    }
}
