/*
 * Supplies spread layouts; JsonSpreadReader loads them from JSON files on disk.
 */
using System.Collections.Generic;
using AstroLib.Spreads;

namespace AstroLib.IO
{
    public interface ISpreadReader
    {
        IEnumerable<Spread> GetSpreads();
    }
}
