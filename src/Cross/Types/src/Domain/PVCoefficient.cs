using Cross.Types.Exceptions;

namespace Cross.Types.Domain
{
    /// <summary>
    ///     Classe représentant le prix de vente calculé avec le PAHT et le coefficient multiplicatif.
    /// </summary>
    public class PVCoefficient
    {
        #region Properties
        #region PAHT
        /// <summary>
        ///     Backing field PAHT
        /// </summary>
        private Currency _PAHT { get; set; }

        /// <summary>
        ///     PAHT du produit ou du service
        /// </summary>
        public Currency PAHT
        {
            // This may return null until PAHT is assigned, because the parameterless constructor
            // leaves it unset.
            get => this._PAHT;
            // An explicit null is refused, so once set, PAHT can never go back to null.
            set
            {
                if (value == null)
                    throw new PVCoefficientsPAHTNull("Le prix d'achat hors taxes doit être renseigné.");
                else
                    this._PAHT = value;
            }
        }
        #endregion

        #region MontantHT
        // Montant hors taxe comprenant le prix de vente calculé avec le coefficient
        public Currency MontantHT { get; set; }
        #endregion

        #region MontantTTC
        // Montant toutes taxes comprises
        public Currency MontantTTC { get; set; }
        #endregion

        #region Coefficient
        // Coefficient multiplicatif appliqué pour le calcul du prix de vente
        public float? Coefficient { get; set; }
        #endregion

        #region Taux
        // Taux multiplicatif appliqué pour le calcul du prix de vente
        public float? Taux { get; set; }
        #endregion

        #region Taxes
        /// <summary>
        ///     Backing field Taxes
        /// </summary>
        private Taxe _Taxes { get; set; }

        /// <summary>
        ///     Taxes appliquées au produit ou au service
        /// </summary>
        public Taxe Taxes
        {
            // This is null until Taxes is first assigned.
            get => this._Taxes;
            // As with PAHT, null is refused, so callers must always supply a tax.
            set
            {
                if (value == null)
                    throw new PVCoefficientsTaxeNull("La taxe doit être renseignée.");
                else
                    this._Taxes = value;
            }
        }
        #endregion
        #endregion

        #region Constructors
        public PVCoefficient()
        {
        }
        #endregion
    }
}
