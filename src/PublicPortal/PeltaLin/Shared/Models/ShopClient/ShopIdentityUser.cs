/*
 * Extends the ASP.NET Core Identity user type without adding any members.
 */
using Microsoft.AspNetCore.Identity;

namespace PeltaLin.UserIdentity;

public class ShopIdentityUser : IdentityUser
{
}
