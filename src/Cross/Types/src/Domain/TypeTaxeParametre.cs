/*
 * A tax type identified only by CodeTypeTaxe. TVA, ECOTAXE and AUTRE are shared static instances.
 * The == and != operators compare codes, not references, so a fresh instance with code TVA equals
 * TypeTaxeParametre.TVA. Taxe relies on this in its TypeTaxe setter.
 */
namespace Cross.Types.Domain
{
    public class TypeTaxeParametre : ITypeTaxe
    {
        public string CodeTypeTaxe { get; set; }
        public static readonly TypeTaxeParametre TVA = new TypeTaxeParametre { CodeTypeTaxe = "TVA" };
        public static readonly TypeTaxeParametre ECOTAXE = new TypeTaxeParametre { CodeTypeTaxe = "ECOTAXE" };
        public static readonly TypeTaxeParametre AUTRE = new TypeTaxeParametre { CodeTypeTaxe = "AUTRE" };

        /// <summary>
        /// The object casts force reference null checks instead of recursing into this operator.
        /// Two nulls are equal; one null against a value is not equal.
        /// </summary>
        public static bool operator ==(TypeTaxeParametre typeTaxeLeft, TypeTaxeParametre typeTaxeRight)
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
        public static bool operator !=(TypeTaxeParametre typeTaxeLeft, TypeTaxeParametre typeTaxeRight)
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
