namespace Cross.Types.Domain
{
    /// <summary>
    ///     Affichage de la taxe sur la facture
    /// </summary>
    public enum TaxeAffichageFactureType
    {
        /// <summary>
        /// The only member, and so also the default value 0.
        /// </summary>
        Aucun
    }
}
