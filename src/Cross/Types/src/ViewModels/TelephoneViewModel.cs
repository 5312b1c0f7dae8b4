/*
 * A phone number with a prefix that defaults to +33. ValeurToString joins the prefix and the
 * number with a space.
 */
namespace Cross.Types.ViewModels
{
    public class TelephoneViewModel
    {
        #region Properties
        public string Numero { get; set; }
        public string Indicatif { get; set; } = "+33";

        public string ValeurToString => Indicatif + " " + Numero;
        #endregion
    }
}
