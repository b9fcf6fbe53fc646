/*
 * Checks that the spread reader yields one spread per file in Records/Spreads and throws an
 * IOException without that folder, and that playing fills a spread's places in order from the top
 * of the deck until it is full, with ResetSpread emptying them again.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AstroLib.AstroCards;
using AstroLib.CardReaders;
using AstroLib.Readers;
using Xunit;

namespace AstroLib.Tests
{
    [Collection(WorkingDirectoryCollection.Name)]
    public class SpreadTests
    {
        private const string ThreeCard = """
            { "Name": "Three Card", "Places": [{ "Meaning": "Past" }, { "Meaning": "Present" }, { "Meaning": "Future" }] }
            """;

        [Fact]
        public void GetSpreads_GivesOneSpreadPerFile()
        {
            using var folder = new RecordsFolder();
            folder.Write("Records/Spreads/three.json", ThreeCard);
            // This file has no .json extension, yet it is still expected as a spread.
            folder.Write("Records/Spreads/one", """{ "Name": "One Card", "Places": [{ "Meaning": "Advice" }] }""");

            // Ordered by name because the order in which files are read isn't fixed; afterwards
            // index 1 is Three Card.
            var spreads = new JsonSpreadReader().GetSpreads().OrderBy(spread => spread.Name).ToList();

            Assert.Equal(new[] { "One Card", "Three Card" }, spreads.Select(spread => spread.Name));
            Assert.Equal(new[] { "Past", "Present", "Future" }, spreads[1].Places.Select(place => place.Meaning));
        }

        [Fact]
        public void GetSpreads_ThrowsIOException_WithoutSpreadsFolder()
        {
            using var folder = new RecordsFolder();

            Assert.Throws<IOException>(() => new JsonSpreadReader().GetSpreads());
        }

        [Fact]
        public void Play_FillsThePlacesInOrder_AndResetSpreadStartsAgain()
        {
            using var folder = new RecordsFolder();
            folder.WriteCards();
            folder.Write("Records/Spreads/three.json", ThreeCard);
            var spread = new JsonSpreadReader().GetSpreads().Single();
            var deck = new Deck(new JsonCardReader()).Shuffle();
            // The first three cards are noted before playing, since each play takes the next card
            // off the deck.
            var expected = deck.Take(3).ToList();

            var played = new List<Card>();
            var meanings = new List<string>();
            while (spread.CanPlayMoreCards)
            {
                played.Add(spread.Play(ref deck));
                meanings.Add(spread.CurrentPlaceMeaning);
            }

            Assert.Equal(expected, played);
            Assert.Equal(played, spread.Places.Select(place => place.Card));
            Assert.Equal(new[] { "Past", "Present", "Future" }, meanings);
            // Three plays from eight cards leave five.
            Assert.Equal(5, deck.Count());

            spread.ResetSpread();

            Assert.All(spread.Places, place => Assert.Null(place.Card));
            // After the reset the next card goes into the first place again, and its meaning is
            // Past.
            Assert.Same(spread.Play(ref deck), spread.Places[0].Card);
            Assert.Equal("Past", spread.CurrentPlaceMeaning);
        }
    }
}
