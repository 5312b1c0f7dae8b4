/*
 * Checks the view models by themselves. It covers the CurrencyViewModel conversion between decimal
 * and hundredths, its text and its operators, then the FluentValidation rules on TaxeViewModel. It
 * also checks the data annotation message on AdresseViewModel and how TaxeViewModel prints a
 * percentage and a fixed value.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

using ValidationFailure = FluentValidation.Results.ValidationFailure;
using Xunit;

using Cross.Types.Validations;
using Cross.Types.ViewModels;

namespace Cross.Types.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void CurrencyViewModel_AmountDecimal_ToString_EtCentimes()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // AmountDecimal is stored as hundredths: 12.34m becomes Amount 1234, and 1234 reads
            // back as 12.34m.
            CurrencyViewModel prix = new CurrencyViewModel { AmountDecimal = 12.34m };

            Assert.Equal(1234, prix.Amount);
            Assert.Equal(12.34m, new CurrencyViewModel { Amount = 1234 }.AmountDecimal);
            // With default settings the text is the amount followed by a space and the euro sign.
            Assert.Equal("12.34 €", prix.ToString());
            Assert.Equal(5, (new CurrencyViewModel { Amount = 4 } + new CurrencyViewModel { Amount = 1 }).Amount);
            Assert.Equal(53, (new CurrencyViewModel { Amount = 53 } - new CurrencyViewModel { Amount = 0 }).Amount);
            Assert.Equal(300, (new CurrencyViewModel { Amount = 45 } / new CurrencyViewModel { Amount = 15 }).Amount);
            Assert.Equal(53, (new CurrencyViewModel { Amount = 100 } * 0.53f).Amount);
        }

        [Fact]
        public void TaxeViewModelValidator_AccepteUneTaxeComplete_RefuseUnLibelleVide()
        {
            // Valeur 2000 in the default Pourcentage mode is 20 %, and with TaxeId and Libelle set
            // the validator reports no error.
            TaxeViewModel taxe = new TaxeViewModel { TaxeId = "TVA20", Libelle = "TVA 20 %", Valeur = 2000 };
            TaxeViewModelValidator validator = new TaxeViewModelValidator();

            Assert.True(validator.Validate(taxe).IsValid);

            taxe.Libelle = "";
            // Clearing Libelle produces exactly one failure, with this message.
            ValidationFailure erreur = Assert.Single(validator.Validate(taxe).Errors);
            Assert.Equal("Un libelle de taxe doit être renseigné", erreur.ErrorMessage);
        }

        [Fact]
        public void AdresseViewModel_SansVille_DonneLeMessageDeSonAnnotation()
        {
            AdresseViewModel adresse = new AdresseViewModel { Libelle = "Siège", NumeroVoie = "3", LibelleVoie = "rue de la Paix", CodePostal = "75002", Pays = "France" };
            List<ValidationResult> erreurs = new List<ValidationResult>();

            // Passing true validates every property. Ville is the only required field left empty,
            // so a single result is expected.
            Assert.False(Validator.TryValidateObject(adresse, new ValidationContext(adresse), erreurs, true));
            Assert.Equal("Ville doit être renseigné", Assert.Single(erreurs).ErrorMessage);
        }

        [Fact]
        public void TaxeViewModel_ValeurToString_PourcentageEtValeur()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            // Pourcentage is the default mode, so 2000 over divisor 100 prints as "20 %".
            Assert.Equal("20 %", new TaxeViewModel { Valeur = 2000 }.ValeurToString);
            // In Valeur mode, 150 prints as 1.5 followed by two spaces and the euro sign.
            Assert.Equal("1.5  €", new TaxeViewModel { Valeur = 150, CalculTaxe = TaxeCalculViewModel.Valeur }.ValeurToString);
        }
    }
}
