/*
 * Holds one solution's stones, storing what Stein.copy() returns for each, whether stones arrive
 * as a list, singly, or from another solution.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pentakubus {
    public class EineLoesung {
        public List<Stein> VerwendeteSteine { get; private set; }

        public EineLoesung() {
            VerwendeteSteine = new List<Stein>();
        }

        public EineLoesung(List<Stein> steine) {
            // Unlike AddStein, a null entry is not skipped here: calling copy() on it throws.
            VerwendeteSteine = steine.Select(s => s.copy()).ToList();
        }

        public void AddStein(Stein stein) {
            // Null stones are ignored, so the list can end up shorter than the number of calls.
            if (stein != null) {
                VerwendeteSteine.Add(stein.copy());
            }
        }

        public EineLoesung copy() {
            var loesung = new EineLoesung();
            foreach (var stein in VerwendeteSteine) {
                loesung.AddStein(stein);
            }
            return loesung;
        }
    }
}
