/*
 * Holds regex patterns for mail and phone checks; phone allows optional plus, 7–15 digits.
 */
namespace PeltaLin.Shared
{
    public static class Constants
    {
        public static class Validators
        {
            public const string MAIL_PATTERN = "^[^@\\s]+@[^@\\s]+\\.[^@\\s]+$";
            public const string PHONE_PATTERN = "^\\+?(\\d{7,15})$";
        }
    }
}
