/*
 * Holds a tax type code on the view model side.
 */
namespace Cross.Types.ViewModels
{
    public interface ITypeTaxeViewModel
    {
        string CodeTypeTaxe { get; set; }
    }
}
