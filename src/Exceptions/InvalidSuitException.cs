/*
 * Thrown by JsonCardReader when no suits load; the message text is fixed.
 */
using System;

namespace AstroLib.Exceptions
{
    public class InvalidSuitException : Exception
    {
        public override string Message
            => "Suits.json either missing or invalid. Verify that your suit file is in the correct folder and well formatted";
    }
}
