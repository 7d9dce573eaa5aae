/*
 * Validates a ReservationView with FluentValidation: name and phone must be non-empty, mail must
 * be non-empty and a well-formed address, and the trimmed phone must match the shared phone
 * pattern.
 */
using FluentValidation;
using PeltaLin.Resources.Validators;

namespace PeltaLin.Shared
{
	public class ReservationViewValidator : AbstractValidator<ReservationView>
	{
		public ReservationViewValidator()
		{
			RuleFor(x => x.Name).NotEmpty().WithMessage(ValidatorConstants.EMPTY_NAME);
			RuleFor(x => x.PhoneNumber).NotEmpty().WithMessage(ValidatorConstants.EMPTY_PHONE);
            // WithMessage attaches to the last validator in the chain, so only the EmailAddress
            // rule reports EMAIL_BAD_FORMAT.
            RuleFor(x => x.Mail).NotEmpty().EmailAddress().WithMessage(ValidatorConstants.EMAIL_BAD_FORMAT);
            RuleFor(x => x.PhoneTrim).Matches(Constants.Validators.PHONE_PATTERN).WithMessage(ValidatorConstants.BAD_PHONE);
        }
	}
}
