/*
 * Holds the app's fixed configuration and built-in content as static members. These are
 * identifiers for the Torvarel and ownstats services, a feedback mail destination, base and format
 * URLs, settings keys, a colour and font sizes, three preset emergency messages, a two-level
 * hotline list and a two-level list of first-aid topics whose leaves carry complete German HTML
 * pages. There are no methods, so no call order applies. Static field initializers build the lists
 * when the class is first touched, and every reader then shares them for the rest of the process.
 * Consts compile into callers, while static fields are read at run time.
 */
namespace NotfallApp
{
    using System;
    using System.Collections.Generic;
    using Xamarin.Forms;

    /// <summary>
    /// DETAIL_VIEW_MAIN_URL is a composite format string with a {0} slot, so formatting it with an
    /// id of 42 yields a path ending in /42?webview=true&amp;callable=true.
    /// DETAIL_VIEW_MOBILE_PARAMS repeats, as separate text, exactly the query part that follows
    /// {0`}`, so changing the query in one leaves the other as it was. The class is static and
    /// cannot be instantiated. If any of its static initializers threw, the runtime would raise
    /// TypeInitializationException on that and every later access to the class.
    /// </summary>
    public static class NotfallAppConstants
    {
        // Torvarel IDs
        public const string TORVAREL_UNIQUE_INSTANCE_ID = "uniqueInstanceID";
        /// <summary>
        /// The Torvarel account, profile and environment below belong together as one set. Change
        /// them together so events are not sent to a mismatched profile.
        /// </summary>
        public const string TORVAREL_ACCOUNT_NAME = "YOUR_TORVAREL_ACCOUNT";
        /// <summary>
        /// Torvarel profile name within the account above.
        /// </summary>
        public const string TORVAREL_PROFILE_NAME = "YOUR_TORVAREL_PROFILE";
        /// <summary>
        /// Torvarel environment name. With "prod" here, events are tagged as production data.
        /// </summary>
        public const string TORVAREL_ENVIRONMENT = "prod";

        // ownstats API infonline ID
        public const string INFONLINE_OFFER_IDENTIFIER = "YOUR_INFONLINE_OFFER_ID";

        // Feedback email destination
        public const string FEEDBACK_EMAIL_ADDRESS = "feedback@verzeichnis.example";

        // Web views json url
        public const string WEB_VIEWS_JSON_URL = "https://webview.verzeichnis.example/?app=notfall";

        // Map icon base url
        public const string MAP_BASE_ICON_URL = "https://webview.verzeichnis.example/wp-content/uploads/icons/";

        // Detail view url
        public const string DETAIL_VIEW_MAIN_URL = "https://adresse.verzeichnis.example/{0}?webview=true&callable=true";

        // Detail view mobile params
        public const string DETAIL_VIEW_MOBILE_PARAMS = "?webview=true&callable=true";

        // Settings keys
        public const string SETTINGS_NOTFALL_CONTACT_LIST = "NOTFALL_CONTACT_LIST";
        /// <summary>
        /// Settings keys are plain strings, so stored data is found by the string value, not by the
        /// constant's C# name. Renaming the constant is harmless. Changing its value means anything
        /// saved under the old value is no longer found by code that reads with this constant. The
        /// three keys have distinct values, which keeps the contact list, messages list and
        /// favourites apart in storage.
        /// </summary>
        public const string SETTINGS_NOTFALL_MESSAGES_LIST = "NOTFALL_MESSAGES_LIST";
        /// <summary>
        /// Any new key needs a value unlike the three here. If two keys shared a value, whatever is
        /// written through one would replace what was written through the other, because the store
        /// sees only the string.
        /// </summary>
        public const string SETTINGS_FAVORITE_LIST = "FAVORITE_LIST";

        // Color constants
        public const string COLOR_YELLOW_HEX = "#FFDC00";
        /// <summary>
        /// Color.FromHex reads the #RRGGBB form, here red FF, green DC and blue 00, with full
        /// opacity. The field is static readonly rather than const because Color is a struct value
        /// built at run time and cannot be a compile-time constant. COLOR_YELLOW_HEX is a const, so
        /// its value is fixed before any static initializer runs, and field order cannot leave
        /// ColorYellow built from an empty string. Editing the hex constant updates both the string
        /// and the Color.
        /// </summary>
        public readonly static Color ColorYellow = Color.FromHex(COLOR_YELLOW_HEX);

        // Font sizes
        public readonly static double FontSizeXSmall = 10;
        /// <summary>
        /// The sizes are static readonly rather than const, so code in other assemblies reads the
        /// current value at run time instead of having it copied in at compile time. They rise in
        /// steps of 2, from 10 for XSmall to 16 for Large. Xamarin.Forms treats font sizes as
        /// device-independent units.
        /// </summary>
        public readonly static double FontSizeSmall = 12;
        /// <summary>
        /// Medium sits two above Small. Nothing here derives one size from another, so changing the
        /// scale means editing each line. A change to one size leaves the other three as they are.
        /// </summary>
        public readonly static double FontSizeMedium = 14;
        /// <summary>
        /// This is the largest of the four sizes, at 16. As a public static readonly field, it can
        /// be assigned only here or in a static constructor, so callers cannot change it. The
        /// public static lists below lack readonly, so their fields can be reassigned from
        /// anywhere.
        /// </summary>
        public readonly static double FontSizeLarge = 16;

        // Notfall messages
        public static List<NotfallAppMessage> NotfallMessages = new List<NotfallAppMessage>()
        {
            new NotfallAppMessage(false, "Ich brauche meine Diabetes-Spritze, mein Blutzucker ist im Keller. Komm bitte schnell!!!"),
            new NotfallAppMessage(true, "Ich kann mich nicht orientieren. Kannst Du mir weiterhelfen?"),
            new NotfallAppMessage(false, "Bitte hole mich so schnell es geht ab.")
        };

