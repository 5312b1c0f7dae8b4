/*
 * Checks the domain types directly. It covers the argument checks in the Taxe constructor and its
 * TypeTaxe setter, and the Currency operators, conversions, formatting and equality. It ends with
 * the null checks on PVCoefficient, which throw their own exception types.
 */
using System;
using System.Globalization;

using Xunit;

using Cross.Types.Domain;
using Cross.Types.Exceptions;

namespace Cross.Types.Tests
{
    public class DomainTests
    {
        [Fact]
        public void Taxe_RefuseIdOuLibelleVide_PourcentageAuDelaDe100_EtTypeInconnu()
        {
            Assert.Equal("taxeId", Assert.Throws<ArgumentNullException>(() => new Taxe("", "TVA", 2000, 100, TaxeCalcul.Pourcentage)).ParamName);
            Assert.Equal("libelle", Assert.Throws<ArgumentNullException>(() => new Taxe("T1", null, 2000, 100, TaxeCalcul.Pourcentage)).ParamName);
            // In Pourcentage mode, 10001 is just over 100 % at divisor 100 and is rejected. The
            // same value is accepted in Valeur mode just below.
            Assert.Equal("valeur", Assert.Throws<ArgumentOutOfRangeException>(() => new Taxe("T1", "TVA", 10001, 100, TaxeCalcul.Pourcentage)).ParamName);

            Taxe taxe = new Taxe("T1", "Forfait", 10001, 100, TaxeCalcul.Valeur);
            Assert.NotEqual(default, taxe.CreatedAt);
            taxe.TypeTaxe = new TypeTaxeParametre { CodeTypeTaxe = "AUTRE" };
            // The setter accepts only known codes. AUTRE passes, while TVQ and null throw
            // ArgumentException, and the last accepted value is kept.
            Assert.Throws<ArgumentException>(() => taxe.TypeTaxe = new TypeTaxeParametre { CodeTypeTaxe = "TVQ" });
            Assert.Throws<ArgumentException>(() => taxe.TypeTaxe = null);
            Assert.True(taxe.TypeTaxe == TypeTaxeParametre.AUTRE);
        }

        [Fact]
        public void Currency_Operateurs_ToFloat_ToString_Egalite_SansPerteDeCentime()
        {
            // Fixes the culture so that ToString uses a dot as the decimal separator.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Currency a = new Currency { Amount = 1050 };

            // Different divisors are combined: 150/100 (1.5) plus 1250/1000 (1.25) gives 2750/1000
            // (2.75).
            Assert.Equal(new Currency { Amount = 2750, Diviseur = 1000 }, new Currency { Amount = 150 } + new Currency { Amount = 1250, Diviseur = 1000 });
            Assert.Equal(-1050, (-a).Amount);
            Assert.Equal(525, (a * 0.5f).Amount);
            Assert.Equal(350, (a / 3f).Amount);
            Assert.Equal(10.5f, Currency.ToFloat(a));
            Assert.Equal("10.5", a.ToString());
            Assert.Equal(new Currency { Amount = 1050 }, a);
            Assert.Equal(new Currency { Amount = 1050 }.GetHashCode(), a.GetHashCode());
            Assert.NotEqual(new Currency { Amount = 1050, Symbole = "$" }, a);

            // Les sommes, différences et rapports ne perdent pas de centime.
            Assert.Equal(5, (new Currency { Amount = 4 } + new Currency { Amount = 1 }).Amount);
            Assert.Equal(53, (new Currency { Amount = 53 } - new Currency { Amount = 0 }).Amount);
            // The ratio of two amounts, 45/15 = 3, comes back at the hundredths scale as Amount
            // 300.
            Assert.Equal(300, (new Currency { Amount = 45 } / new Currency { Amount = 15 }).Amount);
            // 0.53f is not exact in binary, so the product can fall just under 53, yet the result
            // must still be 53.
            Assert.Equal(53, (new Currency { Amount = 100 } * 0.53f).Amount);
        }

        [Fact]
        public void PVCoefficient_PAHTOuTaxesNull_LeveSaPropreException()
        {
            PVCoefficient pv = new PVCoefficient();

            // Each null assignment throws an exception type of its own, not ArgumentNullException.
            Assert.Throws<PVCoefficientsPAHTNull>(() => pv.PAHT = null);
            Assert.Throws<PVCoefficientsTaxeNull>(() => pv.Taxes = null);
        }
    }
}
