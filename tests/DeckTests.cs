/*
 * Checks that shuffling keeps the deck's cards and that drawing follows the shuffled order.
 */
using System.Linq;
using AstroLib.AstroCards;
using AstroLib.CardReaders;
using Xunit;

namespace AstroLib.Tests
{
    [Collection(WorkingDirectoryCollection.Name)]
    public class DeckTests
    {
        [Fact]
        public void Shuffle_KeepsEveryCardOnce_AndDrawFollowsTheDeckOrder()
        {
            using var folder = new RecordsFolder();
            folder.WriteCards();
            var deck = new Deck(new JsonCardReader());
            var before = deck.ToList();

            var shuffled = deck.Shuffle().ToList();

            Assert.Equal(8, shuffled.Count);
            Assert.Equal(before.ToHashSet(), shuffled.ToHashSet());
            // Each Draw must return the next shuffled card, so Shuffle reorders the deck itself;
            // eight draws then leave it empty.
            Assert.Equal(shuffled, shuffled.Select(_ => deck.Draw()));
            Assert.Empty(deck);
        }
    }
}
