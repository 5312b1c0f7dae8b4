/*
 * Registers AutoMapper maps between the domain types and their view models. Each CreateMap is
 * followed by ReverseMap, so every pair converts in both directions from this one profile.
 * Properties are matched by name, such as Amount, Diviseur and CodeTypeTaxe.
 */
using AutoMapper;

using Cross.Types.Domain;
using Cross.Types.ViewModels;

namespace Cross.Types
{
    public class CrossTypesMapping : Profile
    {
        public CrossTypesMapping()
        {
            // Mapping of all cross types.
            CreateMap<Currency, CurrencyViewModel>().ReverseMap();
            CreateMap<Taxe, TaxeViewModel>().ReverseMap();
            CreateMap<TypeTaxeParametre, TypeTaxeParametreViewModel>().ReverseMap();
            CreateMap<PVCoefficient, PVCoefficientViewModel>().ReverseMap();
            // These pairs are declared view model first, but ReverseMap still adds the
            // domain-to-view-model direction. The order of the type arguments does not limit which
            // conversions exist.
            CreateMap<TaxePlanificationViewModel, TaxePlanification>().ReverseMap();
            CreateMap<TypeTaxeParametreViewModel, TypeTaxeParametre>().ReverseMap();
            CreateMap<TaxeCalculViewModel, TaxeCalcul>().ReverseMap();
            CreateMap<TaxeAffichageFactureTypeViewModel, TaxeAffichageFactureType>().ReverseMap();
            CreateMap<TelephoneViewModel, Telephone>().ReverseMap();
        }
    }
}
