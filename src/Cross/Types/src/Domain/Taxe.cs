/*
 * A tax rate stored as Valeur over Diviseur, with its calculation mode, type, schedule and display
 * flags. The public constructor checks the identifier and label. In percentage mode it rejects
 * rates above 100. Both constructors stamp the creation time. The TypeTaxe setter accepts only the
 * three known type codes.
 */
using System;

namespace Cross.Types.Domain
{
    public class Taxe
    {
        #region Properties
        #region CreatedAt
        public DateTime CreatedAt { get; set; }
        #endregion

        #region UpdatedAt
        public DateTime UpdatedAt { get; set; }
        #endregion

        #region TaxeId
        public string TaxeId { get; set; }
        #endregion

        #region Libelle
        public string Libelle { get; set; }
        #endregion

        #region Valeur
        /// <summary>
        /// Raw rate. The real rate is Valeur / Diviseur, so 550 over 100 means 5.5.
        /// </summary>
        public uint Valeur { get; set; }
        #endregion

        #region Variable
        public bool Variable { get; set; }
        #endregion

        #region CalculTaxe
        public TaxeCalcul CalculTaxe { get; set; } = TaxeCalcul.Pourcentage;
        #endregion

        #region CalculTaux
        public uint Diviseur { get; set; } = 100;
        #endregion

        #region Remisable
        public bool Remisable { get; set; } = true;
        #endregion

        #region TypeTaxe
        /// <summary>
        ///     _typeTaxe est un champ temporaire qui sert à remplacer le champ enum précédent.
        /// </summary>
        private TypeTaxeParametre _typeTaxe { get; set; } = TypeTaxeParametre.TVA;
        /// <summary>
        /// The overloaded != compares CodeTypeTaxe, so any instance whose code is TVA, ECOTAXE or
        /// AUTRE is accepted. Other codes throw ArgumentException. Null also throws, because null
        /// != TVA is true.
        /// </summary>
        public TypeTaxeParametre TypeTaxe
        {
            get => _typeTaxe;
            set
            {
                if (value != TypeTaxeParametre.TVA && value != TypeTaxeParametre.ECOTAXE && value != TypeTaxeParametre.AUTRE)
                {
                    throw new ArgumentException();
                }
                _typeTaxe = value;
            }
        }
        #endregion

        #region Planification
        public TaxePlanification Planification { get; set; }
        #endregion

        #region AffichageEtiquette
        public bool AffichageEtiquette { get; set; } = true;
        #endregion

        #region TaxeAffichageFacture
        public TaxeAffichageFactureType TaxeAffichageFacture { get; set; } = TaxeAffichageFactureType.Aucun;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Sets CreatedAt to local time and copies it into UpdatedAt, so a new tax starts with
        /// equal timestamps.
        /// </summary>
        protected Taxe()
        {
            CreatedAt = DateTime.Now;
            UpdatedAt = CreatedAt;
        }

        /// <summary>
        /// Runs this() first, so the timestamps exist before validation can throw. Null or empty
        /// ids and labels both raise ArgumentNullException.
        /// </summary>
        public Taxe(string taxeId, string libelle, uint valeur, uint diviseur, TaxeCalcul calculTaxe) : this()
        {
            if (string.IsNullOrEmpty(taxeId))
                throw new ArgumentNullException(nameof(taxeId));

            if (string.IsNullOrEmpty(libelle))
                throw new ArgumentNullException(nameof(libelle));

            // The check applies only in percentage mode. For example, 10001/100 = 100.01 throws,
            // while 10000/100 passes. A zero diviseur here makes the decimal division throw
            // DivideByZeroException.
            if (calculTaxe == TaxeCalcul.Pourcentage && (decimal)valeur / diviseur > 100)
                throw new ArgumentOutOfRangeException(nameof(valeur));

            this.TaxeId = taxeId;
            this.Libelle = libelle;
            this.Valeur = valeur;
            this.Diviseur = diviseur;
            this.CalculTaxe = calculTaxe;
        }
        #endregion
    }
}
