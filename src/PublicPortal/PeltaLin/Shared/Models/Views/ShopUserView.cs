/*
 * Profile data of a shop user: email, name, an optional birthday and a phone.
 */
using System;

namespace PeltaLin.Shared.Views
{
	public class ShopUserView
	{
		public string? Email { get; set; }
		public string? Name { get; set; }
		public DateTime? BirthDay { get; set; }
		public string? Phone { get; set; }
	}
}
