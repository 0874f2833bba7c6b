using System;

namespace De.BradeFen.CommonLib.Exceptions
{
    /// <summary>
    /// Eine Eingabe ist ungültig.
    /// </summary>
    public class InvalidParameterException : Exception
    {
        public InvalidParameterException(string message) : base(message)
        {
        }
    }
}
