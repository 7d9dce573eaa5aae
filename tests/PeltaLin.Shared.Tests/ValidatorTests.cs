/*
 * Checks the FluentValidation rules for order baskets, reservations and saved client addresses.
 * Each bad-field case starts from a valid object and breaks one property, via reflection when the
 * field is a test parameter. It then expects a specific message, taken from ValidatorConstants or
 * written as literal Spanish text. The basket rules change with the delivery method: in-local
 * needs no mail, take-away needs a name, mail and phone, and delivery also needs every address
 * field.
 */
using PeltaLin.Resources.Validators;
using PeltaLin.Shared;
using PeltaLin.Shared.ShopClient;

namespace PeltaLin.Shared.Tests;

public class ValidatorTests
{
    /// <summary>
    /// Contains allows other errors alongside the expected one; only the given message has to
    /// appear.
    /// </summary>
    private static void AssertFailsWith(FluentValidation.Results.ValidationResult result, string message)
    {
        Assert.False(result.IsValid);
        Assert.Contains(message, result.Errors.Select(e => e.ErrorMessage));
    }

    [Fact]
    public void OrderViewValidator_AcceptsAValidDeliveryBasket()
    {
        var result = new OrderViewValidator().Validate(Samples.Basket());

        Assert.True(result.IsValid, string.Join("; ", result.Errors));
    }

    [Fact]
    public void OrderViewValidator_InLocal_MailIsOptionalButWellFormed()
    {
        // Only the method is set, with a null mail and a null address, so in-local is expected to
        // need no name, phone or address at all.
        var basket = new OrderView { DeliveryMethodSelected = DeliveryMethods.InLocal, Mail = null, DeliveryAddress = null };
        Assert.True(new OrderViewValidator().Validate(basket).IsValid);

        // Even where mail is optional, a value whose domain has no dot must fail the format check.
        basket.Mail = "lucia@example";
        AssertFailsWith(new OrderViewValidator().Validate(basket), ValidatorConstants.EMAIL_BAD_FORMAT);
    }

    /// <summary>
    /// The phone cases show that a null phone reports BAD_PHONE rather than an empty-phone message,
    /// and that a number with a space fails the format check.
    /// </summary>
    [Theory]
    [InlineData("", "lucia@example.com", "600111222", ValidatorConstants.EMPTY_NAME)]
    [InlineData("Lucía", "", "600111222", ValidatorConstants.EMPTY_MAIL)]
    [InlineData("Lucía", "lucia.example.com", "600111222", ValidatorConstants.EMAIL_BAD_FORMAT)]
    [InlineData("Lucía", "lucia@example", "600111222", ValidatorConstants.EMAIL_BAD_FORMAT)]
    [InlineData("Lucía", "lucia@example.com", "600 111", ValidatorConstants.BAD_PHONE)]
    [InlineData("Lucía", "lucia@example.com", null, ValidatorConstants.BAD_PHONE)]
    public void OrderViewValidator_TakeAway_NeedsNameMailAndPhone(string name, string mail, string? phone, string message)
    {
        var basket = new OrderView { DeliveryMethodSelected = DeliveryMethods.TakeAway, Name = name, Mail = mail, Phone = phone, DeliveryAddress = null };

        AssertFailsWith(new OrderViewValidator().Validate(basket), message);
    }

    [Theory]
    [InlineData(nameof(AddressView.Line1), ValidatorConstants.EMPTY_ADDRESSLINE1)]
    [InlineData(nameof(AddressView.Line2), ValidatorConstants.EMPTY_ADDRESSLINE2)]
    [InlineData(nameof(AddressView.PostalCode), ValidatorConstants.EMPTY_POSTALCODE)]
    [InlineData(nameof(AddressView.Town), ValidatorConstants.EMPTY_TOWN)]
    public void OrderViewValidator_Delivery_NeedsEveryAddressField(string field, string message)
    {
        var basket = Samples.Basket();
        // Blanking one field keeps the rest of the sample basket valid, so Assert.Single below
        // proves that this field alone causes the error.
        typeof(AddressView).GetProperty(field)!.SetValue(basket.DeliveryAddress, "");

        var result = new OrderViewValidator().Validate(basket);

        AssertFailsWith(result, message);
        Assert.Single(result.Errors);
    }

    /// <summary>
    /// The phone is padded with spaces, yet the reservation is expected to pass, so surrounding
    /// whitespace must not break the phone rule.
    /// </summary>
    private static ReservationView Reservation() => new() { Name = "Lucía", Mail = "lucia@example.com", PhoneNumber = " +34600111222 " };

    [Fact]
    public void ReservationViewValidator_AcceptsAValidReservation()
    {
        Assert.True(new ReservationViewValidator().Validate(Reservation()).IsValid);
    }

    /// <summary>
    /// An empty mail yields EMAIL_BAD_FORMAT rather than an empty-mail message, and a phone with
    /// dashes gives BAD_PHONE.
    /// </summary>
    [Theory]
    [InlineData(nameof(ReservationView.Name), "", ValidatorConstants.EMPTY_NAME)]
    [InlineData(nameof(ReservationView.PhoneNumber), "", ValidatorConstants.EMPTY_PHONE)]
    [InlineData(nameof(ReservationView.Mail), "", ValidatorConstants.EMAIL_BAD_FORMAT)]
    [InlineData(nameof(ReservationView.Mail), "lucia.example.com", ValidatorConstants.EMAIL_BAD_FORMAT)]
    [InlineData(nameof(ReservationView.PhoneNumber), "600-111-222", ValidatorConstants.BAD_PHONE)]
    public void ReservationViewValidator_RejectsEachBadField(string field, string value, string message)
    {
        var reservation = Reservation();
        typeof(ReservationView).GetProperty(field)!.SetValue(reservation, value);

        AssertFailsWith(new ReservationViewValidator().Validate(reservation), message);
    }

    private static ClientAddress Address() => new()
    {
        AddressAlia = "Casa", ContactName = "Lucía", Line1 = "Calle Mayor 1", PostalCode = "28013", Town = "Madrid", Phone = "+34600111222",
    };

    [Fact]
    public void ClientAddressValidator_AcceptsAValidAddress_WithOrWithoutPhone()
    {
        var address = Address();
        Assert.True(new ClientAddressValidator().Validate(address).IsValid);

        // Phone is optional for a client address: null passes, while a short value such as 12345
        // fails.
        address.Phone = null;
        Assert.True(new ClientAddressValidator().Validate(address).IsValid);
    }

    /// <summary>
    /// The expected messages are literal strings, so they must change together with the validator's
    /// texts.
    /// </summary>
    [Theory]
    [InlineData(nameof(ClientAddress.Phone), "12345", "El número de teléfono tiene el formato incorrecto")]
    [InlineData(nameof(ClientAddress.Line1), "", "Introduce la primera linea de tu dirección")]
    [InlineData(nameof(ClientAddress.ContactName), "", "Introduce el nombre de contacto")]
    [InlineData(nameof(ClientAddress.AddressAlia), "", "Introduce el nombre de esta dirección")]
    [InlineData(nameof(ClientAddress.PostalCode), "", "Introduce tu código postal")]
    [InlineData(nameof(ClientAddress.Town), "", "Introduce el nombre de la población")]
    public void ClientAddressValidator_RejectsEachBadField(string field, string value, string message)
    {
        var address = Address();
        typeof(ClientAddress).GetProperty(field)!.SetValue(address, value);

        AssertFailsWith(new ClientAddressValidator().Validate(address), message);
    }
}
