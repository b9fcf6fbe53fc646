/*
 * Holds one suit's attributes; JsonCardReader builds these from suit records, and MinorArcana
 * copies Element.
 */
namespace AstroLib.AstroCards
{
    public class Suit
    {
        public string Element;
        public string Faculty;
        public string SocialClass;
        public string Name;

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
