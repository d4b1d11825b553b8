namespace Hexia
{
    /// <summary>
    /// Die Koordinaten eines Buttons: Zeile X und Spalte Y, die Lage in der Wabe um den Punkt
    /// zwischen 187/188/189 und 212/213/214, in den Dreiecken um 187 und um 188 und auf den
    /// beiden schrägen Achsen (links oben - rechts unten, links unten - rechts oben).
    /// </summary>
    public class Koordinaten
    {
        public int Button;
        public int X;
        public int Y;
        public int WabeSextant;
        public int WabeRadius;
        public int WabeNummer;
        public int Dreieck1Tritant;
        public int Dreieck1Radius;
        public int Dreieck1Nummer;
        public int Dreieck2Tritant;
        public int Dreieck2Radius;
        public int Dreieck2Nummer;
        public int LoruX;
        public int LoruY;
        public int LuroX;
        public int LuroY;

        public Koordinaten(int button, int wabeSextant, int wabeRadius, int wabeNummer, int dreieck1Tritant, int dreieck1Radius, int dreieck1Nummer, int dreieck2Tritant, int dreieck2Radius, int dreieck2Nummer, int loruX, int loruY, int luroX, int luroY)
        {
            Button = button;
            X = (button - 1) / Welt.Spaltenanzahl + 1;
            Y = (button - 1) % Welt.Spaltenanzahl + 1;
            WabeSextant = wabeSextant;
            WabeRadius = wabeRadius;
            WabeNummer = wabeNummer;
            Dreieck1Tritant = dreieck1Tritant;
            Dreieck1Radius = dreieck1Radius;
            Dreieck1Nummer = dreieck1Nummer;
            Dreieck2Tritant = dreieck2Tritant;
            Dreieck2Radius = dreieck2Radius;
            Dreieck2Nummer = dreieck2Nummer;
            LoruX = loruX;
            LoruY = loruY;
            LuroX = luroX;
            LuroY = luroY;
        }
    }
}
