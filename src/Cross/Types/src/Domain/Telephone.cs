namespace Cross.Types.Domain
{
    /// <summary>
    ///     Classe représentant un numéro de téléphone et son indicatif
    /// </summary>
    public class Telephone
    {
        #region Properties
        /// <summary>
        /// Number and prefix stay separate; the view model joins them for display.
        /// </summary>
        public string Numero { get; set; }
        public string Indicatif { get; set; }
        #endregion
    }
}
