/*
 * Checks that the card reader builds major and minor arcana from the record files, and that it
 * throws an InvalidSuitException when the suit records are missing or empty.
 */
using System.Linq;
using AstroLib.AstroCards;
using AstroLib.CardReaders;
using AstroLib.Exceptions;
using Xunit;

namespace AstroLib.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel; these tests read and write relative
    /// Records paths, so they share the process working directory.
    /// </summary>
    [Collection(WorkingDirectoryCollection.Name)]
    public class CardReaderTests
    {
        [Fact]
        public void GetCards_GivesMajorsWithTheirFieldsAndEveryMinorInEverySuit()
        {
            using var folder = new RecordsFolder();
            folder.WriteCards();

            var cards = new JsonCardReader().GetCards().ToList();

            Assert.Equal(8, cards.Count);
            var fool = cards.OfType<MajorArcana>().Single(card => card.Name == "The Fool");
            Assert.Equal(("Air", "Beginnings", "Folly", "Innocence"), (fool.Element, fool.DivineMeaning, fool.ReverseMeaning, fool.Theme));
            Assert.Equal(("Dionysus", "Loki", "The wanderer", "The fool"), (fool.AstralDeity, fool.UmbralDeity, fool.AstralPerson, fool.UmbralPerson));
            var minors = cards.OfType<MinorArcana>().ToList();
            foreach (var suit in new[] { ("Wands", "Fire", "Will", "Peasantry"), ("Cups", "Water", "Emotion", "Clergy") })
            {
                var inSuit = minors.Where(card => card.Suit.Name == suit.Item1).ToList();
                // Names are sorted alphabetically before comparing, which is why the expected
                // order is Ace, Three, Two.
                Assert.Equal(new[] { "Ace", "Three", "Two" }, inSuit.Select(card => card.Name).OrderBy(name => name));
                Assert.All(inSuit, card => Assert.Equal(suit, (card.Suit.Name, card.Element, card.Suit.Faculty, card.Suit.SocialClass)));
            }
        }

        /// <summary>
        /// Null deletes Suits.json, while "[]" writes a suit file with no suits; both cases must
        /// fail the same way.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("[]")]
        public void GetCards_ThrowsInvalidSuitException_WithoutSuits(string suitFile)
        {
            using var folder = new RecordsFolder();
            folder.WriteCards();
            if (suitFile == null)
                System.IO.File.Delete("Records/Suits.json");
            else
                folder.Write("Records/Suits.json", suitFile);

            Assert.Throws<InvalidSuitException>(() => new JsonCardReader().GetCards());
        }
    }
}
