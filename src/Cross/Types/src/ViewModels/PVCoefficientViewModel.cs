/*
 * Form counterpart of PVCoefficient, built on CurrencyViewModel and TaxeViewModel. It has no null
 * checks. A missing PAHT or Taxes is rejected only by the domain setters.
 */
namespace Cross.Types.ViewModels
{
    public class PVCoefficientViewModel
    {
        #region Properties
        public CurrencyViewModel PAHT { get; set; }
        public CurrencyViewModel MontantHT { get; set; }
        public CurrencyViewModel MontantTTC { get; set; }
        public float? Coefficient { get; set; }
        public float? Taux { get; set; }
        public TaxeViewModel Taxes { get; set; }

        #endregion

        #region Constructors
        public PVCoefficientViewModel()
        {
        }
        #endregion
    }
}
