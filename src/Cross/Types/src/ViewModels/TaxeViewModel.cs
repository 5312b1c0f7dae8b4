/*
 * Form model for a tax. It mirrors Taxe, adds TenantId, and gives a decimal view of the rate plus
 * a display string. Defaults match the domain type: percentage mode, Diviseur 100, TVA type and no
 * invoice display.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Cross.Types.ViewModels
{
    public class TaxeViewModel
    {
        #region Properties
        /// <summary>
        /// The getter divides in decimal, so Diviseur 0 throws. The setter rounds value × Diviseur
        /// to a uint: 5.5 becomes 550. Negative input throws OverflowException.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "La valeur doit être renseignée")]
        [DisplayName("Valeur")]
        [Range(0, Int32.MaxValue, ErrorMessage = "La valeur doit être positive")]
        public decimal ValeurDecimal { get => (decimal)Valeur / Diviseur; set => Valeur = Convert.ToUInt32(value * Diviseur); }

        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }

        [Required(ErrorMessage = "TenantId is required.")]
        public Guid TenantId { get; set; }

        [Required(ErrorMessage = "TaxeId is required.")]
        public string TaxeId { get; set; }

        [Required(ErrorMessage = "Libelle is required.")]
        public string Libelle { get; set; }

        [Required(ErrorMessage = "Valeur is required.")]
        public uint Valeur { get; set; }
        public bool Variable { get; set; }

        [Required(ErrorMessage = "CalculTaxe is required.")]
        public TaxeCalculViewModel CalculTaxe { get; set; } = TaxeCalculViewModel.Pourcentage;
        public uint Diviseur { get; set; } = 100;
        public bool Remisable { get; set; } = true;
        /// <summary>
        /// Defaults to the shared static TVA instance. Replace the property rather than editing its
        /// CodeTypeTaxe, because that object is shared by every user of TVA.
        /// </summary>
        public TypeTaxeParametreViewModel TypeTaxe { get; set; } = TypeTaxeParametreViewModel.TVA;
        public TaxePlanificationViewModel Planification { get; set; }
        public bool AffichageEtiquette { get; set; } = true;
        public TaxeAffichageFactureTypeViewModel TaxeAffichageFacture { get; set; } = TaxeAffichageFactureTypeViewModel.Aucun;

        public string ValeurToString
        {
            // For Valeur 550, Diviseur 100 in percentage mode, the result is "5.5 %". In Valeur
            // mode the euro suffix already starts with a space, so two spaces precede €.
            get => string.Format("{0} {1}", ValeurDecimal, CalculTaxe == TaxeCalculViewModel.Valeur ? " €" : "%");
        }
        #endregion
    }
}
