using System;
using AstroLib.IO;

namespace AstroLib.AstroCards
{
    /// <summary>
    /// Shared card data; the reversed state is fixed at construction and never changes afterwards.
    /// </summary>
    public abstract class Card
    {
        /// <summary>
        /// Element
        /// </summary>
        public string Element { get; protected set; }

        /// <summary>
        /// Name of the card
        /// </summary>
        public readonly string Name;

        /// <summary>
        /// Is the card reversed?
        /// </summary>
        public readonly bool IsReversed;

        /// <summary>
        /// Meaning of the card.
        /// </summary>
        public readonly string DivineMeaning;

        /// <summary>
        /// Meaning of the card when reversed.
        /// </summary>
        public readonly string ReverseMeaning;

        /// <summary>
        /// One generator for all cards and deck shuffles, so those made in quick succession don't share a seed.
        /// </summary>
        internal static readonly Random Randomizer = new Random();

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="record"></param>
        public Card(ICardRecord record)
        {
            Name = record.Name;
            DivineMeaning = record.DivineMeaning;
            ReverseMeaning = record.ReverseMeaning;

            // Next(2) returns 0 or 1, giving upright or reversed.
            lock (Randomizer)
                IsReversed = Convert.ToBoolean(Randomizer.Next(2));
        }
    }
}
