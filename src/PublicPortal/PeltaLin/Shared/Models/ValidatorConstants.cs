/*
 * Holds the Spanish messages shown when validation fails: one for each required field left empty
 * (name, mail, phone, both address lines, postal code, town) and two for a badly formatted mail or
 * phone.
 */
namespace PeltaLin.Resources.Validators
{
    /// <summary>
    /// Const strings are copied into callers when they compile, so a changed text needs those
    /// callers rebuilt.
    /// </summary>
    public static class ValidatorConstants
    {
        public const string EMAIL_BAD_FORMAT = "El correo electrónico tiene el formato incorrecto";
        public const string EMPTY_NAME = "Introduce tu nombre";
        public const string EMPTY_MAIL = "Introduce tu correo electrónico";
        public const string EMPTY_PHONE = "Introduce tu número de teléfono";
        public const string BAD_PHONE = "El número de teléfono tiene el formato incorrecto";
        public const string EMPTY_ADDRESSLINE1 = "Introduce la primera linea de tu dirección";
        public const string EMPTY_ADDRESSLINE2 = "Introduce la segunda linea de tu dirección";
        public const string EMPTY_POSTALCODE = "Introduce tu código postal";
        public const string EMPTY_TOWN = "Introduce el nombre de la población";
    }
}
