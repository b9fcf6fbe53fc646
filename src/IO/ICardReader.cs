using System.Collections.Generic;
using AstroLib.AstroCards;

namespace AstroLib.IO
{
    /// <summary>
    /// Source of the full card set a Deck is built from.
    /// </summary>
    public interface ICardReader
    {
        /// <summary>
        /// Return all cards.
        /// </summary>
        /// <returns></returns>
        Stack<Card> GetCards();
    }
}
