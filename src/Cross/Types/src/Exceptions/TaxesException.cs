/*
 * Groups the tax-related failures under TaxesException, so one catch on the base covers them all
 * while handlers can still tell cases apart by type. Only the base offers a constructor with an
 * inner exception. Each subclass carries a message only and adds no data.
 */
using System;

namespace Cross.Types.Exceptions
{
    /// <summary>
    ///     Classe de base de toutes les exceptions associées à "Taxe"
    /// </summary>
    public class TaxesException : Exception
    {
        #region Constructeurs
        /// <summary>
        ///     Constructeur avec message
        /// </summary>
        /// <param name="message"></param>
        public TaxesException(string message) : base(message) { }

        /// <summary>
        ///     Constructeur avec message et exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TaxesException(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }

    /// <summary>
    /// Takes a message only. To attach an underlying cause, the base TaxesException constructor is
    /// the only option.
    /// </summary>
    public class TaxesIdentifiantVideException : TaxesException
    {
        public TaxesIdentifiantVideException(string message) : base(message) { }
    }

    public class TaxesLibelleVideException : TaxesException
    {
        public TaxesLibelleVideException(string message) : base(message) { }
    }

    public class TaxesPourcentageIncoherentException : TaxesException
    {
        public TaxesPourcentageIncoherentException(string message) : base(message) { }
    }

    public class TaxesPourcentageDiviseParZeroException : TaxesException
    {
        public TaxesPourcentageDiviseParZeroException(string message) : base(message) { }
    }

    public class TaxesTypeIncoherentException : TaxesException
    {
        public TaxesTypeIncoherentException(string message) : base(message) { }

    }

    public class TaxesTypeAbsentException : TaxesException
    {
        public TaxesTypeAbsentException(string message) : base(message) { }
    }

    public class TaxesCalculIncoherentException : TaxesException
    {
        public TaxesCalculIncoherentException(string message) : base(message) { }
    }

    /// <summary>
    /// Same single-message shape as the other subclasses. It differs only by type, so a catch on it
    /// handles just this case.
    /// </summary>
    public class TaxesPlanificationDiviseParZeroException : TaxesException
    {
        public TaxesPlanificationDiviseParZeroException(string message) : base(message) { }
    }

    public class TaxesDatePlannificationDepasseeException : TaxesException
    {
        public TaxesDatePlannificationDepasseeException(string message) : base(message) { }
    }

    public class TaxesTaxeInexistanteException : TaxesException
    {
        public TaxesTaxeInexistanteException(string message) : base(message) { }
    }
}
