/*
 * Holds one person's name, surname, phone, email and company as plain settable strings.
 */
namespace EkipConnect.Models.Service.Diana
{
	public class ContactDetails
	{
		#region Public Properties

		public string Name { get; set; }

		public string Surname { get; set; }

		public string Phone { get; set; }

		public string Email { get; set; }

		public string Company { get; set; }
		#endregion
	}
}
