using Newtonsoft.Json;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

using System.Collections.Generic;

namespace NotfallApp
{
    /// <summary>
    /// App Settings die bei Reboot nicht verloren gehen dürfen
    /// </summary>
    public static class NotfallAppSettings
    {
        /// <summary>
        /// Aktuelle Adresse des Nutzers (Startup)
        /// </summary>
        public static NotfallAppLocation CurrentAddress;

        /// <summary>
        /// App Settings
        /// </summary>
        private static ISettings AppSettings
        {
            get
            {
                // Resolved on every access, so the static class keeps no stale reference to the
                // platform settings.
                return CrossSettings.Current;
            }
        }

        //----------------------------------------------------

        private static List<NotfallAppContact> _notfallContacts;

        /// <summary>
        /// Notfallkontakte
        /// </summary>
        public static List<NotfallAppContact> NotfallContacts
        {
            get
            {
                // Loaded lazily once and then cached; later setting changes are not re-read, and
                // all callers share this one list.
                if (_notfallContacts == null)
                {
                    // Daten aus Settings deserialisieren
                    _notfallContacts = Deserialize<List<NotfallAppContact>>(AppSettings.GetValueOrDefault(NotfallAppConstants.SETTINGS_NOTFALL_CONTACT_LIST, string.Empty));

                    // Falls noch keine Kontakte gespeichert sind, eine neue Liste erstellen
                    if (_notfallContacts == null)
                        _notfallContacts = new List<NotfallAppContact>();
                }

                return _notfallContacts;
            }
        }

        public static void SaveNotfallContacts()
        {
            // Writes the cached field, not the getter; if the list was never loaded,
            // Serialize(null) stores "" and the next read yields an empty list.
            AppSettings.AddOrUpdateValue(NotfallAppConstants.SETTINGS_NOTFALL_CONTACT_LIST, Serialize(_notfallContacts));
        }

        //----------------------------------------------------

        private static List<NotfallAppMessage> _notfallMessages;

        public static List<NotfallAppMessage> NotfallMessages
        {
            get
            {
                if (_notfallMessages == null)
                {
                    // Daten aus Settings deserialisieren
                    _notfallMessages = Deserialize<List<NotfallAppMessage>>(AppSettings.GetValueOrDefault(NotfallAppConstants.SETTINGS_NOTFALL_MESSAGES_LIST, string.Empty));

                    // Falls noch keine Nachrichten gespeichert sind, eine neue Liste erstellen
                    if (_notfallMessages == null)
                        _notfallMessages = new List<NotfallAppMessage>();
                }

                return _notfallMessages;
            }
        }

        public static void SaveNotfallMessages()
        {
            // Like contacts, this persists the cached field; edits made through NotfallMessages
            // only last once this is called.
            AppSettings.AddOrUpdateValue(NotfallAppConstants.SETTINGS_NOTFALL_MESSAGES_LIST, Serialize(_notfallMessages));
        }

        //----------------------------------------------------

        private static List<string> _favorites;

        /// <summary>
        /// Favoriten
        /// </summary>
        public static List<string> Favorites
        {
            get
            {
                if (_favorites == null)
                {
                    // Stored as a JSON array of subscriber Ids under "FAVORITE_LIST".
                    _favorites = Deserialize<List<string>>(AppSettings.GetValueOrDefault(NotfallAppConstants.SETTINGS_FAVORITE_LIST, string.Empty));

                    if (_favorites == null)
                        _favorites = new List<string>();
                }

                return _favorites;
            }
        }

        /// <summary>
        /// Speichert die Favoriten neu (Hinzufügen / Löschen)
        /// </summary>
        public static void SaveFavorites()
        {
            // Called by FavoriteManager after every add or remove; writing the whole list each
            // time keeps the stored state equal to the cache.
            AppSettings.AddOrUpdateValue(NotfallAppConstants.SETTINGS_FAVORITE_LIST, Serialize(_favorites));
        }

        //----------------------------------------------------

        /// <summary>
        /// HTML der Statischen Seite Datenschutz
        /// </summary>
        public static string DatenschutzHTML
        {
            get
            {
                // Returns an empty string until a value has been stored.
                return AppSettings.GetValueOrDefault("DatenschutzHTML", string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue("DatenschutzHTML", value);
            }
        }

        /// <summary>
        /// HTML der Statischen Seite Nutzungsbedingungen
        /// </summary>
        public static string NutzungsbedingungenHTML
        {
            get
            {
                return AppSettings.GetValueOrDefault("NutzungsbedingungenHTML", string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue("NutzungsbedingungenHTML", value);
            }
        }

        /// <summary>
        /// HTML der Statischen Seite Impressum
        /// </summary>
        public static string ImpressumHTML
        {
            get
            {
                return AppSettings.GetValueOrDefault("ImpressumHTML", string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue("ImpressumHTML", value);
            }
        }

        /// <summary>
        /// HTML der Statischen Seite Reichweitenmessung
        /// </summary>
        public static string ReichweitenmessungHTML
        {
            get
            {
                return AppSettings.GetValueOrDefault("ReichweitenmessungHTML", string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue("ReichweitenmessungHTML", value);
            }
        }

        //----------------------------------------------------

        /// <summary>
        /// Deserialisiert ein JSON Object
        /// </summary>
        /// <typeparam name="T">Der Datentyp in dem das JSON Object serialisiert wurde.</typeparam>
        /// <param name="jsonObject">JSON String der aus den Settings stammt.</param>
        /// <returns>Daten</returns>
        private static T Deserialize<T>(string jsonObject)
        {
            // Null or empty input gives default(T), null for the lists here, and the callers
            // replace it with an empty list.
            if (string.IsNullOrEmpty(jsonObject))
                return default(T);

            return JsonConvert.DeserializeObject<T>(jsonObject);
        }

        /// <summary>
        /// Serialisiert eine Klasse in einen JSON String
        /// </summary>
        /// <typeparam name="T">Datentyp der Klasse.</typeparam>
        /// <param name="data">Abzuspeichernde Klasse.</param>
        /// <returns>JSON Klasse als String</returns>
        private static string Serialize<T>(T data)
        {
            // Null is stored as "", which Deserialize maps back to default, so a save then load
            // keeps the round trip stable.
            if (data == null)
                return "";

            return JsonConvert.SerializeObject(data);
        }
    }
}