        /// <summary>
        /// The list has twelve top-level hotline rows, with Name as the label and Subtitle as the
        /// number in display form, spaces included. Only the last row, Giftnotruf, has
        /// ChildElements. Its Subtitle is a prompt rather than a number, and its 16 children give
        /// one number per federal state. Several states share a number: Bremen, Hamburg,
        /// Niedersachsen and Schleswig-Holstein hold the same Subtitle, so Subtitle is not a unique
        /// key, while Name is unique within each level. The field is not readonly and the list is
        /// mutable, so a change through it is seen by all readers.
        /// </summary>
        public static List<HotlineCellViewModel> StaticHotlineSource = new List<HotlineCellViewModel>()
        {
            new HotlineCellViewModel{Subtitle = "110", Name = "Polizei / Notruf"},
            new HotlineCellViewModel{Subtitle = "112", Name = "Feuerwehr / Rettungsdienst"},
            new HotlineCellViewModel{Subtitle = "116 117", Name = "Ärztlicher Bereitschaftsdienst"},
            new HotlineCellViewModel{Subtitle = "116 111", Name = "Kinder- und Jugendtelefon"},
            new HotlineCellViewModel{Subtitle = "0800 1110550", Name = "Elterntelefon"},
            new HotlineCellViewModel{Subtitle = "0800 1110111", Name = "Evangelische Telefonseelsorge"},
            new HotlineCellViewModel{Subtitle = "0800 1110222", Name = "Katholische Telefonseelsorge"},
            new HotlineCellViewModel{Subtitle = "0800 116016", Name = "Hilfetelefon Gewalt gegen Frauen"},
            new HotlineCellViewModel{Subtitle = "0800 4040020", Name = "Hilfetelefon Schwangere in Not"},
            new HotlineCellViewModel{Subtitle = "116 006", Name = "Opfer-Notruf des Weißen Ring e.V."},
            new HotlineCellViewModel{Subtitle = "116 116", Name = "Sperr-Notruf für EC-, Kreditkarten etc."},
            new HotlineCellViewModel{Subtitle = "(Bundesland auswählen)", Name = "Giftnotruf", ChildElements = new List<HotlineCellViewModel>
                {
                    new HotlineCellViewModel{Subtitle = "0761 19240", Name = "Baden-Württemberg"},
                    new HotlineCellViewModel{Subtitle = "089 19240", Name = "Bayern"},
                    new HotlineCellViewModel{Subtitle = "030 19240", Name = "Berlin"},
                    new HotlineCellViewModel{Subtitle = "030 19240", Name = "Brandenburg"},
                    new HotlineCellViewModel{Subtitle = "0551 19240", Name = "Bremen"},
                    new HotlineCellViewModel{Subtitle = "0551 19240", Name = "Hamburg"},
                    new HotlineCellViewModel{Subtitle = "06131 19240", Name = "Hessen"},
                    new HotlineCellViewModel{Subtitle = "0361 730730", Name = "Mecklenburg-Vorpommern"},
                    new HotlineCellViewModel{Subtitle = "0551 19240", Name = "Niedersachsen"},
                    new HotlineCellViewModel{Subtitle = "0228 19240", Name = "Nordrhein-Westfalen"},
                    new HotlineCellViewModel{Subtitle = "06131 19240", Name = "Rheinland-Pfalz"},
                    new HotlineCellViewModel{Subtitle = "06841 19240", Name = "Saarland"},
                    new HotlineCellViewModel{Subtitle = "0361 730730", Name = "Sachsen"},
                    new HotlineCellViewModel{Subtitle = "0361 730730", Name = "Sachsen-Anhalt"},
                    new HotlineCellViewModel{Subtitle = "0551 19240", Name = "Schleswig-Holstein"},
                    new HotlineCellViewModel{Subtitle = "0361 730730", Name = "Thüringen"}
                }
            },
        };


        /// <summary>
        /// Disclaimer stops mid-sentence at "finden Sie", and Disclaimer2 holds only the closing
        /// word. The two therefore read as one sentence only when shown one after the other. The \n
        /// here is a line break in plain text. The wording repeats the paragraph inside
        /// StaticFirstAidSource_BottomContent, but neither string is built from the other, so an
        /// edit to one must be copied into the other by hand.
        /// </summary>
        public static string Disclaimer = "Das Copyright für die Erste Hilfe Anleitungen für Text und Bild liegt beim ASB Bonn/ Rhein-Sieg/ Eifel e.V. \nDas aktuelle Kursangebot zum Thema Erste Hilfe finden Sie";
        /// <summary>
        /// This is the closing word of the Disclaimer sentence, full stop included. Disclaimer ends
        /// in "Sie" and this starts with "hier", and neither string carries a space at that seam. A
        /// caller that places them side by side has to supply the space itself.
        /// </summary>
        public static string Disclaimer2 = "hier.";

        /// <summary>
        /// The address matches both href attributes in StaticFirstAidSource_BottomContent. That
        /// HTML string holds its own literal copy of the address rather than reading this field.
        /// Changing DisclaimerUrl therefore leaves the two links inside that HTML string unchanged
        /// unless they are edited as well.
        /// </summary>
        public static string DisclaimerUrl = "http://www.a-s-b.eu/aus-und-weiterbildung/erste-hilfe";

