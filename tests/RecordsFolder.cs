/*
 * Test fixture that gives each test a fresh, randomly named folder under the system temp path and
 * makes it the process working directory, so relative Records/ paths resolve into it. The
 * constructor switches directory, Write and WriteCards fill it with JSON files, and Dispose
 * switches back and removes everything. The working directory is shared by the whole process, so
 * tests using this fixture belong to the non-parallel collection declared below.
 */
using System;
using System.IO;
using Xunit;

namespace AstroLib.Tests
{
    /// <summary>
    /// A temporary folder made the current working directory, where the readers look for Records/.
    /// </summary>
    public sealed class RecordsFolder : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory from
        /// before the switch.
        /// </summary>
        private readonly string _previous = Directory.GetCurrentDirectory();
        private readonly string _root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public RecordsFolder()
        {
            Directory.CreateDirectory(_root);
            Directory.SetCurrentDirectory(_root);
        }

        public void Write(string relativePath, string json)
        {
            var path = Path.Combine(_root, relativePath);
            // Creates any missing parent folders, such as Records, before writing; folders that
            // already exist are left as they are.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, json);
        }

        /// <summary>
        /// Two suits, three minor records (one naming a suit) and two major records: eight cards.
        /// </summary>
        public void WriteCards()
        {
            Write("Records/Suits.json", """
                [{ "Name": "Wands", "Element": "Fire", "Faculty": "Will", "SocialClass": "Peasantry" },
                 { "Name": "Cups", "Element": "Water", "Faculty": "Emotion", "SocialClass": "Clergy" }]
                """);
            Write("Records/MinorArcana.json", """
                [{ "Name": "Ace", "DivineMeaning": "Start", "ReverseMeaning": "False start", "Suit": "Cups" },
                 { "Name": "Two", "DivineMeaning": "Choice", "ReverseMeaning": "Doubt" },
                 { "Name": "Three", "DivineMeaning": "Growth", "ReverseMeaning": "Waste" }]
                """);
            Write("Records/MajorArcana.json", """
                [{ "Name": "The Fool", "Element": "Air", "DivineMeaning": "Beginnings", "ReverseMeaning": "Folly",
                   "Theme": "Innocence", "AstralDeity": "Dionysus", "UmbralDeity": "Loki",
                   "AstralPerson": "The wanderer", "UmbralPerson": "The fool" },
                 { "Name": "The Sun", "Element": "Fire", "DivineMeaning": "Joy", "ReverseMeaning": "Sadness" }]
                """);
        }

        public void Dispose()
        {
            // Restoring first keeps the process from being left inside the folder deleted on the
            // next line; true deletes all its contents recursively.
            Directory.SetCurrentDirectory(_previous);
            Directory.Delete(_root, true);
        }
    }

    /// <summary>
    /// Tests that change the working directory run one at a time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class WorkingDirectoryCollection
    {
        /// <summary>
        /// Test classes join this collection with [Collection(WorkingDirectoryCollection.Name)],
        /// matched by this exact string.
        /// </summary>
        public const string Name = "Working directory";
    }
}
