namespace AstroLib.IO
{
    /// <summary>
    /// One entry in the major arcana file; Element is copied onto the card.
    /// </summary>
    public class MajorArcanaCardRecord : ICardRecord
    {
        /// <summary>
        /// Astral (Light) Deity
        /// </summary>
        /// <value>The astral deity.</value>
        public string AstralDeity { get; set; }

        /// <summary>
        /// Umbral (Shadow) Deity
        /// </summary>
        /// <value>The umbral deity.</value>
        public string UmbralDeity { get; set; }

        /// <summary>
        /// Themes associated with the card
        /// </summary>
        /// <value>The theme.</value>
        public string Theme { get; set; }

        /// <summary>
        /// Astral (Light) Person
        /// </summary>
        /// <value>The astral person.</value>
        public string AstralPerson { get; set; }

        /// <summary>
        /// Umbral (Shadow) Person
        /// </summary>
        public string UmbralPerson { get; set; }
        /// <summary>
        /// Name and both meanings fill the shared Card fields; Element sets the card's element.
        /// </summary>
        public string Name { get; set; }
        public string DivineMeaning { get; set; }
        public string ReverseMeaning { get; set; }
        public string Element { get; set; }
    }
}
