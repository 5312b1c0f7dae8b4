/*
 * A plain ITypeTaxe that holds only a settable type code.
 */
namespace Cross.Types.Domain
{
    public class TypeTaxe : ITypeTaxe
    {
        public string CodeTypeTaxe { get; set; }
    }
}
