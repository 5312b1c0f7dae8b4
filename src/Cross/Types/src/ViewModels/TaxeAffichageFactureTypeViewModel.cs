namespace Cross.Types.ViewModels
{
    /// <summary>
    ///     Affichage de la taxe sur la facture
    /// </summary>
    public enum TaxeAffichageFactureTypeViewModel
    {
        /// <summary>
        /// Mirrors TaxeAffichageFactureType; Aucun is also the default value 0.
        /// </summary>
        Aucun
    }
}