        /// <summary>
        /// This is a bare div fragment with no html, head or body of its own, so it can sit inside
        /// another page. Its name matches the {{BOTTOM_CONTENT}} token that ends every
        /// DetailContent string below, where the token sits inside the wrapper div. No code in this
        /// class performs any replacement. The logo source abs_logo.png is relative, as default.css
        /// is in the pages, so it resolves against the base location the host page is loaded with.
        /// In HTML the \n inside the paragraph collapses to a space, and the logo takes 40% of the
        /// enclosing width.
        /// </summary>
        public static string StaticFirstAidSource_BottomContent = "<div id=\"bottom_content\"><br/><p>Das Copyright für die Erste Hilfe Anleitungen für Text und Bild liegt beim ASB Bonn/ Rhein-Sieg/ Eifel e.V. \nDas aktuelle Kursangebot zum Thema Erste Hilfe finden Sie <a href=\"http://www.a-s-b.eu/aus-und-weiterbildung/erste-hilfe\" >hier</a>.</p><a href=\"http://www.a-s-b.eu/aus-und-weiterbildung/erste-hilfe\" ><img src=\"abs_logo.png\" style=\"width:40%;\"/></a></div>";
        /// <summary>
        /// The built-in first-aid catalogue has 26 top-level entries in alphabetical order of Name.
        /// Nothing here sorts it, so a new entry keeps that order only if inserted in the right
        /// place. Each top-level entry sets a Type and exactly one of two shapes: nine groups carry
        /// ChildElements, and seventeen leaves carry DetailContent directly. Children set only Name
        /// and DetailContent, never Type. Type takes three values here: Notfall on 14 entries,
        /// Verletzungen on 8 and Wiederbelebung on 4.
        /// </summary>
        public static List<FirstAidCellViewModel> StaticFirstAidSource = new List<FirstAidCellViewModel>()
        {
            new FirstAidCellViewModel
            {
                // Atemnot is a group. It has no DetailContent of its own, only five children that
                // each hold a complete page. Its Type belongs to the group row. The children leave
                // Type at whatever FirstAidCellViewModel gives by default, so a child's category
                // can be told only from its parent. Child names are alphabetical here, but not in
                // every group: Helmabnahme and Vergiftung both put Allgemein first.
                Name = "Atemnot",
                Type = FirstAidFilter.Notfall,                
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // This page shows the shape the DetailContent strings follow. Each is a
                        // full German HTML document with lang de and a relative link to
                        // default.css. Inside a wrapper div come an h1 with the entry's title, h2
                        // sections such as Sofortmaßnahmen or Erkennungszeichen, and optional
                        // relative img sources. The {{BOTTOM_CONTENT}} token sits just before the
                        // wrapper closes. The h1 and Name are separate copies, so a rename must
                        // change both. Relative file names resolve against the base the page is
                        // loaded from, so the named images and stylesheet have to be found there.
                        Name = "Asthma",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Asthma</h1>\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_atemnot_asthma.png\" />\n<ul>\n<li>Körperhaltung unterstützen</li>\n<li>Bei der Einnahme der Medikamente helfen. </li>\n<li>Regen Sie den kooperativen Betroffenen an, langsam und tief durchzuatmen und durch die zusammengepressten Lippen auszuatmen (\"Lippenbremse\").</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Brustkorbverletzung",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Brustkorbverletzung</h1>\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_atemnot_brustkorbverletzung.png\" />\n<ul>\n<li>Schonhaltung einnehmen</li>\n<li>Bei Bewusstlosigkeit auf die offensichtlich verletzte Seite legen</li>\n</ul>\n<img src=\"first_aid_notfall_atemnot_brustkorbverletzung2.png\" />\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Erschwerte, ungleichmäßige Atmung, Blaufärbung der Haut besonders der Lippen",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Erschwerte, ungleichmäßige Atmung, Blaufärbung der Haut besonders der Lippen</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<ul>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n<li>Liegt der Betroffene, versuchen Sie ihn in eine sitzende Position zu bringen</li> \n<li>Arme aufstützen </li>\n<li>beruhigen </li>\n<li>beengende Kleidung öffnen </li>\n<li>Fenster öffnen</li>\n<li>zu einer ruhigeren Atmung anleiten</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Insektenstich im Mund- Rachenraum",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Insektenstich im Mund- Rachenraum</h1>\n<h2>Erkennungszeichen</h2>\n<p>Schmerzen im Mund-/Rachenraum, rasch fortschreitende Schwellung, zunehmende Atembeschwerden</p>\n\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_atemnot_insektenstich.png\" />\n<ul>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n<li>Eis lutschen lassen</li>\n<li>Hals von außen kühlen</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Verschlucken",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Verschlucken</h1>\n<h2>Erkennungszeichen</h2>\n<p>Bei einer leichten Verlegung des Atemwegs kann der Betroffene nicht mehr normal atmen, aber noch eingeschränkt sprechen. Bei schwerer Verlegung des Atemwegs ringt der Betroffene nach Luft und kann weder atmen noch sprechen.</p>\n\n<h2>Sofortmaßnahmen</h2>\n\n<ul>\n<li>zum kräftigen Husten auffordern</li> \n<li>bei nach vorne gebeugtem Oberkörper mit der Hand bis zu 5x kräftig zwischen die Schulterblätter schlagen gelöscht</li> \n<li>Legen Sie die Faust einer Hand auf den Oberbauchbereich unterhalb des Brustbeins. Umfassen Sie mit der anderen Hand die Faust und drücken Sie bis zu 5x ruckartig kräftig nach hinten oben. Diese Kompression des Oberbauches ist die ultima ratio.</li>\n</ul>\n\n<img src=\"first_aid_notfall_atemnot_verschlucken.png\" />\n<img src=\"first_aid_notfall_atemnot_verschlucken2.png\" />\n<img src=\"first_aid_notfall_atemnot_verschlucken3.png\" />\n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },
            new FirstAidCellViewModel
            {
                Name = "Auge",                 
                Type = FirstAidFilter.Verletzungen,
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // Image names are chosen per page rather than derived from Type or group.
                        // This page uses first_aid_verletzungen_augenverletzung2.png and
                        // first_aid_verletzungen_augenverletzung.png. The second also appears in
                        // Fremdkörper im Auge, and the first again in Reiseapotheke. Replacing or
                        // renaming one of these image files therefore changes or breaks every page
                        // that lists it, so search all DetailContent strings before touching an
                        // image.
                        Name = "Ätzende Substanzen im Auge",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Ätzende Substanzen im Auge</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_augenverletzung2.png\" />\n\n<p>Sofortige Augenspülung mit fließendem Wasser min. 10 Min. bzw. bis zur ärztlichen Versorgung.</p>\n\n<p><strong>Mit Augendusche:</strong> Mit Hilfe einer Augendusche das geöffnete Auge nachhaltig ausspülen. Dabei darauf achten, dass das kontaminierte Wasser nicht mehr über die Haut fließt.</p>\n\n<p><strong>Ohne Augendusche:</strong> Einen Behälter (z.B. Kanne) mit Wasser füllen, den Betroffenen hinsetzen oder legen, den Kopf nach hinten legen und zur verletzten Seite drehen. Das Wasser aus ca. 10 cm Höhe in das geöffnete Auge in den inneren Augenwinkel gießen, so dass es nach außen ablaufen kann. </p>\n\n<p><strong>Schützen Sie sich selbst vor Verätzung! Schützen Sie das gesunde Auge des Verletzten!</strong></p>\n\n<img src=\"first_aid_verletzungen_augenverletzung.png\" />\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Fremdkörper im Auge",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Fremdkörper im Auge </h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_augenverletzung.png\" />\n\n<p>Bei Staub u.ä. Kleinigkeiten zunächst reichlich Zwinkern lassen oder das obere Lied über das untere Lied abstreifen. Größere Fremdkörper (Holzsplitter, Metallsplitter) nicht entfernen, ein Schutzverband locker über beide Augen anlegen und zum Arzt bringen bzw.   Notruf</p>\n\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },

            new FirstAidCellViewModel
            {
                Name = "Beatmung",
                Type = FirstAidFilter.Wiederbelebung, 
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // Beatmung, Defibrillator and Herzdruckmassage each split into the same
                        // two children, first bei Erwachsenen and then Kindern und Säuglingen.
                        // Sections inside these pages use strong or h3 headings. The sentence
                        // giving 30 compressions alternating with 2 breaths appears word for word
                        // in the children's Beatmung page and in both Herzdruckmassage pages.
                        // Changing that guidance means editing each of the three strings
                        // separately.
                        Name = "Beatmung bei Erwachsenen",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Beatmung bei Erwachsenen</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_wiederbelebung_beatmung.png\" />\n\n<strong>Mund zu Mund:</strong>\n<ul>\n<li>Kopf nach hinten überstrecken, Kinn anheben </li>\n<li>Mund des Betroffenen öffnen </li>\n<li>Nase verschließen </li>\n<li>den Mund dicht mit dem eigenen Mund umschließen, die Luftmenge eines normalen Atemzuges über 1 sec. in den Betroffenen blasen (leichte Brustkorbhebung) </li>\n</ul>\n\n<strong>Mund zu Nase:</strong>\n<ul>\n<li>Kopf nach hinten überstrecken, Kinn anheben</li> \n<li>mit dem Daumen die Unterlippe gegen die Oberlippe drücken, um den Mund zu verschließen </li>\n<li>die Nase dicht mit dem eigenen Mund umschließen, die Luftmenge eines normalen Atemzuges über 1 sec. in den Betroffenen blasen (leichte Brustkorbhebung)</li>\n</ul>\n\n<img src=\"first_aid_wiederbelebung_beatmung2.png\" />\n\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Beatmung bei bei Kindern und Säuglingen",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Beatmung bei bei Kindern und Säuglingen</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<h3>Kinder:</h3>\n<strong>Mund zu Mund:</strong>\n<ul>\n<li>Kopf nach hinten überstrecken, Kinn anheben </li>\n<li>Mund des Betroffenen öffnen </li>\n<li>Nase verschließen</li>\n<li>den Mund dicht mit dem eigenen Mund umschließen, die Luftmenge eines für das Kind normalen Atemzuges über 1 sec. in den Betroffenen blasen (leichte Brustkorbhebung) </li>\n</ul>\n<strong>Mund zu Nase:</strong>\n<ul>\n<li>Kopf nach hinten überstrecken, Kinn anheben </li>\n<li>mit dem Daumen die Unterlippe gegen die Oberlippe drücken, um den Mund zu verschließen </li>\n<li>die Nase dicht mit dem eigenen Mund umschließen, die Luftmenge eines für das Kind normalen Atemzuges über 1 sec. in den Betroffenen blasen (leichte Brustkorbhebung)</li>\n</ul>\n\n<h3>Säuglinge:</h3>\n<ul>\n<li>Kopf in Neutralposition bringen (Schnüffelstellung)</li>\n<li>Mund und Nase mit dem eigenen Mund umschließen , die Luftmenge eines für den Säugling normalen Atemzuges über 1 sec. in den Betroffenen blasen (leichte Brustkorbhebung)</li>\n</ul>\n\n<h3>In beiden Fällen gilt: </h3>\n<ul>\n<li>Kopf Richtung Brustkorb drehen, frische Luft für die zweite Atemspende einatmen - dabei beobachten, ob sich der Brustkorb senkt</li>\n<li>30x Herzdruckmassage im Wechsel mit 2x Beatmen bis der Rettungsdienst übernimmt oder wieder eine normale Atmung einsetzt.</li>\n</ul>\n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },
            new FirstAidCellViewModel
            {
                Name = "Becken- und Wirbelsäulenverletzung",
                Type = FirstAidFilter.Verletzungen,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Becken- und Wirbelsäulenverletzung</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_wirbelsaeulenverletzung.png\" />\n\n<ul>\n<li>Bewegen des Betroffenen nur zum Retten aus einem Gefahrenbereich, ansonsten keine unnötigen Bewegungen</li>\n<li>stabilisieren der Lage des Betroffenen behelfsmäßig nach Wunsch </li>\n<li>Notruf  (Überleitung zum Landesnotruf)</li>\n</ul>\n\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Brandbekämpfung",
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Brandbekämpfung</h1>\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_brandbekaempfung.png\" />\n<ul>\n<li>mit dem Wind löschen</li>\n<li>Stoßweise löschen</li>\n<li>von unten nach oben löschen</li>\n<li>Tropfbrände von oben nach unten löschen</li>\n<li>von vorn nach hinten löschen</li>\n<li>Flüssigkeitsbrände sofort komplett ablöschen </li>\n<li>mehrere Feuerlöscher gleichzeitig einsetzen</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Defibrillator",
                Type = FirstAidFilter.Wiederbelebung,
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // Neither Defibrillator page has an img. The two differ only in title and
                        // in one bold sentence on the children's page that sets the 25 kg or 8
                        // years limit for adult electrodes. This group carries Type
                        // Wiederbelebung, as do Beatmung, Helmabnahme and Herzdruckmassage, the
                        // only four entries with that value here.
                        Name = "Defibrillator bei Erwachsenen",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Defibrillator bei Erwachsenen</h1>\n<h2>Sofortmaßnahmen</h2>\n\n\n\n<p>Zusätzlich zur Wiederbelebung sollen vorhandene AED (Automatischer Externer Defibrillator) eingesetzt werden. </p>\n\n<ul>\n<li>Schalten Sie das Gerät ein und folgen Sie den Anweisungen des Gerätes </li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Defibrillator bei Kindern und Säuglingen",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Defibrillator bei Kindern und Säuglingen</h1>\n<h2>Sofortmaßnahmen</h2>\n\n\n\n<p>Zusätzlich zur Wiederbelebung sollen vorhandene AED (Automatischer Externer Defibrillator) eingesetzt werden.</br>\n<b>Erwachsenen Elektroden dürfen erst ab 25 kg bzw. 8 Jahren eingesetzt werden.</b> </p>\n\n<ul>\n<li>Schalten Sie das Gerät ein und folgen Sie den Anweisungen des Gerätes </li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },
            new FirstAidCellViewModel
            {
                Name = "Festsitzende Fremdkörperverletzungen",
                Type = FirstAidFilter.Verletzungen,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Festsitzende Fremdkörperverletzungen</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_fremdkoerperverletzung.png\" />\n<p><strong>Festsitzende Fremdkörper nur vom Arzt entfernen lassen! </strong>\nDecken Sie den in der Wunde verbleibenden Fremdkörper vorsichtig und locker mit einer keimfreien Auflage ab. Umgeben Sie diese mit weichem Material, um den Höhenunterschied auszugleichen. </p>\n\n<img src=\"first_aid_verletzungen_fremdkoerperverletzung2.png\" />\n<img src=\"first_aid_verletzungen_fremdkoerperverletzung3.png\" />\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Gelenk- und Knochenverletzungen", 
                Type = FirstAidFilter.Verletzungen,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Gelenk- und Knochenverletzungen </h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_gelenkverletzung.png\" />\n<ul>\n<li>Notruf </li>\n<li>Ruhigstellen der betroffenen Gliedmaßen über die anliegenden Gelenke hinaus </li>\n<li>Kühlung </li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Helmabnahme", 
                Type = FirstAidFilter.Wiederbelebung,
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // Allgemein is also the Name of the first child of Vergiftung, so Name is
                        // not unique across the tree. An entry is pinned down only by its parent
                        // and its own Name together. The children here are not alphabetical:
                        // Allgemein comes first, then the 2 Helfer and 1 Helfer methods. This
                        // group's image names start with first_aid_notfall although its Type is
                        // Wiederbelebung, so file names cannot be derived from Type.
                        Name = "Allgemein",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Allgemein</h1>\n<h2>Sofortmaßnahmen</h2>\n<p>Die hier empfohlene Vorgehensweise hat zum Ziel, mögliche Schäden an der Wirbelsäule nicht weiter zu verschlimmern. Die Helmabnahme sollte durch zwei geschulte Helfer erfolgen. Ist nur ein Helfer geschult, übernimmt dieser die Position des seitlichen Helfers. Steht nur ein Helfer zur Verfügung und die Notwendigkeit zur Helmabnahme ist gegeben, kann dieser auch eine Helmabnahme alleine durchführen. </p>\n<p>Bei bewusstlosen Motorradfahrern ist der Helm immer abzunehmen, um lebensrettende Maßnahmen durchführen zu können. Die Überprüfung der Atmung erfolgt nach der Helmabnahme. Ist der Motorradfahrer bei Bewusstsein, sollte der Helm bei Erbrechen, starken Blutungen im Gesicht, Atemnot und Kopfschmerzen abgenommen werden.</p>\n</body> \n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "2 Helfer Methode",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>2 Helfer Methode</h1>\n<h2>Sofortmaßnahmen</h2>\n<p>Der Helfer am Kopf fixiert mit beiden Händen Helm und Kopf, indem er von oben seitlich in den Helm an das Kinn greift. Der seitliche Helfer öffnet das Visier, entfernt eine gegebenenfalls vorhandene Brille und öffnet anschließend den Kinnriemen. Der seitliche Helfer übernimmt den Kopf, indem er mit beiden Händen seitlich in den Helm greift. Dabei liegen die Daumen vor den Ohren, die Finger hinter den Ohren. Der seitliche Helfer verhindert bei der Helmabnahme eine Bewegung des Kopfes. Der Helfer am Kopf zieht nun vorsichtig den Helm ab, ohne dabei den Kopf zu bewegen. Der seitliche Helfer rutscht dabei mit seinen Händen nach, um ein ruckartiges Absacken des Kopfes zu verhindern. Nun wird der Kopf leicht überstreckt auf den Boden gelegt. Der Helfer am Kopf übernimmt den Kopf in dieser Position und hebt den Unterkiefer mit den Fingern an, indem er am Kieferwinkel ansetzt und leicht zieht.  </p>\n\n<img src=\"first_aid_notfall_helmabnahme_2helfer_methode.png\" />\n<img src=\"first_aid_notfall_helmabnahme_2helfer_methode2.png\" />\n<img src=\"first_aid_notfall_helmabnahme_2helfer_methode3.png\" />\n\n</body> \n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "1 Helfer Methode",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>1 Helfer Methode</h1>\n<h2>Sofortmaßnahmen</h2>\n<p>Der Helfer kniet hinter dem Kopf und fixiert diesen mit seinen Knien. Er öffnet das Visier, entfernt eine ggf. vorhandene Brille und öffnet den Kinnriemen. Der Helfer greift mit beiden Händen seitlich in den Helm und zieht diesen nach hinten ab, bis die Nase zu sehen ist. Nun greift er mit einer Hand unter den Kopf, um diesen am ruckartigen Absacken zu hindern. Mit der anderen Hand wird der Helm nun vollständig abgezogen. Der Kopf wird leicht überstreckt auf dem Boden abgelegt.</p>\n<img src=\"first_aid_notfall_helmabnahme_1helfer_methode.png\" />\n<img src=\"first_aid_notfall_helmabnahme_1helfer_methode2.png\" />\n<img src=\"first_aid_notfall_helmabnahme_1helfer_methode3.png\" />\n\n</body> \n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },
            new FirstAidCellViewModel
            {
                Name = "Herzdruckmassage", 
                Type = FirstAidFilter.Wiederbelebung,
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // The adult page gives a depth of 5-6 cm and at least 100 compressions per
                        // minute. The children's page gives depth as a third of body depth
                        // instead. The blank lines before the bottom token are whitespace that
                        // HTML collapses, so they add no visible space. In the top-level list this
                        // group precedes Herzinfarkt because "Herzd" sorts before "Herzi".
                        Name = "Herzdruckmassage bei Erwachsenen",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Herzdruckmassage bei Erwachsenen</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_wiederbelebung_herzdruckmassage.png\" />\n\n<ul>\n<li>feste, ebene Unterlage </li>\n<li>freier Oberkörper des Betroffenen </li>\n<li>seitlich daneben kniend</li>\n<li>einen Handballen auf dem Brustbein in der Mitte des Brustkorbes platzieren </li>\n<li>die zweite Hand darauf</li>\n<li>Beugen Sie sich nun über den Brustkorb des Betroffenen und drücken Sie den Brustkorb 5-6 cm  tief  runter </li>\n<li>durchgestreckte Arme, senkrechter Druck  </li>\n<li>mindestens 100 / Minute</li>\n<li>30x Herzdruckmassage im Wechsel mit 2x Beatmen bis der Rettungsdienst übernimmt oder wieder eine normale Atmung einsetzt.</li>\n</ul>\n\n\n\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Herzdruckmassage bei Kindern und Säuglingen",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Herzdruckmassage bei Kindern und Säuglingen</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<ul>\n<li>feste, ebene Unterlage</li>\n<li>freier Oberkörper des Betroffenen</li>\n<li>Drucktiefe 1/3 der Körpertiefe,</li>\n<li>mindestens 100 Kompressionen / Minute</li>\n</ul>\n\n\n<h3>Kinder:</h3>\n<ul> \n<li>seitlich daneben knien</li>\n<li>einen Handballen auf dem Brustbein in der Mitte des Brustkorbes platzieren</li>\n<li>bei Bedarf die zweite Hand darauf</li>\n<li>Beugen Sie sich nun über den Brustkorb des Betroffenen und drücken Sie den Brustkorb runter </li>\n<li>durchgestreckte Arme, senkrechter Druck</li>\n</ul>\n\n<h3>Säuglinge:</h3>\n<ul>\n<li>Säugling auf einen Tisch legen</li>\n<li>2 Finger auf dem Brustbein in der Mitte des Brustkorbes platzieren</li>\n<li>drücken Sie den Brustkorb senkrecht runter</li>\n<li>30x Herzdruckmassage im Wechsel mit 2x Beatmen bis der Rettungsdienst übernimmt oder wieder eine normale Atmung einsetzt.</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },
            new FirstAidCellViewModel
            {
                Name = "Herzinfarkt",                 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Herzinfarkt</h1>\n<h2>Erkennungszeichen</h2>\n<p>Schmerzen in der Herzgegend, ausstrahlende Schmerzen, Beklemmungsgefühl, Angst, Unruhe, fahle kühle Haut, Atemnot, Übelkeit, Erbrechen.</p>\n\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_herzinfarkt.png\" />\n<ul>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n<li>Lagerung sitzend mit erhöhtem Oberkörper</li> \n<li>beengende Kleidung öffnen</li> \n<li>Fenster öffnen </li>\n<li>Beruhigen Sie den Betroffenen</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Hitzeschlag",                 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Hitzeschlag</h1>\n<h2>Erkennungszeichen</h2>\n<p>Hochrote bis blaurote Gesichtsfarbe, heiße, trockene Haut, Mattigkeit bis zur Benommenheit, erhöhte Körpertemperatur</p>\n\n<h2>Sofortmaßnahmen</h2>\n\n<ul>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n<li>Bringen Sie den Betroffenen in den Schatten </li>\n<li>Lagern Sie ihn mit leicht erhöhtem Oberkörper</li>\n<li>Lockern Sie beengende Kleidung </li>\n<li>Kühlen Sie die Stirn und Brust mit kalten Umschlägen oder durch vorsichtiges Begießen mit kühlem Wasser</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Krampfanfälle",                 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Krampfanfälle</h1>\n<h2>Erkennungszeichen</h2>\n<p>Hirnbedingte Krampfanfälle können als Ursache eine Epilepsie, Hirnblutungen oder auch hohes Fieber bei Kleinkindern haben. Die Person wird schlagartig bewusstlos und fällt hin. Es kann zu einer Verkrampfung des Körpers kommen oder zu krampfartigen Ausschlägen. </p>\n\n<h2>Sofortmaßnahmen</h2>\n<ul>\n<li>Ruhe bewahren </li>\n<li>Vor Verletzungen schützen <b>(nicht festhalten)</b> </li>\n<li>Dauer des Krampfanfalles merken </li>\n<li>Nach Ausklingen der Krampfphase Bewusstsein und Atmung überprüfen </li>\n<li>ohne Bewusstsein und mit normaler Atmung  Seitenlage </li>\n<li>Verletzungen versorgen </li>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n<li>lange Ruhezeit gewähren</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Lebensgefahr",                 
                Type = FirstAidFilter.Verletzungen,
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // Lebensgefahr groups three bleeding pages under Type Verletzungen. Its
                        // first child is a single paragraph with no image. Druckverband an Arm und
                        // Bein uses three images named with no suffix, then 2, then 3.
                        // Verschlucken and Stabile Seitenlage follow the same numbering, so an
                        // added image would take the next number in that series.
                        Name = "Blutung an Kopf, Hals und Rumpf",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Blutung an Kopf, Hals und Rumpf</h1>\n<h2>Sofortmaßnahmen</h2>\n<p>Pressen sie bis zur ärztlichen Versorgung keimfreies Material auf die Wunde</p>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Druckverband an Arm und Bein",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Druckverband an Arm und Bein</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_druckverband.png\" />\n\n<p>Kniende Position neben dem Betroffenen einnehmen und halten Sie den verletzten Arm hoch. Drücken Sie den Oberarm ab, indem Sie mit vier Fingern die Schlagader in der Muskellücke auf der Innenseite des Oberarms gegen den Oberarmknochen drücken. </p>\n\n<img src=\"first_aid_verletzungen_druckverband2.png\" />\n\n<h3>Druckverband anlegen: </h3>\n<img src=\"first_aid_verletzungen_druckverband3.png\" />\n\n<p>Bei Blutungen am Bein: veranlassen Sie den Verletzten sich hinzulegen, und lagern Sie das Bein hoch. Legen Sie den Druckverband an. </p>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Nasenbluten",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Nasenbluten</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_nasenbluten.png\" />\n<ul>\n<li>Kopf nach vorne beugen </li>\n<li>kalte Umschläge in den Nacken legen </li>\n<li><strong>Nase nicht zuhalten</strong></li>\n</ul>\n\n\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },        
            new FirstAidCellViewModel
            {
                Name = "Lebenszeichen",
                Type = FirstAidFilter.Verletzungen,
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // Lebenszeichen has Type Verletzungen, yet its page images are named
                        // first_aid_wiederbelebung_…. Atemkontrolle tells the reader to use the
                        // stable side position or start resuscitation, but no page contains links.
                        // The related advice lives in the sibling Stabile Seitenlage and in the
                        // Wiederbelebung entries, reachable only through the list itself. The
                        // three children are alphabetical by Name.
                        Name = "Atemkontrolle",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Atemkontrolle</h1>\n<h2>Erkennungszeichen</h2>\n<p>Reagiert eine Person nicht auf Ansprechen und Rütteln an den Schultern, liegt eine Bewusstlosigkeit vor. Die Hauptgefahren sind unkontrolliertes Erbrechen und Zurücksinken der Zunge auf Grund fehlender Muskelspannung. Beides führt zum Ersticken. </p>\n<h2>Sofortmaßnahmen</h2>\n\n<ul>\n<li>den Kopf überstrecken und das Kinn dabei leicht anheben </li>\n<li>Wange und Ohr dicht an Mund und Nase des Betroffenen in Blickrichtung des Brustkorbes führen </li>\n<li>Nun mit Hören / Sehen / Fühlen 10 Sekunden lang die Atmung kontrollieren </li>\n<li>Bei normaler Atmung den Betroffenen in die stabile Seitenlage bringen</li>\n<li>Bei fehlender Atmung oder Schnappatmung mit der Herz-Lungen-Wiederbelebung beginnen</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Bewusstseinskontrolle",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Bewusstseinskontrolle</h1>\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_wiederbelebung_lebenszeichen_be.png\" />\n<ul>\n<li>laut um Hilfe rufen, um anwesende Personen auf die Situation aufmerksam zu machen </li>\n<li>durch lautes Ansprechen und leichtes Schütteln an der Schulter Bewusstsein überprüfen<li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Stabile Seitenlage", 
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Stabile Seitenlage</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<ul>\n<li>neben dem Betroffenen knien </li>\n<li>den zugewandten Arm im 90° Winkel nach oben legen</li>\n<li>den abgewandten Arm über den Betroffenen mit dem Handrücken an die Wange legen; dort den Arm festhalten </li>\n<li>das abgewandte Bein angewinkelt aufstellen </li>\n<li>am Oberschenkel oberhalb des Knies greifen und am Bein auf die Seite ziehen </li>\n<li>Richten Sie das Bein so aus, dass der Oberschenkel im rechten Winkel zur Hüfte liegt </li>\n<li>Überstrecken Sie den Kopf, öffnen Sie den Mund und richten Sie die Hand so aus, dass der Kopf überstreckt und der Mund geöffnet bleibt </li>\n<li>Schützen Sie den Betroffenen vor Wärmeverlust</li>\n</ul>\n\n<img src=\"first_aid_wiederbelebung_stabileseitenlage.png\" />\n<img src=\"first_aid_wiederbelebung_stabileseitenlage2.png\" />\n<img src=\"first_aid_wiederbelebung_stabileseitenlage3.png\" />\n\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },
            new FirstAidCellViewModel
            {
                Name = "Rautengriff",                 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Rautengriff</h1>\n<h2>Erkennungszeichen</h2>\n<p>Zur Rettung von verletzten Personen aus einem Fahrzeug bzw. Gefahrenbereich verwenden Sie den Rautekgriff:</p>\n\n<h2>Sofortmaßnahmen</h2>\n<ul>\n<li>Stellen Sie sich hinter den Betroffenen und greifen Sie mit beiden Händen unter den Achseln des Betroffenen durch</li> \n<li>Umfassen Sie einen unverletzten Unterarm zwischen Hand-und Ellbogengelenk mit nebeneinander liegenden Fingern und Daumen (Affengriff)</li>\n<li>Pressen Sie den Unterarm an den Körper des Betroffenen und ziehen Sie ihn vorsichtig auf einen Ihrer Oberschenkel, um Ihre Wirbelsäule zu entlasten</li>\n</ul>\n\n<img src=\"first_aid_notfall_rautegriff.png\" />\n</body> \n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Reiseapotheke",
                Type = FirstAidFilter.Verletzungen,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Reiseapotheke</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_augenverletzung2.png\" />\n\n<p>In die Reiseapotheke gehören Ihre individuell verordneten Medikamente in ausreichender Menge. Je nach Medikament benötigen Sie einen Nachweis über die Rechtmäßigkeit des Besitzes. </p>\n\n<strong>Arzneimittel für die Reiseapotheke: </strong>\n<ul>\n<li>Tabletten und Zäpfchen für Reisekrankheit</li>\n<li>Medikamente gegen Durchfall und Verdauungsstörungen</li>\n<li>Medikamente gegen Erkältungskrankheiten</li>\n<li>Schmerztabletten </li>\n<li>Mittel zur Behandlung von Sonnenbrand und Insektenstichen </li>\n<li>Salben zur Schmerzlinderung und gegen Schwellungen bei Sportverletzungen </li>\n<li>Medikamente zur Bekämpfung (bekannter) Allergien </li>\n<li>Augen und Ohrentropfen, Fieberthermometer </li>\n<li>Splitterpinzette </li>\n<li>Zeckenzange </li>\n<li>Verbandsmaterial (z.B. nach DIN 13 167)</li>\n</ul>\n\n<strong>dazu für Kinder: </strong>\n<ul>\n<li>Fieber- und Beruhigungszäpfchen</li>\n<li>Nasen- und Ohrentropfen</li>\n</ul>\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Rettungskette",
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Rettungskette</h1>\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_rettungskette.png\" />\n<ul>\n<li>Auf Sicherheit achten</li>\n<li>Hilfe rufen / Umfeld alarmieren</li>\n<li>Überblick verschaffen</li>\n<li>Aus dem Gefahrenbereich retten</li>\n<li>Ansprechen und Atmung prüfen</li>\n<li>Lebensrettende Maßnahmen</li>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n<li>weitere Erste Hilfe (z.B. Wärmeerhalt)</li>\n<li>Übergabe an den Rettungsdienst</li>\n</ul>\n</body> \n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Schlaganfall", 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Schlaganfall</h1>\n<h2>Erkennungszeichen</h2>\n<p>Bewegungsstörung oder Lähmung des Armes und/ oder Beines, sowie Abhängen des Mundwinkels auf einer Körperseite</p>\n<p>Sprachstörung, Störung des Sehvermögens, Bewusstseinssstörung</p>\n\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_schlaganfall.png\" />\n<ul>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n<li>Lagern Sie den Betroffenen nach Wunsch, vorzugsweise mit erhöhtem Oberkörper</li>\n</ul>\n\n<p><strong>Achtung!</strong> Sturzgefahr!</p>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Schock", 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Schock</h1>\n<h2>Erkennungszeichen</h2>\n<p>Eine mangelnde Durchblutung der Organe, z.B. durch Blutverlust wird Schock genannt. Ein Schock ist immer lebensgefährlich.</p>\n<p>Die Symptome sind: kaltschweißige fahle Haut, Angst / Unruhe, beschleunigte Atmung, Übelkeit, Frieren</p>\n\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_schock.png\" />\n\n<ul>\n<li>Legen Sie den Betroffenen in die Schocklage (Beine hoch) </li>\n<li>Beruhigen</li>\n<li>Schmerzen lindern </li>\n<li>Wärme erhalten</li>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n</ul>\n\n<img src=\"first_aid_notfall_schock2.png\" />\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Sonnenstich",                 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Sonnenstich</h1>\n<h2>Erkennungszeichen</h2>\n<p>Hochrote Gesichtsfarbe, Kopfschmerzen, Benommenheit, Unruhe, Übelkeit und Erbrechen, Nackensteifigkeit   Bei Kleinkindern! Symptome können auch Stunden später plötzlich auftreten. </p>\n\n<h2>Sofortmaßnahmen</h2>\n\n<ul>\n<li>Notruf  (Überleitung zum Landesnotruf)</li>\n<li>Bringen Sie den Betroffenen in den Schatten</li>\n<li>Lagern Sie ihn mit leicht erhöhtem Oberkörper. Legen Sie kalte Tücher auf  Kopf und Nacken.</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Stromunfälle", 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Stromunfälle</h1>\n<h2>Erkennungszeichen</h2>\n<p>äußere Verbrennungen, Bewusstlosigkeit, verkrampfte Gliedmaßen, ggf. innere Verbrennungen sowie Herzrhythmusstörungen in den folgenden 24 Stunden</p>\n\n<h2>Sofortmaßnahmen</h2>\n<ul>\n<li>Stromkontakt unterbrechen (Eigenschutz beachten)</li>\n<li>Kühlen Sie die Verbrennung </li>\n<li>Bei Beschwerdefreiheit zur Kontrolle einen Arzt aufsuchen. </li>\n<li>Bei Kreislaufbeschwerden und/oder dem Gefühl von Herzstolpern Notruf (Überleitung zum Landesnotruf)</li>\n<li>sitzende Position und jegliche körperliche Anstrengung vermeiden. </li>\n<li>Bei mehr als 1000 Volt (Hochspannung) mindestens 10m Abstand halten und Feuerwehr informieren</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Unterkühlung", 
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Unterkühlung </h1>\n<h2>Erkennungszeichen</h2>\n<p>Frieren, Zittern, blaue Lippen, bei weiterem Absinken der Körpertemperatur folgt Teilnahmslosigkeit, unüberwindliche Schlafsucht, Steifwerden der Arme und Beine, Verlangsamung der Atmung, Bewusstlosigkeit</p>\n\n<h2>Sofortmaßnahmen</h2>\n\n\n<p>Bei frieren und zittern:</p>\n<ul>\n<li>Ohne unnötige Bewegungen den Betroffenen an einen warmen Ort bringen </li>\n<li>Zudecken, Wärme erhalten </li>\n<li>nasse Kleidung entfernen </li>\n<li>warme Getränke geben (kein Alkohol)</li>\n</ul>\n\n<p>Bei starker Müdigkeit / Teilnahmslosigkeit:</p>\n<ul>\n<li>nicht massieren oder anders den Kreislauf anregen!</li>\n<li>keine Wärmezufuhr</li>\n<li>Notruf (Überleitung zum Landesnotruf)</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Verbrennung", 
                Type = FirstAidFilter.Verletzungen,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Verbrennung</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_verletzungen_verbrennung.png\" />\n\n<ul>\n<li>Halten Sie fliehende, brennende Personen in jedem Fall auf und löschen Sie die Person.</li> \n<li>Entfernen Sie rasch die Kleidung</li>\n<li>Umschneiden Sie festklebende Stoffe  </li>\n<li>Kühlen Sie kleine Verbrennungen ( z.B. Finger) ca. 2 Minuten durch sofortiges Überspülen mit Leitungswasser oder Eintauchen. Größere Verbrennungen sollen nicht gekühlt werden.</li>\n<li>Anschließend Wundversorgung mit keimarmen nicht verklebenden Stoffen (z.B. Verbandtuch)</li>\n<li>Für Wärmeerhalt sorgen</li>\n<li><b>Gesichtsverletzungen nicht abdecken!</b></li>\n</ul>\n\n\n\n{{BOTTOM_CONTENT}}</div></body></html>"
            },
            new FirstAidCellViewModel
            {
                Name = "Vergiftung",                 
                Type = FirstAidFilter.Notfall,
                ChildElements = new List<FirstAidCellViewModel>
                {
                    new FirstAidCellViewModel
                    {
                        // This page tells the reader to call a Giftinformationszentrale but names
                        // no number itself. The per-state numbers live in the Giftnotruf children
                        // of StaticHotlineSource, and the two lists are independent of each other.
                        // The children run Allgemein, Atemwegsvergiftung, über die Haut, then über
                        // den Verdauungstrakt, which is not alphabetical. Vergiftung is the 25th
                        // of the 26 top-level entries, followed only by Verkehrsunfall.
                        Name = "Allgemein",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Allgemein</h1>\n<h2>Erkennungszeichen</h2>\n<p><i>Erkennungszeichen treten nicht immer alle gemeinsam und gleichzeitig auf: </i></br>             Übelkeit, Erbrechen, Durchfall, plötzlich auftretende Schmerzen im Bauch, Kopfschmerzen, Schwindelgefühl, Erregungszustand, Krampfanfall, Schockzeichen, Bewusstseinsstörung bis zur Bewusstlosigkeit, Atemstörung bis zum  Atemstillstand, Kreislaufstillstand</p>\n\n<h2>Sofortmaßnahmen</h2>\n<p>Notruf (Überleitung zum Landesnotruf).</br>\nAnschließend können Sie eine Giftinformationszentrale anrufen.  \nMaßnahmen bei Vergiftungen sind: </p>\n\n<ul>\n<li>Eigenschutz beachten! </li>\n<li>Giftreste oder Flaschen/Verpackungen für den Rettungsdienst aufbewahren</li>\n<li>den Symptomen entsprechend handeln</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Atemwegsvergiftung",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Atemwegsvergiftung</h1>\n<h2>Zusätzliche Erkennungszeichen</h2>\n<p>Akute Atemnot, evtl. Krampfanfall, Benommenheit, Bei CO-Vergiftung: Rosige Gesichtsfarbe</p>\n\n<h2>Sofortmaßnahmen</h2>\n<p>Rettung bei schlecht belüfteten Räumen nur durch <strong>Fachpersonal (z.B. Feuerwehr..)</strong></p>\n\n<ul>\n<li>Beatmung nur durch Fachpersonal</li>\n<li>für Frischluftzufuhr sorgen</li>\n<li>Oberkörper hoch Lagern </li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Vergiftung über die Haut",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Vergiftung über die Haut</h1>\n<h2>Erkennungszeichen</h2>\n<p>starke Schmerzen, Hautverfärbung je nach Substanz, ggf. tiefe ausgedehnte Wunde, Lähmungserscheinungen </p>\n\n<h2>Sofortmaßnahmen</h2>\n<p>Beatmung nur durch <strong>Fachpersonal</strong></p>\n\n<ul>\n<li>Schutzhandschuhe tragen </li>\n<li>benetzte Kleidung möglichst schnell entfernen </li>\n<li>betroffene Hautpartien lange unter fließendem Wasser abspülen  </li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    },
                    new FirstAidCellViewModel
                    {
                        Name = "Vergiftung über den Verdauungstrakt",
                        DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head>\n<link rel=\"stylesheet\" href=\"default.css\">\n </head>\n<body>\n<div id=\"wrapper\"><h1>Vergiftung über den Verdauungstrakt</h1>\n<h2>Zusätzliche Erkennungszeichen</h2>\n<p>Bei Vergiftung: Rauschzustand, Krampfanfall  </br>                         \nBei Verätzung: Heftig brennende Schmerzen, vermehrter Speichelfluss mit Schluckstörungen. Schleimhäute des Mundes können weiß belegt, verquollen und blutig sein.</p>\n\n<h2>Sofortmaßnahmen</h2>\n<img src=\"first_aid_notfall_vergiftung.png\" />\n\n<p><strong>Kein Erbrechen auslösen! </br>\nMilch nur in Rücksprache mit der Ginftinformationszentrale!</strong></p>\n\n<ul>\n<li>Verdünnung mit Wasser, Säften oder Tee </li>\n<li>Bei schaumbildenden Substanzen einen Entschäumer zu trinken geben (z.B. Sab Simplex® oder Lefax® flüssig) </li>\n<li>zur Giftbindung nach Rücksprache mit der Giftinfo kann medizinische Kohle gegeben werden (z.B. Kohle-Kompretten® 1g/kg Körpergewicht) </li>\n<li>bei Erbrechen den Betroffenen dabei unterstützen</li>\n</ul>\n\n{{BOTTOM_CONTENT}}</div></body></html>"
                    }
                }
            },
            new FirstAidCellViewModel
            {
                Name = "Verkehrsunfall",
                Type = FirstAidFilter.Notfall,
                DetailContent = "<!doctype html>\n<html lang=\"de\">\n<head> \n<link rel=\"stylesheet\" href=\"default.css\">\n</head>\n<body>\n<div id=\"wrapper\"><h1>Verkehrsunfall</h1>\n<h2>Sofortmaßnahmen</h2>\n\n<img src=\"first_aid_notfall_verkehrsunfall.png\" />\n<ul>\n<li>Unfallstelle bei Nacht mit Scheinwerfer ausleuchten</li>\n<li>Warnweste anziehen</li>\n</ul>\n\n<img src=\"first_aid_notfall_verkehrsunfall2.png\" />\n<ul>\n<li>Unfallstelle absichern</li>                                     \n<li>Begeben Sie sich bei Möglichkeit hinter die Leitplanke</li> \n<li>Warnen Sie den Verkehr durch eindeutige Handzeichen langsam zu fahren </li>\n<li>Warndreieck aufstellen</li> \n<li>Belüften des Fahrzeugs </li>\n<li>Kontaktaufnahme mit den Insassen</li>\n</ul>\n</body> \n{{BOTTOM_CONTENT}}</div></body></html>"
            },
        };
    }
}
