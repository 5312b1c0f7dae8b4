namespace Cross.Types.ViewModels
{
    /// <summary>
    ///     Mode de calcul de la taxe : un pourcentage du montant ou une valeur fixe
    /// </summary>
    public enum TaxeCalculViewModel
    {
        /// <summary>
        /// Pourcentage is value 0, so an unset mode displays as a percentage.
        /// </summary>
        Pourcentage,
        Valeur
    }
}
