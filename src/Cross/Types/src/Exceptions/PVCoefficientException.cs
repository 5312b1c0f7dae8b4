using System;

namespace Cross.Types.Exceptions
{
    /// <summary>
    ///     Classe de base de toutes les exceptions associées au prix de vente calculé avec un coefficient
    /// </summary>
    public class PVCoefficientsException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public PVCoefficientsException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public PVCoefficientsException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    /// Both derive from PVCoefficientsException, so callers can catch the base type. PVCoefficient
    /// setters throw these when PAHT or Taxes is set to null.
    /// </summary>
    public class PVCoefficientsPAHTNull : PVCoefficientsException
    {
        public PVCoefficientsPAHTNull(string message) : base(message) { }
    }

    public class PVCoefficientsTaxeNull : PVCoefficientsException
    {
        public PVCoefficientsTaxeNull(string message) : base(message) { }
    }
}
