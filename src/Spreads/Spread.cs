using System.Linq;
using AstroLib.AstroCards;

namespace AstroLib.Spreads
{
    /// <summary>
    /// A layout of places filled in order by Play until every place holds a card.
    /// </summary>
    public class Spread
    {
        /// <summary>
        /// Card places in this spread
        /// </summary>
        public Place[] Places;

        /// <summary>
        /// Name of the spread
        /// </summary>
        public string Name;

        /// <summary>
        /// Current location in the spread
        /// </summary>
        private int _location;

        /// <summary>
        /// Can we play more cards in this spread?
        /// </summary>
        public bool CanPlayMoreCards
            => _location < Places.Length;

        /// <summary>
        /// Meaning of the current card place in the spread.
        /// </summary>
        public string CurrentPlaceMeaning
            => Places[_location - 1].Meaning;

        /// <summary>
        /// Play the next card from the deck
        /// </summary>
        /// <param name="deck"></param>
        /// <returns></returns>
        public Card Play(ref Deck deck)
        {
            // Play must only be called while CanPlayMoreCards is true, or the index runs past
            // Places.
            var card = deck.Draw();
            Places[_location].Card = card;
            _location++;
            return card;
        }

        /// <summary>
        /// Reset the spread to its state before any cards were played.
        /// </summary>
        public void ResetSpread()
        {
            // Places keep their meanings; only the dealt cards and the position are cleared.
            _location = 0;
            foreach (var place in Places)
                place.Card = null;
        }
    }
}
