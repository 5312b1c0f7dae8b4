/*
 * Form model for a scheduled tax value. ValeurDecimal converts between the real value and the
 * stored Valeur over Diviseur.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Cross.Types.ViewModels
{
    public class TaxePlanificationViewModel
    {
        public DateTime DatePlanification { get; set; }
        public uint Valeur { get; set; }

        /// <summary>
        /// Setting 5.5 with Diviseur 100 stores 550. A negative result makes Convert.ToUInt32 throw
        /// OverflowException. The getter divides by Diviseur, so 0 there throws.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "La valeur doit être renseignée")]
        [DisplayName("Valeur")]
        [Range(0, Int32.MaxValue, ErrorMessage = "La valeur doit être positive")]
        public decimal ValeurDecimal { get => (decimal)Valeur / Diviseur; set => Valeur = Convert.ToUInt32(value * Diviseur); }

        public uint Diviseur { get; set; } = 100;
    }
}
