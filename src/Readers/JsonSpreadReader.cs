/*
 * Loads each file in the Records/Spreads folder under the working directory as one Spread with
 * Newtonsoft.Json and returns them together as a list.
 */
using System.Collections.Generic;
using System.IO;
using AstroLib.IO;
using AstroLib.Spreads;
using Newtonsoft.Json;

namespace AstroLib.Readers
{
    public class JsonSpreadReader : ISpreadReader
    {
        /// <summary>
        /// Path to spreads
        /// </summary>
        private readonly string _path = $".{Path.DirectorySeparatorChar}Records{Path.DirectorySeparatorChar}Spreads";

        /// <summary>
        /// Read the spreads
        /// </summary>
        /// <returns></returns>
        public IEnumerable<Spread> GetSpreads()
        {
            var spreads = new List<Spread>();
            // A missing folder is an error here, unlike missing card files; an empty folder
            // returns an empty list.
            if (!Directory.Exists(_path))
                throw new IOException("Path to spreads does not exist.");

            // Every file is parsed as a spread, whatever its extension.
            foreach (var file in Directory.GetFiles(_path))
            {
                using (var stream = File.Open(file, FileMode.Open))
                {
                    using (var reader = new StreamReader(stream))
                    {
                        // Newtonsoft.Json fills only public members by default, so each spread's
                        // private play position starts at zero.
                        var spread = JsonConvert.DeserializeObject<Spread>(reader.ReadToEnd());
                        spreads.Add(spread);
                    }
                }
            }

            return spreads;
        }
    }
}
