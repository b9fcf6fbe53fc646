/*
 * Shape of one entry in MinorArcana.json; JsonCardReader pairs each entry with every suit.
 */
namespace AstroLib.IO
{
    public class MinorArcanaCardRecord : ICardRecord
    {
        public string Name { get; set; }
        public string DivineMeaning { get; set; }
        public string ReverseMeaning { get; set; }
        public string Suit { get; set; }
    }
}
