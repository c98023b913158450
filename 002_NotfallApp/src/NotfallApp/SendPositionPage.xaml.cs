/*
 * Lets the user choose emergency contacts and a message text, and passes them to the platform
 * message provider as SMS and/or e-mail with the view model's location text appended. The
 * constructor builds contact buttons from NotfallAppSettings.NotfallContacts, default message
 * buttons from NotfallAppConstants.NotfallMessages and custom message buttons from
 * NotfallAppSettings.NotfallMessages, and wires each button to its own shared list and to the
 * page's load indicator callbacks. Position updates arrive through an IMapProvider callback and a
 * view model action, both of which set _gotPosition so OnAppearing stops showing the activity
 * indicator. The segmented control swaps which message list fills MessageLayout, and the two
 * delete modes toggle button state and row layout. Adding or deleting contacts and custom texts
 * changes the on-screen lists and the settings together and then saves the settings; OnTappedSend
 * reads the current selections to build and send the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using NotfallApp.ViewModel;
using NoftallApp;
using System.Threading.Tasks;

namespace NotfallApp
{
	/// <summary>
	/// Zeigt die Seite an auf der die SMS und E-Mails an Freunde verschickt werden können.
	/// </summary>
	/// <remarks>
	/// Diese Seite erlaubt es nachrichten an Freunde auszuwählen und zu versenden.
	/// Es muss mindestens eine Nachrichte ausgewählt werden und mindestens ein Freund.
	/// Im hintergrunde wird die Aktuelle Position geladen und an die Nachricht angehangen, falls erreich bar.
	/// </remarks>
	public partial class SendPositionPage : NotfallAppPage
	{
		/// <summary>
		/// Bound as BindingContext; OnTappedSend reads its Location to decide whether to ask for
		/// confirmation, and appends its MessageText to the outgoing text.
		/// </summary>
		SendPositionViewModel _viewModel;
        /// <summary>
        /// Set by both location callbacks; once true, OnAppearing no longer shows the activity
        /// indicator.
        /// </summary>
        bool _gotPosition;
        bool _txtMessageBoxIsFocused;

        /// <summary>
        /// Pairs each contact with its button; each ContactButton built in InitContactButtons is
        /// handed this same list instance through ContactToButtons.
        /// </summary>
        List<ContactToButton> _contactToButtons;

        /// <summary>
        /// Built from the constant texts; these buttons are placed in MessageLayout at construction
        /// and again whenever the standard segment is chosen.
        /// </summary>
        List<MessageToButton> _defaultMessageToButtons;
        /// <summary>
        /// Built from the saved texts; these buttons are only placed in MessageLayout while the
        /// "Eigene Texte" segment is selected.
        /// </summary>
        List<MessageToButton> _customMessageToButtons;

        /// <summary>
        /// Flipped by OnDeleteContactsTapped; while true, the add-contact tap deletes marked
        /// contacts instead of opening the picker.
        /// </summary>
        private bool _deleteContactMode = false;
        /// <summary>
        /// Only switched on by OnDeleteMessagesTapped while custom texts are shown, and forced off
        /// when the user switches back to standard texts.
        /// </summary>
        private bool _deleteMessageMode = false;

		/// <summary>
		/// Initialisiert die Klasse
		/// </summary>
		public SendPositionPage() : base(false)
        {
            InitializeComponent();
            Title = "Standort senden";
            // The navigation bar is shown on iOS and Android and hidden on WinPhone; the back
            // button below is enabled on all three.
            NavigationPage.SetHasNavigationBar(this, Device.OnPlatform<bool>(iOS: true, Android: true, WinPhone: false));
            NavigationPage.SetHasBackButton(this, Device.OnPlatform<bool>(true, true, WinPhone: true));
            NavigationPage.SetBackButtonTitle(this, "");

            // Buttons are created before the view model exists. The default loader adds its
            // buttons to MessageLayout, which matches the "Standard-Texte" segment selected
            // further down. The custom loader builds its buttons without adding them to the
            // layout.
            InitContactButtons();
            LoadDefautMessageButtons();
            LoadCustomMessageButtons();



            _viewModel = new SendPositionViewModel();
            _viewModel.TintColorEmail = Color.Gray;
            _viewModel.PaddingEmail = new Thickness(0, 1, 1, 1);
            _viewModel.TintColorSMS = Color.Black;
            _viewModel.PaddingSMS = new Thickness(1, 1, 1, 1);
            _viewModel.SendButtonText = "Nachricht jetzt senden";

            // When the view model reports a location text, OnLocationTextChanged marks the
            // position as received and hides the indicator.
            _viewModel.LocationUpdatedAction = OnLocationTextChanged;

            BindingContext = _viewModel;


            EditorKeyboardHandling();

            // OnLocationChanged receives each new location from the map provider and stores it in
            // the view model.
            DependencyService.Get<IMapProvider>().RegisterLocationChangeEvent(OnLocationChanged, 10);

            // Starts on the standard segment so the control matches the default buttons already in
            // MessageLayout.
            SegControl.SelectedValue = "Standard-Texte";

            if (Device.OS == TargetPlatform.iOS)
            {
                AndroidDivider.IsVisible = false;
            }
        }

        protected override void OnAppearing ()
        {
            base.OnAppearing ();

            // Reports this page view together with its parameter dictionary through the tracking
            // dependency.
            var reportParameters = new Dictionary<string, string> {
                { "wipe_code", "Standort-senden" },
                { "ivw_code", "Standort" },
            };

            DependencyService.Get<ITorvarelDependency> ().trackView ("notfall-app.standort_versenden", reportParameters);

            bool gpsDisabled = DependencyService.Get<IMapProvider>().LocationServiceDisabled();

            // Shows the indicator only while no position has arrived. Because the GPS check runs
            // after this, the indicator always ends up hidden when location services are off,
            // whatever the value of _gotPosition.
            if (!_gotPosition)
            {
                _viewModel.ShowIndicator();
            }

            if (gpsDisabled)
            {
                //Wenn die Positionsbestimmung abgeschaltet ist verhindern wir das die Aktivitätsanzeige läuft
                _viewModel.HideIndicator();
            }
        }  

        private void EditorKeyboardHandling()
        {
        }

        /// <summary>
        /// Callback-Methode die aufgerufen wird wenn der serverprovider ein neues <see cref="NotfallAppLocation"/> liefert.
        /// </summary>
        private void OnLocationTextChanged()
        {
            // Setting the flag stops later OnAppearing calls from showing the indicator again.
            _gotPosition = true;
            _viewModel.HideIndicator();
        }

        public void InitContactButtons()
        {
            //Kontakt Buttons anlegen und Kontakte hinterlegen
            _contactToButtons = new List<ContactToButton>();

            // One button per saved contact is created and added to ContactButtonLayout; if no
            // contacts are saved, no buttons are created.
            foreach(var externalContact in NotfallAppSettings.NotfallContacts)
            {
                var newContactButton = new ContactButton ();
                ContactButtonLayout.Children.Add (newContactButton);
                var newContactToButton = new ContactToButton (externalContact, newContactButton);
                _contactToButtons.Add (newContactToButton);
            }

            // The second pass runs once the list is complete. It gives each button the shared
            // list, its contact and the page's indicator callbacks.
            foreach (var contactToButton in _contactToButtons)
            {
                contactToButton.ContactButton.ContactToButtons = _contactToButtons;
                contactToButton.ContactButton.Contact = contactToButton.Contact;
                contactToButton.ContactButton.ShowLoadIndicator = ShowLoadIndicator;
                contactToButton.ContactButton.HideLoadIndicator = HideLoadIndicator;
            }
        }

        public void LoadDefautMessageButtons ()
        {
            _defaultMessageToButtons = new List<MessageToButton> ();

            // Each constant text gets a button that goes straight into MessageLayout, because
            // standard texts are what the page shows first.
            foreach (var defaultMessage in NotfallAppConstants.NotfallMessages)
            {
                //Nachricht Buttons anlegen und Nachrichten hinterlegen
                var newMessagButton = new MessageButton ();
                MessageLayout.Children.Add (newMessagButton);
                var newMessageToButton = new MessageToButton (defaultMessage, newMessagButton);
                _defaultMessageToButtons.Add (newMessageToButton);
            }

            foreach (var messageToButton in _defaultMessageToButtons)
            {
                messageToButton.MessageButton.MessageToButtons = _defaultMessageToButtons;
                messageToButton.MessageButton.Message = messageToButton.Message;
                messageToButton.MessageButton.ShowLoadIndicator = ShowLoadIndicator;
                messageToButton.MessageButton.HideLoadIndicator = HideLoadIndicator;
                // Checking a default button triggers HandleDefaultMessageButtonChecked, which also
                // clears every custom selection.
                messageToButton.MessageButton.HandleMessageButtonChecked = HandleDefaultMessageButtonChecked;
            }
        }

        public void LoadCustomMessageButtons ()
        {
            _customMessageToButtons = new List<MessageToButton> ();

            // Custom buttons are not added to a layout here; OnSegmentedControlPressed adds them
            // when "Eigene Texte" is chosen.
            foreach (var defaultMessage in NotfallAppSettings.NotfallMessages)
            {
                //Nachricht Buttons anlegen und Nachrichten hinterlegen
                var newMessagButton = new MessageButton ();
                var newMessageToButton = new MessageToButton (defaultMessage, newMessagButton);
                _customMessageToButtons.Add (newMessageToButton);
            }

            foreach (var messageToButton in _customMessageToButtons)
            {
                messageToButton.MessageButton.MessageToButtons = _customMessageToButtons;
                messageToButton.MessageButton.Message = messageToButton.Message;
                messageToButton.MessageButton.ShowLoadIndicator = ShowLoadIndicator;
                messageToButton.MessageButton.HideLoadIndicator = HideLoadIndicator;
                // Checking a custom button triggers HandleCustomMessageButtonChecked, which
                // mirrors the default handler.
                messageToButton.MessageButton.HandleMessageButtonChecked = HandleCustomMessageButtonChecked;
            }
        }

        public void HandleDefaultMessageButtonChecked()
        {
            // Runs on the main thread because it changes button visuals. Default buttons whose
            // _newSelected is set get setSelection and the rest get resetSelection; every custom
            // button is then reset, so a default choice clears any custom choice.
            Device.BeginInvokeOnMainThread (() => {
                foreach (var messageToButtonItem in _defaultMessageToButtons)
                {
                    if (messageToButtonItem.MessageButton._newSelected) 
                    {
                        messageToButtonItem.MessageButton.setSelection ();
                    } 
                    else 
                    {
                        messageToButtonItem.MessageButton.resetSelection ();
                    }
                }

                foreach (var messageToButtonItem in _customMessageToButtons)
                {
                    messageToButtonItem.MessageButton.resetSelection ();
                }
            });
        }

        public void HandleCustomMessageButtonChecked()
        {
            // Mirror of the default handler: custom buttons are set or reset by their _newSelected
            // flag, then every default button is reset.
            Device.BeginInvokeOnMainThread (() => {
                foreach (var messageToButtonItem in _customMessageToButtons)
                {
                    if (messageToButtonItem.MessageButton._newSelected) 
                    {
                        messageToButtonItem.MessageButton.setSelection ();
                    } 
                    else 
                    {
                        messageToButtonItem.MessageButton.resetSelection ();
                    }
                }

                foreach (var messageToButtonItem in _defaultMessageToButtons)
                {
                    messageToButtonItem.MessageButton.resetSelection ();
                }
            });
        }

        /// <summary>
        /// Methode die aufgerufen wird wenn man einen Empfänger adden will
        /// </summary>
        void OnAddContactTapped(object sender, EventArgs e)
        {
            //Wenn der Modus NICHT auf Löschen steht wird ein neuer Kontakt angelegt, also der ContactPicker geöffnet
            if (!_deleteContactMode) 
            {
				// Reports the add-recipient event to the tracking dependency before the picker
				// opens.
				var reportParameters = new Dictionary<string, string> {
					{ "wipe_code", "SOS-Nachricht-anlegen" },
				};

				DependencyService.Get<ITorvarelDependency>().trackEvent("notfall-app.standort_versenden.anlegen", reportParameters);

                // A placeholder button with an empty NotfallAppContact goes into the layout and
                // the list first. LoadNewContactButton fills it from the picker, or removes it
                // again if the user cancels or the picker fails.
                var newContactButton = new ContactButton();
                ContactButtonLayout.Children.Add (newContactButton);
                var newContactToButton = new ContactToButton (new NotfallAppContact(), newContactButton);
                _contactToButtons.Add (newContactToButton);

                LoadNewContactButton (newContactToButton, newContactButton);
            }
            //Im anderen Fall werden alle Kontakte die zu löschen markiert sind gelöscht
            else 
            {
                // ToList takes a snapshot because the loop removes items from _contactToButtons,
                // and changing a List while a Where over it is being enumerated would throw. An
                // entry is removed from the layout, the page list and the settings only if it
                // passes ShouldBeDeleted and also has _deleteFlag set.
                foreach (var contactToButtonItem in _contactToButtons.Where (i => i.ContactButton.ShouldBeDeleted()).ToList())
                { 
                    if (contactToButtonItem.ContactButton._deleteFlag)  
                    {
                        ContactButtonLayout.Children.Remove (contactToButtonItem.ContactButton);
						_contactToButtons.Remove(contactToButtonItem);
                        NotfallAppSettings.NotfallContacts.Remove (contactToButtonItem.Contact);
                    }
                }

                // The contacts are saved once after all removals, and then toggling delete mode
                // turns it back off and restores the SMS and e-mail labels and the add text.
                NotfallAppSettings.SaveNotfallContacts ();
                OnDeleteContactsTapped(null, null);
            }
        }

        void OnSegmentedControlPressed(object sender, EventArgs e)
        {
            // For custom texts, MessageLayout is emptied and refilled with the custom buttons, and
            // the add-message row is expanded to star height.
            if (SegControl.SelectedValue.Equals ("Eigene Texte")) 
            {
                MessageLayout.Children.Clear ();

                foreach (var messageToButtonItem in _customMessageToButtons)
                {
                    MessageLayout.Children.Add (messageToButtonItem.MessageButton);
                }

                AddMessageHeight.Height = new GridLength (1, GridUnitType.Star);
                GridAddMessage.IsVisible = true;
            } 
            else 
            {
                // Leaving the custom segment first turns off delete mode, so no custom button
                // stays in delete state. setDeleteMessageMode(false) makes the add row visible,
                // but the lines that follow collapse and hide it again for standard texts.
                if (_deleteMessageMode) 
                {
                    _deleteMessageMode = false;
                    setDeleteMessageMode (false);
                }

                MessageLayout.Children.Clear ();

                foreach (var messageToButtonItem in _defaultMessageToButtons)
                {
                    MessageLayout.Children.Add (messageToButtonItem.MessageButton);
                }

                AddMessageHeight.Height = new GridLength (0);
                GridAddMessage.IsVisible = false;
            }
        }
		
        void OnDeleteMessagesTapped(object sender, System.EventArgs e)
        {
            // Delete mode applies only to custom texts. On the standard segment the alert is shown
            // without being awaited and nothing is toggled.
            if (!SegControl.SelectedValue.Equals ("Eigene Texte")) 
            {
                DisplayAlert ("Hinweis", "Standard-Texte können nicht gelöscht werden!", "OK");
                return;
            }
                
            _deleteMessageMode = !_deleteMessageMode;
            
            setDeleteMessageMode (_deleteMessageMode);
        }

        private void setDeleteMessageMode(bool deleteMessageMode)
        {
            // The add row and the delete-button row swap places: a height of 0 collapses a row and
            // star height expands it. Each custom button is switched in or out of delete mode to
            // match.
            if (deleteMessageMode) 
            {
                AddMessageHeight.Height = new GridLength (0);
                GridAddMessage.IsVisible = false;
                DeleteMessageButtonHeight.Height = new GridLength (1, GridUnitType.Star);

                foreach (var messageToButtonItem in _customMessageToButtons)
                {
                    messageToButtonItem.MessageButton.setDeleteModus (true);
                }
            }
            else 
            {                
                AddMessageHeight.Height = new GridLength (1, GridUnitType.Star);
                GridAddMessage.IsVisible = true;
                DeleteMessageButtonHeight.Height = new GridLength (0);

                foreach (var messageToButtonItem in _customMessageToButtons)
                {
                    messageToButtonItem.MessageButton.setDeleteModus (false);
                }
            }
        }

        void OnDeleteMessageTapped(object sender, System.EventArgs e)
        {
            // Uses the same snapshot pattern as contact deletion. An entry is removed from the
            // layout, the custom list and the settings only when ShouldBeDeleted and _deleteFlag
            // are both true. The texts are saved once, and then OnDeleteMessagesTapped flips
            // delete mode back.
            foreach (var messageToButtonItem in _customMessageToButtons.Where (i => i.MessageButton.ShouldBeDeleted()).ToList())
            { 
                if (messageToButtonItem.MessageButton._deleteFlag == true)  
                {
                    MessageLayout.Children.Remove (messageToButtonItem.MessageButton);
                    _customMessageToButtons.Remove (messageToButtonItem);
                    NotfallAppSettings.NotfallMessages.Remove (messageToButtonItem.Message);
                }
            }

            NotfallAppSettings.SaveNotfallMessages ();
            OnDeleteMessagesTapped(null, null);
        }

        void OnAddMessageTapped(object sender, System.EventArgs e)
        {
            // The new button is added to MessageLayout at once, alongside the custom buttons shown
            // while the add row is visible.
            var newMessagButton = new MessageButton ();
            MessageLayout.Children.Add (newMessagButton);

            // The new custom message is built from the current Txt.Text with the flag false. It is
            // added to the page list and the settings and saved before the button is wired.
            NotfallAppMessage newAlert = new NotfallAppMessage (false, Txt.Text);

            var newMessagToButton = new MessageToButton (newAlert, newMessagButton);
            _customMessageToButtons.Add (newMessagToButton);
            newMessagToButton.Message = newAlert;
            NotfallAppSettings.NotfallMessages.Add (newAlert);
            NotfallAppSettings.SaveNotfallMessages ();

            // The button gets the same wiring as in LoadCustomMessageButtons, so checking it
            // clears the default selections. The text box is then emptied for the next entry.
            newMessagToButton.MessageButton.MessageToButtons = _customMessageToButtons;
            newMessagToButton.MessageButton.Message = newMessagToButton.Message;
            newMessagToButton.MessageButton.ShowLoadIndicator = ShowLoadIndicator;
            newMessagToButton.MessageButton.HideLoadIndicator = HideLoadIndicator;
            newMessagToButton.MessageButton.HandleMessageButtonChecked = HandleCustomMessageButtonChecked;

            Txt.Text = "";
        }

        /// <summary>
        /// Schaltet den Empfänger eintferenen modus an allen butten um und radndert evtl auch die Sichtbarkeit entsprechende Felder
        /// </summary>
        void OnDeleteContactsTapped(object sender, EventArgs e)
        {
            // Each toggle shows or hides the delete control on every contact button. While
            // deleting, the SMS and e-mail labels are hidden and the add label becomes the delete
            // action that OnAddContactTapped carries out.
            _deleteContactMode = !_deleteContactMode;

            foreach (var contactToButon in _contactToButtons)
            {
                contactToButon.ContactButton.ShowHideDeleteButton (_deleteContactMode);
            }

            SMSLabel.IsVisible = !_deleteContactMode;
            EmailLabel.IsVisible = !_deleteContactMode;
            AddContactLabel.Text = _deleteContactMode ? "Ausgewählte Empfänger löschen" : "+ Empfänger hinzufügen";
            // Setting false and then true gives a real value change every time, so whatever reacts
            // to IsUnderlined runs again after the text has changed.
            AddContactLabel.IsUnderlined = false;
            AddContactLabel.IsUnderlined = true;
        }
        /// <summary>
        /// Ruft einen neuen Kontakt aus den ExternalKontakten ab
        /// </summary>
        /// <param name="contactToButton">Die Zuordnung von Kontakt und Button für diesen Freund</param>
        /// <param name="newContactButton">Der jeweilige Pointer auf den Button für diesen Freund</param>
        async void LoadNewContactButton(ContactToButton contactToButton, ContactButton newContactButton)
        {
            // The indicator stays up while the picker is open, and the finally block hides it on
            // every path, including a thrown exception.
            ShowLoadIndicator();
            try
            {
                var contact = await DependencyService.Get<IContactsProvider>().ShowContactWithResultAsync();
                // A picked contact replaces the placeholder in the pairing, refreshes the button,
                // and is added to the settings and saved. A null result (cancel) or an exception
                // removes the placeholder button and its pairing, so nothing is persisted.
                if (contact != null)
                {
                    contactToButton.Contact = contact;
                    contactToButton.ContactButton.OnContactChanged(contact);

                    NotfallAppSettings.NotfallContacts.Add (contact);
                    NotfallAppSettings.SaveNotfallContacts ();
                }
                else 
                {
                    ContactButtonLayout.Children.Remove (newContactButton);
                    _contactToButtons.Remove (contactToButton);
                }
            }
            catch
            {
                ContactButtonLayout.Children.Remove (newContactButton);
                _contactToButtons.Remove (contactToButton);
            }
            finally
            {
                HideLoadIndicator();
            }
        }

        /// <summary>
        /// Event für den Senden Button der an den Benutzer zurück gibt ob die eingabe erfolgreich war
        /// </summary>
        public async void OnTappedSend(object sender, EventArgs e) 
        {
			// Reports the send event to the tracking dependency before any checks run, so the
			// event is reported even if sending is later cancelled.
			var reportParameters = new Dictionary<string, string> {
					{ "wipe_code", "SOS-Nachricht-senden" },
			};

			DependencyService.Get<ITorvarelDependency>().trackEvent("notfall-app.standort_versenden.senden", reportParameters);

            IMessageProvider messageProvider = DependencyService.Get<IMessageProvider>();

            // Copies the saved contacts without null entries and runs every Init(false) at the
            // same time; Task.WhenAll waits until all of them have finished.
            var contacts = new List<NotfallAppContact>();
            foreach (var notfallContact in NotfallAppSettings.NotfallContacts)
            {
                contacts.Add (notfallContact);
            }
            contacts.RemoveAll (c => c == null);

            await Task.WhenAll (contacts.Select (async c => {
                await c.Init (false);
                return c;
            }));

            // These alerts do not return, so a device without SMS still goes on to send mail,
            // and one without mail still goes on to send SMS.
            if (!messageProvider.CanSendSms)
            {
                DisplayAlert ("Error", "Es kann leider keine SMS versendet werden", "Ok");
            }

            if (!messageProvider.CanSendEmail) {
                DisplayAlert("Error", "Es können keine Mails versendet werden", "OK");
            }

            var sendMail = false;
            var sendSMS = false;

            // Lazy query: contacts whose button requests mail and whose Email is not empty.
            // Example: three buttons, two want mail, one of those has an empty email, so one
            // address remains and sendMail becomes true. Count() and the later String.Join each
            // enumerate the query again.
            IEnumerable<string> mailAdresses = _contactToButtons.Where(x => x.ContactButton.WantMailRequest).Select(x => x.Contact).Select(c => c.Email).Where(x => !string.IsNullOrEmpty(x));

            if (messageProvider.CanSendEmail && mailAdresses.Count() != 0)
            {
                sendMail = true;
            }

            // Stays empty unless the device can send SMS. The query mirrors the mail one, using
            // WantSMSRequest and PhoneNumber.
            IEnumerable<string> phoneNumbers = Enumerable.Empty<string>();

            if (messageProvider.CanSendSms)
            {
                phoneNumbers = _contactToButtons.Where(x => x.ContactButton.WantSMSRequest).Select(x => x.Contact).Select(c => c.PhoneNumber).Where(x => !string.IsNullOrEmpty(x));

                if (phoneNumbers.Count() != 0)
                {
                    sendSMS = true;
                }
            }

            var messagetoSend = "";

            // Custom texts are checked first and default texts second, and each match overwrites
            // the text. A selected default text therefore wins over a selected custom text, and
            // within one list the last selected button wins.
            foreach (var messageToButtonItem in _customMessageToButtons)
            {
                if (messageToButtonItem.MessageButton._selected == true) 
                {
                    messagetoSend = messageToButtonItem.Message.Text;
                }
            }

            foreach (var messageToButtonItem in _defaultMessageToButtons)
            {
                if (messageToButtonItem.MessageButton._selected == true) 
                {
                    messagetoSend = messageToButtonItem.Message.Text;
                }
            }

            // If no text is selected, the user is told and nothing is sent.
            if (String.IsNullOrEmpty(messagetoSend))
            {
                DisplayAlert("Hinweis", "Es muss vorher ein Text ausgewählt werden.", "Ok");
                return;
            }

            if(_viewModel.Location == null)
            {
                // DisplayAlert returns true for "Trotzdem senden" and false for "Abbrechen"; only
                // "Trotzdem senden" lets the send go ahead without a position.
                bool okPressed = await DisplayAlert(
                    "Hinweis",
                    "Ihre Position konnte nicht bestimmt werden.",
                    "Trotzdem senden",
                    "Abbrechen");

                if (!okPressed)
                {
                    return;
                }
            }

            // The view model's location text is appended on a new line after the chosen text.
            messagetoSend = messagetoSend + "\n" + _viewModel.MessageText;

            // Lists are joined with ";", for example two addresses become "a@x;b@y". Mail uses the
            // subject "Notfall". If neither flag is set, for example because nobody is marked or
            // no channel is available, the method ends without sending and without a message.
            if (sendMail && sendSMS)
            {
                messageProvider.SendEmailAndSMS(String.Join(";", mailAdresses), messagetoSend, "Notfall", String.Join(";", phoneNumbers), messagetoSend);
            } 
            else if (sendMail) 
            {
                messageProvider.SendEmail(String.Join(";", mailAdresses), messagetoSend, "Notfall");
            } 
            else if (sendSMS) 
            {
                messageProvider.SendSms(String.Join(";", phoneNumbers), messagetoSend);
            }
        }

        /// <summary>
        /// Wird immer dann aufgerufen wenn der serverprovider ein von dieser Klasse registrietes Ereignis schickt
        /// </summary>
        /// <param name="location">der neue Wert der Koordinaten</param>
        void OnLocationChanged(NotfallAppLocation location)
        {
            // Stores the location that OnTappedSend checks, and marks the position as received for
            // OnAppearing.
            _gotPosition = true;
            _viewModel.Location = location;
        }

        /// <summary>
        /// Tells the base page which layout to use; MainLayout is returned.
        /// </summary>
        public override AbsoluteLayout GetLayout()
        {
            return MainLayout;
        }

        /// <summary>
        /// This page uses zero for the global search top margin, bottom margin and extra width.
        /// </summary>
        protected override double GetGlobalSearchMarginTop()
        { return 0; }

        protected override double GetGlobalSearchMarginBottom()
        { return 0; }

        protected override double GetGlobalSearchExtraWidth()
        { return 0; }
    }
}
