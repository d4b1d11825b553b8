namespace Gemini
{
    /// <summary>
    /// An eight-cell piece: its Id (1..10) and the button number of each of its cells, 0 meaning off the board.
    /// </summary>
    public class Stein
    {
        public int Id { get; set; }
        public int ButtonW1 { get; set; }
        public int ButtonW2 { get; set; }
        public int ButtonW3 { get; set; }
        public int ButtonW4 { get; set; }
        public int ButtonW5 { get; set; }
        public int ButtonW6 { get; set; }
        public int ButtonW7 { get; set; }
        public int ButtonW8 { get; set; }
    }
}
