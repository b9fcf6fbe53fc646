using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AstroLib.IO;

namespace AstroLib.AstroCards
{
    /// <summary>
    /// Deck whose top card is the one Draw removes next.
    /// </summary>
    public class Deck : IEnumerable<Card>
    {
        /// <summary>
        /// Cards of the deck and their order.
        /// </summary>
        private Stack<Card> cards;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="cardReader"></param>
        public Deck(ICardReader cardReader)
        {
            cards = cardReader.GetCards();
        }

        /// <summary>
        /// Shuffle the cars.
        /// </summary>
        /// <returns></returns>
        public Deck Shuffle()
        {
            // ToArray lists the stack from the top down, so the index order matches the current
            // draw order.
            var original = new List<Card>(cards.ToArray());
            var shuffledCards = new List<Card>();
            // Each pass picks a remaining card at random and removes it, so every card appears
            // exactly once.
            lock (Card.Randomizer)
                for (int i = cards.Count; i > 0; i--)
                {
                    var index = Card.Randomizer.Next(0, original.Count);
                    shuffledCards.Add(original[index]);
                    original.RemoveAt(index);
                }

            // The stack is built by pushing in list order, so the last picked card ends up on top.
            cards = new Stack<Card>(shuffledCards);

            return this;
        }

        /// <summary>
        /// Draw a card from the top of the stack
        /// </summary>
        public Card Draw() => cards.Pop();

        /// <summary>
        /// Enumerates from the top down, in the order cards would be drawn.
        /// </summary>
        public IEnumerator<Card> GetEnumerator() =>
            cards.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() =>
            cards.GetEnumerator();
    }
}
