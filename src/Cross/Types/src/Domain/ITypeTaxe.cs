/*
 * Holds a tax type code on the domain side.
 */
namespace Cross.Types.Domain
{
    public interface ITypeTaxe
    {
        string CodeTypeTaxe { get; set; }
    }
}
