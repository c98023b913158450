/*
 * Abstracts device contact access: picking a contact, initializing a contact object with a
 * three-way status result, adding a new contact from address fields, and an obsolete list getter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NotfallApp
{
	public enum NotfallAppContactInitStatus
	{
		ContactNotFound,
		NoAccess,
		Success
	}

	public interface IContactsProvider
	{

		[Obsolete("Use ShowContactsWithResultAsync")]
		Task<List<NotfallAppContact>> GetContacts ();

		Task<NotfallAppContact> ShowContactWithResultAsync();

		Task<NotfallAppContactInitStatus> InitContact (NotfallAppContact contact);

		Task<bool> AddNewContact (string fax, string email, string web, string telephone, string city, string plz, string housno, string street, string name);
	}
}
