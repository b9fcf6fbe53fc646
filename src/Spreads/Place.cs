using AstroLib.AstroCards;

namespace AstroLib.Spreads
{
    /// <summary>
    /// One slot of a spread, pairing the meaning of the position with the card dealt into it.
    /// </summary>
    public class Place
    {
        /// <summary>
        /// Meaning of the place in the deck
        /// </summary>
        public string Meaning;

        /// <summary>
        /// Card played in this place
        /// </summary>
        public Card Card;
    }
}
