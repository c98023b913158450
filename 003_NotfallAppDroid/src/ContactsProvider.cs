/*
 * Turns app data into Android contact actions: it opens the system contact editor prefilled with a
 * new contact, or lets the user pick an existing contact and reads its details into a
 * NotfallAppContact. Picking runs ShowContactWithResultAsync, then ShowContact, then InitContact.
 * The first step checks the contacts permission, the second starts the picker, and the third
 * queries the contacts provider for the chosen contact. Every call reaches the platform through
 * Xamarin.Forms.Forms.Context, which the picking path casts to MainActivity. The assembly
 * attribute registers the class with the Xamarin.Forms DependencyService, so shared code gets it
 * through IContactsProvider.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Android;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using NotfallApp.Droid.Renderers.TabbedPage;
using Xamarin.Forms;

[assembly: Dependency(typeof(NotfallApp.Droid.ContactsProvider))]

namespace NotfallApp.Droid
{
    public partial class ContactsProvider : IContactsProvider
    {
        /// <summary>
        /// Request code passed to RequestPermissions; Android hands the same code back to the
        /// activity's permission-result callback, so it can tell this request apart from others.
        /// </summary>
        public const int RequestContactsId = 1;

        /// <summary>
        /// Read and write access are requested together in one dialog, although only read access is
        /// checked before picking.
        /// </summary>
        readonly string[] PermissionsContacts =
        {
            Manifest.Permission.ReadContacts,
            Manifest.Permission.WriteContacts
        };

        /// <summary>
        /// Fills an ACTION_INSERT intent and opens the system editor, so nothing is saved until the
        /// user confirms there. True is returned as soon as the editor starts, not when a contact
        /// is stored.
        /// </summary>
        public async Task<bool> AddNewContact(string fax, string email, string web, string telephone, string city, string plz, string housno, string street, string name)
        {
            var intent = new Intent(Intent.ActionInsert);
            var contentValues = new List<ContentValues>();
            intent.SetType(ContactsContract.Contacts.ContentType);
            intent.PutExtra(ContactsContract.Intents.Insert.Name, name);
            intent.PutExtra(ContactsContract.Intents.Insert.Email, email);
           
            // The fax goes in as the secondary phone, typed as a work fax.
            intent.PutExtra(ContactsContract.Intents.Insert.Phone, telephone);
            intent.PutExtra(ContactsContract.Intents.Insert.SecondaryPhone, fax);
            intent.PutExtra(ContactsContract.Intents.Insert.SecondaryPhoneType, (int)PhoneDataKind.FaxWork);

            #region postaddress
                // Postal address and website have no plain insert extras, so each goes in as its
                // own data row. Every row needs a Mimetype so the provider knows which data kind
                // its columns belong to.
                var postalAddressValues = new ContentValues();
                postalAddressValues.Put(ContactsContract.Data.InterfaceConsts.Mimetype, ContactsContract.CommonDataKinds.StructuredPostal.ContentItemType);
                postalAddressValues.Put(ContactsContract.CommonDataKinds.StructuredPostal.Postcode, plz); //postcode
                postalAddressValues.Put(ContactsContract.CommonDataKinds.StructuredPostal.City, city); //city
                // Street and house number share one field with a space between, e.g. "Hauptstraße"
                // and "5" give "Hauptstraße 5"; a null house number gives "Hauptstraße " because
                // C# concatenates null as empty.
                postalAddressValues.Put(ContactsContract.CommonDataKinds.StructuredPostal.Street, street + " " + housno); //street
                contentValues.Add(postalAddressValues);
            #endregion

            #region website
                var websiteValues = new ContentValues();
                websiteValues.Put(ContactsContract.Data.InterfaceConsts.Mimetype, ContactsContract.CommonDataKinds.Website.ContentItemType);
                websiteValues.Put(ContactsContract.CommonDataKinds.Website.Url, web);
                contentValues.Add(websiteValues);
            #endregion

            // The rows travel as a parcelable list under Insert.Data, which the editor adds to the
            // new contact together with the plain extras above.
            intent.PutParcelableArrayListExtra(ContactsContract.Intents.Insert.Data, contentValues.Cast<IParcelable>().ToList());
            Xamarin.Forms.Forms.Context.StartActivity(intent);
            return true;
        }

        /// <summary>
        /// Before Android M, permissions are granted at install, so the picker opens at once. On
        /// newer versions, if read access is missing, the method only starts the permission request
        /// and returns null without picking. The caller therefore gets null both here and when the
        /// picker is cancelled, and must call again once access is granted.
        /// </summary>
        public async Task<NotfallAppContact> ShowContactWithResultAsync()
        {
            if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                return await ShowContact();
            }
            // The cast needs Forms.Context to be a MainActivity; any other context throws
            // InvalidCastException here.
            var activity = (MainActivity)Xamarin.Forms.Forms.Context;
            if (ContextCompat.CheckSelfPermission(activity, Manifest.Permission.ReadContacts) == Android.Content.PM.Permission.Granted)
            {
                return await ShowContact();
            }


            ActivityCompat.RequestPermissions(activity, PermissionsContacts, RequestContactsId);
            return null;

        }

        private async Task<NotfallAppContact> ShowContact()
        {
            // ACTION_PICK on the Contacts URI lets the user choose one contact; the result's data
            // string is that contact's content URI.
            var intent = new Intent(Intent.ActionPick, Android.Provider.ContactsContract.Contacts.ContentUri);
            var iar = await ((MainActivity)Xamarin.Forms.Forms.Context).StartActivityForResultAsync(intent);

            // A cancelled picker returns another code than Ok, and then the method returns null.
            if (iar.ResultCode == Result.Ok)
            {
                // Only ContentUri is set here; InitContact fills the rest from it.
                var selectedContact = new NotfallAppContact { ContentUri = iar.Data.DataString };

                // The status from InitContact is not checked, so a contact that can't be found
                // still comes back, holding just its URI and empty dictionaries.
                await InitContact(selectedContact);
                return selectedContact;
            }
            return null;
        }

        /// <summary>
        /// Does all its work synchronously on the calling thread, because LoadInBackground is
        /// called directly. The TaskCompletionSource only wraps the finished status in an already
        /// completed Task. Both dictionaries are replaced at the start, so calling it again on the
        /// same contact does not pile up old entries.
        /// </summary>
        public Task<NotfallAppContactInitStatus> InitContact(NotfallAppContact contact)
        {
            var tcs = new TaskCompletionSource<NotfallAppContactInitStatus>();
            contact.Emails = new Dictionary<string, string>();
            contact.PhoneNumbers = new Dictionary<string, string>();

            var uri = Android.Net.Uri.Parse(contact.ContentUri);
            // The Id column read from this query becomes the contact_id filter for the phone and
            // email queries below.
            var projection = new[] { ContactsContract.Contacts.InterfaceConsts.Id, Android.Provider.ContactsContract.Contacts.InterfaceConsts.DisplayName, Android.Provider.ContactsContract.Contacts.InterfaceConsts.PhotoThumbnailUri, ContactsContract.Contacts.InterfaceConsts.HasPhoneNumber };
            var cursor = (ICursor)new CursorLoader(Xamarin.Forms.Forms.Context, uri, projection, null, null, null).LoadInBackground();

            // No row means the URI matches no contact; the else branch reports ContactNotFound.
            if (cursor.MoveToFirst())
            {
                contact.Id = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.Id));
                contact.Name = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.DisplayName));
                var thumbUri = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.PhotoThumbnailUri));

                // The thumbnail is optional; without it, Image stays unset.
                if (!string.IsNullOrEmpty(thumbUri))
                {
                    var bitmap = MediaStore.Images.Media.GetBitmap(Xamarin.Forms.Forms.Context.ContentResolver, Android.Net.Uri.Parse(thumbUri));

                    if (bitmap != null)
                    {
                        var stream = new MemoryStream();
                        // PNG is lossless, so the quality argument has no effect. The bytes are
                        // copied to an array so the ImageSource factory can hand out a fresh
                        // stream on each read; one shared stream would be at its end after the
                        // first read.
                        bitmap.Compress(Bitmap.CompressFormat.Png, 0, stream);
                        var imageByteArray = stream.ToArray();
                        contact.Image = ImageSource.FromStream(() => new MemoryStream(imageByteArray));
                    }
                }


                #region PhoneNumber Cursor
                // The provider returns HasPhoneNumber as "1" when the contact has numbers;
                // otherwise the phone query is skipped and PhoneNumbers stays empty.
                if (cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.HasPhoneNumber)) == "1")
                {
                    // The "= ?" selection binds contact.Id as an argument instead of pasting it
                    // into the SQL text.
                    var pCur = (ICursor)new CursorLoader(Xamarin.Forms.Forms.Context, ContactsContract.CommonDataKinds.Phone.ContentUri, new string[] { Android.Provider.ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Number, ContactsContract.Data.InterfaceConsts.Id }, Android.Provider.ContactsContract.CommonDataKinds.Phone.InterfaceConsts.ContactId + " = ?", new[] { contact.Id }, null).LoadInBackground();


                    if (pCur.MoveToFirst())
                    {
                        do
                        {
                            // Each number is keyed by its data row id, so two rows with the same
                            // number both end up in the dictionary.
                            contact.PhoneNumbers.Add(pCur.GetString(pCur.GetColumnIndex(Android.Provider.ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Id)), pCur.GetString(pCur.GetColumnIndex(Android.Provider.ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Number)));

                        }
                        while (pCur.MoveToNext());
                    }

                    pCur.Close();
                }
                #endregion

                #region Email Cursor
                // Unlike the phone loop, only the first matching email row is read, so Emails
                // holds at most one entry, keyed by its data row id.
                var emailCursor = (ICursor)new CursorLoader(Xamarin.Forms.Forms.Context, Android.Provider.ContactsContract.CommonDataKinds.Email.ContentUri, new string[] { Android.Provider.ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Number, ContactsContract.Data.InterfaceConsts.Id }, Android.Provider.ContactsContract.CommonDataKinds.Email.InterfaceConsts.ContactId + " = ?", new[] { contact.Id }, null).LoadInBackground();
                if (emailCursor.MoveToFirst())
                {
                    contact.Emails.Add(emailCursor.GetString(emailCursor.GetColumnIndex(Android.Provider.ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Id)), emailCursor.GetString(emailCursor.GetColumnIndex(Android.Provider.ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Number)));
                }

                emailCursor.Close();
                #endregion

                // The main cursor is closed in both branches, here after the nested queries that
                // still needed contact.Id.
                cursor.Close();

                tcs.SetResult(NotfallAppContactInitStatus.Success);
            }
            else 
            {
                cursor.Close();
                tcs.SetResult(NotfallAppContactInitStatus.ContactNotFound);
            }
              
            return tcs.Task;
        }

    }


}
