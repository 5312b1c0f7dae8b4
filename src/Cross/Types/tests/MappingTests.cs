/*
 * Checks the CrossTypesMapping profile in both directions. A fixed-amount tax with a type code and
 * a planning is mapped to Taxe and back. Mapping an empty Libelle must fail inside the Taxe
 * constructor. Currency, PVCoefficient and Telephone make round trips, and the telephone's
 * formatted text is checked too.
 */
using System;

using AutoMapper;
using Xunit;

using Cross.Types;
using Cross.Types.Domain;
using Cross.Types.ViewModels;

namespace Cross.Types.Tests
{
    public class MappingTests
    {
        /// <summary>
        /// The mapper is built as a client would build it, from this single profile.
        /// </summary>
        private readonly IMapper _mapper = new MapperConfiguration(c => c.AddProfile<CrossTypesMapping>()).CreateMapper();

        /// <summary>
        /// Valeur 150 in Valeur mode, with a TypeTaxe code and a Planification, so that nested
        /// types are mapped as well.
        /// </summary>
        private static TaxeViewModel EcoTaxe() => new TaxeViewModel
        {
            TaxeId = "ECO-1",
            Libelle = "Ecotaxe",
            Valeur = 150,
            CalculTaxe = TaxeCalculViewModel.Valeur,
            Remisable = false,
            TypeTaxe = new TypeTaxeParametreViewModel { CodeTypeTaxe = "ECOTAXE" },
            Planification = new TaxePlanificationViewModel { DatePlanification = new DateTime(2027, 1, 1), Valeur = 200 }
        };

        [Fact]
        public void TaxeViewModel_VersTaxeEtRetour_GardeChaqueValeur()
        {
            Taxe taxe = _mapper.Map<Taxe>(EcoTaxe());

            // Diviseur is not set on the view model, yet the domain object gets 100.
            Assert.Equal(("ECO-1", "Ecotaxe", 150u, 100u, TaxeCalcul.Valeur, false), (taxe.TaxeId, taxe.Libelle, taxe.Valeur, taxe.Diviseur, taxe.CalculTaxe, taxe.Remisable));
            // The code-built type compares equal to the static ECOTAXE instance.
            Assert.True(taxe.TypeTaxe == TypeTaxeParametre.ECOTAXE);
            Assert.Equal((new DateTime(2027, 1, 1), 200u), (taxe.Planification.DatePlanification, taxe.Planification.Valeur));
            Assert.Equal("TVA", TypeTaxeParametre.TVA.CodeTypeTaxe);

            TaxeViewModel retour = _mapper.Map<TaxeViewModel>(taxe);

            // The way back turns Valeur 150 over Diviseur 100 into ValeurDecimal 1.5m.
            Assert.Equal(("ECO-1", "Ecotaxe", 1.5m, TaxeCalculViewModel.Valeur, false), (retour.TaxeId, retour.Libelle, retour.ValeurDecimal, retour.CalculTaxe, retour.Remisable));
            Assert.Equal("ECOTAXE", retour.TypeTaxe.CodeTypeTaxe);
            // Unlike the domain setter, the view model setter accepts null, and null does not
            // compare equal to ECOTAXE.
            retour.TypeTaxe = null;
            Assert.False(retour.TypeTaxe == TypeTaxeParametreViewModel.ECOTAXE);
            Assert.Equal(200u, retour.Planification.Valeur);
            Assert.Equal("TVA", TypeTaxeParametreViewModel.TVA.CodeTypeTaxe);
        }

        [Fact]
        public void TaxeViewModel_LibelleVide_RefuseParLeConstructeurDeTaxe()
        {
            TaxeViewModel vm = EcoTaxe();
            vm.Libelle = "";

            // The exception reaches the caller of Map carrying the constructor's parameter name.
            Assert.Equal("libelle", Assert.Throws<ArgumentNullException>(() => _mapper.Map<Taxe>(vm)).ParamName);
        }

        [Fact]
        public void Currency_PVCoefficient_Telephone_DansLesDeuxSens()
        {
            // The result equals a Currency built with only Amount 1234, so the Libelle and
            // SymboleText values do not make it compare differently.
            Currency prix = _mapper.Map<Currency>(new CurrencyViewModel { Amount = 1234, Libelle = "Euros", SymboleText = "EUR" });
            Assert.Equal(new Currency { Amount = 1234 }, prix);
            Assert.Equal(1234, _mapper.Map<CurrencyViewModel>(prix).Amount);

            PVCoefficient pv = _mapper.Map<PVCoefficient>(new PVCoefficientViewModel { PAHT = new CurrencyViewModel { Amount = 1000 }, Coefficient = 1.5f, Taxes = EcoTaxe() });
            Assert.Equal((1000, 1.5f, "ECO-1"), (pv.PAHT.Amount, pv.Coefficient, pv.Taxes.TaxeId));
            PVCoefficientViewModel pvRetour = _mapper.Map<PVCoefficientViewModel>(pv);
            Assert.Equal((1000, 1.5f, "ECO-1"), (pvRetour.PAHT.Amount, pvRetour.Coefficient, pvRetour.Taxes.TaxeId));

            Telephone telephone = _mapper.Map<Telephone>(new TelephoneViewModel { Numero = "612345678", Indicatif = "+32" });
            Assert.Equal(("612345678", "+32"), (telephone.Numero, telephone.Indicatif));
            // ValeurToString joins Indicatif and Numero with a single space.
            Assert.Equal("+32 612345678", _mapper.Map<TelephoneViewModel>(telephone).ValeurToString);
        }
    }
}
