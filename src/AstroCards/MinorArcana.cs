using AstroLib.IO;

namespace AstroLib.AstroCards
{
    /// <summary>
    /// A minor arcana card whose element always comes from its suit.
    /// </summary>
    public class MinorArcana : Card
    {
        /// <summary>
        /// Suits for minor arcana
        /// </summary>
        public readonly Suit Suit;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="record"></param>
        public MinorArcana(MinorArcanaCardRecord record, Suit suit)
            : base(record)
        {
            Element = suit.Element;
            Suit = suit;
        }

        /// <summary>
        /// Gives only the default type name, not the card's name.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
