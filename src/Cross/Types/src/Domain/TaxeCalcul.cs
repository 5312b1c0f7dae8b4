namespace Cross.Types.Domain
{
    /// <summary>
    ///     Mode de calcul de la taxe : un pourcentage du montant ou une valeur fixe
    /// </summary>
    public enum TaxeCalcul
    {
        /// <summary>
        /// Pourcentage is value 0, the default when no mode is set.
        /// </summary>
        Pourcentage,
        Valeur
    }
}
