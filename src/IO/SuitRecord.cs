namespace AstroLib.IO
{
    /// <summary>
    /// One entry in the suit file, copied field by field into a Suit.
    /// </summary>
    public class SuitRecord
    {
        /// <summary>
        /// Suit Element
        /// </summary>
        /// <value>The element.</value>
        public string Element { get; set; }

        /// <summary>
        /// Suit Faculty
        /// </summary>
        /// <value>The faculty.</value>
        public string Faculty { get; set; }

        /// <summary>
        /// Suit Social Class
        /// </summary>
        /// <value>The social class.</value>
        public string SocialClass { get; set; }

        /// <summary>
        /// Name of the suit
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
    }
}
