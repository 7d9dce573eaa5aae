/*
 * FluentValidation rules for a ClientAddress, where each failing rule yields its own Spanish
 * message for the user.
 */
using FluentValidation;
namespace PeltaLin.Shared.ShopClient
{
    public class ClientAddressValidator : AbstractValidator<ClientAddress>
    {
        public ClientAddressValidator()
        {
            // Matches runs a regex search against PhoneTrim, and a null value is not flagged by
            // this rule.
            RuleFor(e => e.PhoneTrim).Matches(Constants.Validators.PHONE_PATTERN).WithMessage("El número de teléfono tiene el formato incorrecto");
            // NotEmpty rejects null, empty and whitespace-only strings.
            RuleFor(e => e.Line1).NotEmpty().WithMessage("Introduce la primera linea de tu dirección");
            RuleFor(e => e.ContactName).NotEmpty().WithMessage("Introduce el nombre de contacto");
            RuleFor(e => e.AddressAlia).NotEmpty().WithMessage("Introduce el nombre de esta dirección");
            RuleFor(x => x.PostalCode).NotEmpty().WithMessage("Introduce tu código postal");
            RuleFor(x => x.Town).NotEmpty().WithMessage("Introduce el nombre de la población");
        }
    }
}
