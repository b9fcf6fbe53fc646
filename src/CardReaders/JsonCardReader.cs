/*
 * Builds the full card list from three JSON files under Records, relative to the working
 * directory. GetCards loads suits first and stops without them, then turns each major arcana
 * record into one card and pairs every minor arcana record with every suit. The generic read
 * method finds the file for a record type through _pathLookup and deserializes it as a list with
 * Newtonsoft.Json, so a missing file yields no cards of that kind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AstroLib.AstroCards;
using AstroLib.Exceptions;
using AstroLib.IO;
using Newtonsoft.Json;

namespace AstroLib.CardReaders
{
    public class JsonCardReader : ICardReader
    {
        #region Fields

        /// <summary>
        /// Path lookup for the various card files
        /// </summary>
        protected Dictionary<Type, string> _pathLookup = new Dictionary<Type, string>();

        #endregion

        /// <summary>
        /// Ctor
        /// </summary>
        public JsonCardReader()
        {
            // Keys are record types, so read<T> works only for these three; any other T throws
            // KeyNotFoundException at the lookup.
            _pathLookup.Add(typeof(SuitRecord), $"Records/Suits.json");
            _pathLookup.Add(typeof(MajorArcanaCardRecord), $"Records/MajorArcana.json");
            _pathLookup.Add(typeof(MinorArcanaCardRecord), $"Records/MinorArcana.json");
        }

        /// <summary>
        /// Read the cards
        /// </summary>
        /// <returns></returns>
        public Stack<Card> GetCards()
        {
            var suits = getSuits();
            
            // An empty suit list, from a missing file or an empty array, stops loading here with
            // InvalidSuitException.
            if (suits.Any())
            {
                var majorArcanaCards = GetMajorArcanas();
                var minorArcanaCards = GetMinorArcanas(suits);

                // The Stack constructor pushes items in order, so the last minor arcana card ends
                // on top and Draw takes it first unless the deck is shuffled.
                return new Stack<Card>(majorArcanaCards.Concat<Card>(minorArcanaCards).ToArray());
            }
            
            throw new InvalidSuitException();
        }

        /// <summary>
        /// Read the minor arcana cards
        /// </summary>
        private IEnumerable<MinorArcana> GetMinorArcanas(IEnumerable<Suit> suits)
        {
            var minorArcanaCards = new List<MinorArcana>();
            var cards = read<MinorArcanaCardRecord>();
            // Suits form the outer loop: 4 suits and 14 records give 56 cards, each with its own
            // random reversal from the Card constructor.
            foreach (var suit in suits)
                foreach (var card in cards)
                    minorArcanaCards.Add(new MinorArcana(card, suit));
            return minorArcanaCards;
        }

        /// <summary>
        /// Read the major arcana cards
        /// </summary>
        /// <returns></returns>
        private IEnumerable<MajorArcana> GetMajorArcanas()
        {
            return read<MajorArcanaCardRecord>()
                .Select(x => new MajorArcana(x))
                .ToList();
        }

        /// <summary>
        /// Read the suit records
        /// </summary>
        /// <returns></returns>
        private IEnumerable<Suit> getSuits()
        {
            return
                read<SuitRecord>()
                    .Select(x => new Suit
                    {
                        Element = x.Element,
                        Faculty = x.Faculty,
                        Name = x.Name,
                        SocialClass = x.SocialClass
                    })
                    .ToList();
        }

        /// <summary>
        /// Read the records of the given type
        /// </summary>
        /// <returns></returns>
        private List<T> read<T>()
        {
            var path = _pathLookup[typeof(T)];
            if (File.Exists(path))
            {
                using (var stream = File.Open(path, FileMode.Open))
                {
                    using (var reader = new StreamReader(stream))
                    {
                        return JsonConvert.DeserializeObject<List<T>>(reader.ReadToEnd());
                    }
                }
            }

            return new List<T>();
        }
    }
}
