/*
 * FluentValidation rules for TaxeViewModel. Id, label, value and divisor must each be non-empty,
 * and each rule reports its own message.
 */
using FluentValidation;

using Cross.Types.ViewModels;

namespace Cross.Types.Validations
{
    public class TaxeViewModelValidator : AbstractValidator<TaxeViewModel>
    {
        public TaxeViewModelValidator()
        {
            RuleFor(_ => _.TaxeId)
                .NotEmpty()
                .WithMessage("Un Id de taxe doit être renseigné");

            RuleFor(_ => _.Libelle)
                .NotEmpty()
                .WithMessage("Un libelle de taxe doit être renseigné");

            // Valeur is a uint, so NotEmpty rejects its default of 0. A zero rate fails
            // validation.
            RuleFor(_ => _.Valeur)
                .NotEmpty()
                .WithMessage("Une valeur de taxe doit être renseignée");

            // Rejects a Diviseur of 0, which would otherwise make ValeurDecimal divide by zero.
            RuleFor(_ => _.Diviseur)
                .NotEmpty()
                .WithMessage("Un diviseur de taxe doit être renseignée");
        }
    }
}
