namespace AstroLib.IO
{
    /// <summary>
    /// Fields every card file entry supplies to the Card constructor; both meanings are kept
    /// regardless of orientation.
    /// </summary>
    public interface ICardRecord
    {
        /// <summary>
        /// Name of the card
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Divine meaning of the card
        /// </summary>
        /// <value>The astral meaning.</value>
        string DivineMeaning { get; set; }

        /// <summary>
        /// Meaning - when reversed
        /// </summary>
        /// <value>The umbral meaning.</value>
        string ReverseMeaning { get; set; }
    }
}
