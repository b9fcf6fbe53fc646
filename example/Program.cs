/*
 * Deals every spread the spread reader returns: for each one a fresh deck is shuffled and cards
 * are played into the spread until it is full, printing each place's meaning with the card's name,
 * element, reversed flag and the meaning that matches its orientation.
 */
using System;
using AstroLib.AstroCards;
using AstroLib.CardReaders;
using AstroLib.Readers;

namespace AstroLib.Example
{
    /// <summary>
    /// Plays the caller's part: deals every spread in Records/Spreads from a freshly shuffled deck.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            foreach (var spread in new JsonSpreadReader().GetSpreads())
            {
                var deck = new Deck(new JsonCardReader()).Shuffle();
                Console.WriteLine(spread.Name);
                while (spread.CanPlayMoreCards)
                {
                    var card = spread.Play(ref deck);
                    var reversed = card.IsReversed ? ", reversed" : "";
                    var meaning = card.IsReversed ? card.ReverseMeaning : card.DivineMeaning;
                    Console.WriteLine($"  {spread.CurrentPlaceMeaning}: {card.Name} ({card.Element}{reversed}) - {meaning}");
                }
            }
        }
    }
}
