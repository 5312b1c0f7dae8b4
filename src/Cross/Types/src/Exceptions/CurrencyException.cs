using System;

namespace Cross.Types.Exceptions
{
    /// <summary>
    ///     Classe de base de toutes les exceptions associées à "Currency"
    /// </summary>
    public class CurrencyException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public CurrencyException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public CurrencyException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    /// All of these derive from CurrencyException, so one catch clause handles every currency
    /// error. These subtypes accept only a message, with no inner exception.
    /// </summary>
    public class CurrencyDiviseurNulException : CurrencyException
    {
        public CurrencyDiviseurNulException(string message) : base(message) { }
    }

    public class CurrencyNonHomogeneException : CurrencyException
    {
        public CurrencyNonHomogeneException(string message) : base(message) { }
    }


}
