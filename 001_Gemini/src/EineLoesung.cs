namespace Gemini
{
    /// <summary>
    /// Holds one Stein per puzzle piece, ten in all.
    /// </summary>
    public class EineLoesung
    {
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
    }
}
