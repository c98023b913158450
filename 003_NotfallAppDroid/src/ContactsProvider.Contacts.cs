using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Database;
using Android.Provider;
using Android.Content;

namespace NotfallApp.Droid
{
    public partial class ContactsProvider
    {
        /// <summary>
        /// Reads every contact of the address book through the contacts table, each filled in by
        /// InitContact from its own content URI, for example ".../contacts/12".
        /// </summary>
        public async Task<List<NotfallAppContact>> GetContacts()
        {
            var contacts = new List<NotfallAppContact>();
            var projection = new[] { ContactsContract.Contacts.InterfaceConsts.Id };
            var cursor = (ICursor)new CursorLoader(Xamarin.Forms.Forms.Context, ContactsContract.Contacts.ContentUri, projection, null, null, null).LoadInBackground();

            if (cursor.MoveToFirst())
            {
                do
                {
                    var contact = new NotfallAppContact { ContentUri = ContactsContract.Contacts.ContentUri + "/" + cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.Id)) };
                    await InitContact(contact);
                    contacts.Add(contact);
                }
                while (cursor.MoveToNext());
            }

            cursor.Close();
            return contacts;
        }
    }
}
