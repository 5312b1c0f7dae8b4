/*
 * Walks a tax and an amount through the library. It builds an AutoMapper mapper from the
 * CrossTypesMapping profile, validates a TaxeViewModel entry, maps it to a domain Taxe and back to
 * a view model, then adds two Currency values and prints each result to the console.
 */
using System;

using AutoMapper;

using Cross.Types;
using Cross.Types.Domain;
using Cross.Types.Validations;
using Cross.Types.ViewModels;

namespace Cross.Types.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Le client construit la configuration AutoMapper avec le profil de la bibliothèque.
            IMapper mapper = new MapperConfiguration(c => c.AddProfile<CrossTypesMapping>()).CreateMapper();

            TaxeViewModel saisie = new TaxeViewModel { TaxeId = "TVA20", Libelle = "TVA normale", ValeurDecimal = 20m };
            Console.WriteLine($"Validation : {new TaxeViewModelValidator().Validate(saisie).IsValid}");

            // The mapping goes through the Taxe constructor, so an empty Libelle would throw here
            // instead of giving an object.
            Taxe taxe = mapper.Map<Taxe>(saisie);
            Console.WriteLine($"Taxe : {taxe.TaxeId} {taxe.Libelle} {taxe.Valeur}/{taxe.Diviseur} {taxe.CalculTaxe} {taxe.TypeTaxe.CodeTypeTaxe}");
            Console.WriteLine($"Retour : {mapper.Map<TaxeViewModel>(taxe).ValeurToString}");

            // With the default divisor the amounts are hundredths, so the total holds Amount 2000,
            // that is 20.
            Currency total = new Currency { Amount = 1999 } + new Currency { Amount = 1 };
            Console.WriteLine($"Total : {total} {total.Symbole}");
        }
    }
}
