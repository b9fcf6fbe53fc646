/*
 * A major arcana card, adding deities, people and a theme read from its record to the name,
 * meanings and random reversal set by the base card.
 */
using AstroLib.IO;

namespace AstroLib.AstroCards
{
    public class MajorArcana : Card
    {
        public readonly string AstralDeity;
        public readonly string UmbralDeity;
        public readonly string Theme;
        public readonly string AstralPerson;
        public readonly string UmbralPerson;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="record"></param>
        public MajorArcana(MajorArcanaCardRecord record)
            : base(record)
        {
            // Major arcana take their element straight from the record, whereas minor arcana
            // inherit it from their suit.
            Element = record.Element;
            Theme = record.Theme;
            AstralDeity = record.AstralDeity;
            UmbralDeity = record.UmbralDeity;
            AstralPerson = record.AstralPerson;
            UmbralPerson = record.UmbralPerson;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
