/*
 * View-model twin of TypeTaxeParametre. It has the same three shared instances and the same
 * code-based == and != operators. AutoMapper converts between the two through the matching
 * CodeTypeTaxe property.
 */
namespace Cross.Types.ViewModels
{
    public class TypeTaxeParametreViewModel : ITypeTaxeViewModel
    {
        public string CodeTypeTaxe { get; set; }
        public static readonly TypeTaxeParametreViewModel TVA = new TypeTaxeParametreViewModel { CodeTypeTaxe = "TVA" };
        public static readonly TypeTaxeParametreViewModel ECOTAXE = new TypeTaxeParametreViewModel { CodeTypeTaxe = "ECOTAXE" };
        public static readonly TypeTaxeParametreViewModel AUTRE = new TypeTaxeParametreViewModel { CodeTypeTaxe = "AUTRE" };

        /// <summary>
        /// The casts to object make the null tests reference checks and avoid recursing into this
        /// operator. Both null gives true, one null gives false, and otherwise the codes decide.
        /// </summary>
        public static bool operator ==(TypeTaxeParametreViewModel typeTaxeLeft, TypeTaxeParametreViewModel typeTaxeRight)
        {
            if ((object)typeTaxeRight == null)
            {
                return (object)typeTaxeLeft == null;
            }
            else
            {
                return (object)typeTaxeLeft != null && typeTaxeLeft.CodeTypeTaxe == typeTaxeRight.CodeTypeTaxe;
            }
        }

        /// <summary>
        /// Exact negation of ==. A null left side against a non-null right side is unequal, and two
        /// nulls are not unequal.
        /// </summary>
        public static bool operator !=(TypeTaxeParametreViewModel typeTaxeLeft, TypeTaxeParametreViewModel typeTaxeRight)
        {
            if ((object)typeTaxeRight == null)
            {
                return (object)typeTaxeLeft != null;
            }
            else
            {
                return (object)typeTaxeLeft == null || typeTaxeLeft.CodeTypeTaxe != typeTaxeRight.CodeTypeTaxe;
            }
        }
    }
}
