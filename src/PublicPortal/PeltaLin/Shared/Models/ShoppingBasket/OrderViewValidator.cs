/*
 * Validates an OrderView with FluentValidation and picks its rules by DeliveryMethodSelected.
 * In-local orders may leave the mail empty and only have its format checked when one is given.
 * Every other method requires a name and a mail, checks the mail format and matches the trimmed
 * phone against the shared pattern. Delivery orders also need every address field filled.
 */
using FluentValidation;
using PeltaLin.Resources.Validators;

namespace PeltaLin.Shared
{
    public class OrderViewValidator : AbstractValidator<OrderView>
    {
        public OrderViewValidator()
        {
            When(
                x => x.DeliveryMethodSelected == DeliveryMethods.InLocal, () =>
                {
                    // Unless covers the whole chain, so an empty or null mail skips both the
                    // address check and the pattern match.
                    RuleFor(x => x.Mail).EmailAddress().WithMessage(ValidatorConstants.EMAIL_BAD_FORMAT).Matches(Constants.Validators.MAIL_PATTERN).WithMessage(ValidatorConstants.EMAIL_BAD_FORMAT).Unless(x=> string.IsNullOrEmpty(x.Mail));
                }
            );

            When(
                x => x.DeliveryMethodSelected != DeliveryMethods.InLocal, () => 
                {
                    RuleFor(x => x.Name).NotEmpty().WithMessage(ValidatorConstants.EMPTY_NAME);
                    RuleFor(x => x.Mail).NotEmpty().WithMessage(ValidatorConstants.EMPTY_MAIL);
                    RuleFor(x => x.Mail).EmailAddress().WithMessage(ValidatorConstants.EMAIL_BAD_FORMAT).Matches(Constants.Validators.MAIL_PATTERN).WithMessage(ValidatorConstants.EMAIL_BAD_FORMAT);
                    RuleFor(x => x.PhoneTrim).Matches(Constants.Validators.PHONE_PATTERN).WithMessage(ValidatorConstants.BAD_PHONE);
                }
            );

            // Delivery orders also satisfy the previous condition, so they must pass the contact
            // rules as well as these address rules: both lines, postal code and town.
            When(
                x => x.DeliveryMethodSelected == DeliveryMethods.Delivery, () =>
                {
                    RuleFor(x => x.DeliveryAddress.Line1).NotEmpty().WithMessage(ValidatorConstants.EMPTY_ADDRESSLINE1);
                    RuleFor(x => x.DeliveryAddress.Line2).NotEmpty().WithMessage(ValidatorConstants.EMPTY_ADDRESSLINE2);
                    RuleFor(x => x.DeliveryAddress.PostalCode).NotEmpty().WithMessage(ValidatorConstants.EMPTY_POSTALCODE);
                    RuleFor(x => x.DeliveryAddress.Town).NotEmpty().WithMessage(ValidatorConstants.EMPTY_TOWN);                    
                }
            );

        }               
    }
}
