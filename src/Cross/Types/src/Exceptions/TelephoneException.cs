using System;

namespace Cross.Types.Exceptions
{
    /// <summary>
    ///     Exception du numéro de téléphone
    /// </summary>
    public class TelephoneTelephoneTailleMaxException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TelephoneTelephoneTailleMaxException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TelephoneTelephoneTailleMaxException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    ///     Exception du numéro de téléphone
    /// </summary>
    public class TelephoneTelephoneTailleMinException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TelephoneTelephoneTailleMinException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TelephoneTelephoneTailleMinException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    ///     Exception de l'indicatif du numéro de téléphone
    /// </summary>
    public class TelephoneIndicatifInvalideException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TelephoneIndicatifInvalideException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TelephoneIndicatifInvalideException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    ///     Exception de l'indicatif du numéro de téléphone
    /// </summary>
    public class TelephoneIndicatifTailleMaxException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TelephoneIndicatifTailleMaxException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TelephoneIndicatifTailleMaxException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    ///     Exception de l'indicatif du numéro de téléphone
    /// </summary>
    public class TelephoneIndicatifTailleMinException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TelephoneIndicatifTailleMinException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TelephoneIndicatifTailleMinException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    ///     Exception du numéro de téléphone
    /// </summary>
    public class TelephoneNumeroInvalideException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TelephoneNumeroInvalideException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TelephoneNumeroInvalideException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    ///     Exception du numéro de téléphone
    /// </summary>
    public class TelephoneNumeroTailleMaxException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TelephoneNumeroTailleMaxException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TelephoneNumeroTailleMaxException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    ///     Exception du numéro de téléphone
    /// </summary>
    public class TelephoneNumeroTailleMinException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TelephoneNumeroTailleMinException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TelephoneNumeroTailleMinException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }
}
