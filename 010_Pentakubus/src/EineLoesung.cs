/*
 * Keeps one solution as a list of stones, storing the result of each stone's copy() instead of the
 * stone passed in, whether given all at once or added one by one.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pentakubus
{
    public class EineLoesung
    {
        public List<Stein> VerwendeteSteine { get; private set; }

        public EineLoesung()
        {
            VerwendeteSteine = new List<Stein>();
        }

        public EineLoesung(List<Stein> steine)
        {
            VerwendeteSteine = steine.Select(s => s.copy()).ToList();
        }

        public void AddStein(Stein stein)
        {
            // Null stones are silently ignored.
            if (stein != null)
            {
                VerwendeteSteine.Add(stein.copy());
            }
        }
        public EineLoesung copy()
        {

            EineLoesung copy = new EineLoesung();
            // Goes through AddStein, so every stone is copied again for the new solution.
            foreach (Stein s in this.VerwendeteSteine)
            {
                copy.AddStein(s);
            }
            return copy;
        }
    }
}
