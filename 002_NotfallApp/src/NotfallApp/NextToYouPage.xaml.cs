/*
 * Drives the nearby tab: the constructor names the tab and fills the list view with a fixed set of
 * place categories, each carrying its own subcategory list with one default entry. On every
 * appearance the page shows the logo and sends a tracking event and view, while the map is loaded
 * only on the first appearance. Tapping a category opens a HitListPage for it unless location
 * services are off, in which case an alert is shown instead. The remaining overrides give the base
 * page its layout root and per-platform spacing for the global search.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace NotfallApp
{
    /// <summary>
    /// Die Seite für den Reiter "In der Nähe"
    /// </summary>
    public partial class NextToYouPage : NotfallAppPage
    {
        public NextToYouPage()
            : base(false)
        {
            // InitializeComponent must run first, because SetTabTitle and SetPOIList use
            // GridTabBar and ListViewPOI, which exist only once the XAML has been loaded.
            this.InitializeComponent();

            // Title and POI list are set once per page instance here, not on each appearance.
            this.SetTabTitle();
            this.SetPOIList();
        }

        private void SetTabTitle()
        {
            // An empty back button title means pages pushed from here show no text next to the
            // back arrow.
            NavigationPage.SetBackButtonTitle(this, "");
            this.Title = "In der Nähe";
            this.Icon = "tab_in_der_naehe.png";

            // --- Hack an Windows: Text im Tab ist sonst nicht zentriert -----------
            if (Device.OS == TargetPlatform.Windows)
            {
                // Thickness takes left, top, right, bottom: -20 on left and right lets the tab
                // grid reach 20 units past each side, while top and bottom stay 0.
                this.GridTabBar.Padding = new Thickness(-20, 0, -20, 0);
            }
        }

        /// <summary>
        /// Wird aufgerufen sobald die Seite angezeigt wird ("Hauptscreen im Reiter sichtbar")
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // _appearingFirstTime starts true and is cleared at the end of this method, so LoadMap
            // runs once per page instance; later appearances, such as coming back from a
            // HitListPage, keep the map already loaded.
            if (_appearingFirstTime)
            {
                WebViewMap.LoadMap();
            }

            // Runs on every appearance, so the logo is shown again whenever this tab comes back
            // into view.
            NoftallApp.CurrentPage.LogoVisible = true;

            // A fresh dictionary is built on each call; the event gets only wipe_code, while the
            // view below also carries ivw_code.
            var data1 = new Dictionary<string, string>();
            data1.Add("wipe_code", "In der Naehe");

            // DependencyService.Get resolves the platform's registered ITorvarelDependency at call
            // time; on each appearance the event is sent before the view.
            DependencyService.Get<NoftallApp.ITorvarelDependency>().trackEvent("notfall-app.startseite.in_der_naehe", data1);

            var data2 = new Dictionary<string, string>();
            data2.Add("wipe_code", "In der Naehe");
            data2.Add("ivw_code", "InderNaehe");

            DependencyService.Get<NoftallApp.ITorvarelDependency>().trackView("notfall-app.in der naehe", data2);

            // Cleared last, so the flag stays true for the whole first call, including the map
            // load above.
            _appearingFirstTime = false;
        }

        /// <summary>
        /// An instance field, so each new NextToYouPage loads its map again on its own first
        /// appearance.
        /// </summary>
        private bool _appearingFirstTime = true;

        /// <summary>
        /// Wird aufgerufen sobald in der POI-Liste die Cell des Eintrags anklickt
        /// </summary>
        public void OnItemSelected(object sender, EventArgs e)
        {
            // Checked on every tap before the selection is read; if location is disabled nothing
            // is pushed and the row is deselected so it does not stay highlighted.
            if (DependencyService.Get<IMapProvider>().LocationServiceDisabled())
            {
                this.ListViewPOI.SelectedItem = null;
                DisplayAlert("Error", "Diese Funktion ist leider nicht möglich, da die Standortbestimmung für diese App nicht freigegeben wurde!", "OK");
            }
            else
            {
                // The selection is copied into a local before SelectedItem is cleared, since
                // clearing first would lose it; clearing lets the same row be tapped again. The
                // cast holds because SetPOIList fills the list only with POICellViewModel items.
                var selectedPOI = (POICellViewModel)this.ListViewPOI.SelectedItem;
                this.ListViewPOI.SelectedItem = null;

                // Exact, case-sensitive comparison on the display title: only the
                // Notdienstapotheken category passes true to HitListPage, and every other
                // category, including Apotheken, passes false.
                if (selectedPOI.Title.Equals("Notdienstapotheken"))
                    this.Navigation.PushAsync(new HitListPage(selectedPOI, true));
                else
                    this.Navigation.PushAsync(new HitListPage(selectedPOI, false));              
            }
        }

        //----------------------------------------------------

        /// <summary>
        /// Setzt alle POI-Einträge (Views)
        /// </summary>
        public void SetPOIList()
        {
            // Each POISubcategoryModel takes a display title, a subject value and a default flag;
            // every list in this method marks exactly one entry as default, so single-entry lists
            // like this one set it to true.
            var posListNotdienstApotheke = new List<POISubcategoryModel> {
                new POISubcategoryModel("Notdienstapotheken", "Apotheken", true)
            };

            var posListApotheke = new List<POISubcategoryModel> {
                new POISubcategoryModel("Apotheken", "Apotheken", true)
            };

            // Allgemeinärzte is the default here, and the Ärzte category below repeats that same
            // title and subject value as its own subject pair. Tierärzte appears here as a
            // non-default entry and again as the sole, default entry of its own category.
            var posListArzt = new List<POISubcategoryModel> {
                new POISubcategoryModel("Allgemeinärzte", "Aerzte: Allgemeinmedizin und Praktische Aerzte", true),
                new POISubcategoryModel("Augenärzte", "Aerzte: Augenheilkunde", false),
                new POISubcategoryModel("Frauenärzte", "Frauenheilkunde und Geburtshilfe", false),
                new POISubcategoryModel("Hautärzte", "Aerzte: Haut- und Geschlechtskrankheiten", false),
                new POISubcategoryModel("Heilpraktiker", "Heilpraktiker", false),
                new POISubcategoryModel("HNO-Ärzte", "Aerzte: Hals-Nasen-Ohrenheilkunde", false),
                new POISubcategoryModel("Kinder- und Jugendmediziner", "Aerzte: Kinder- und Jugendmedizin", false),
                new POISubcategoryModel("Neurologen", "Aerzte: Neurologie", false),
                new POISubcategoryModel("Orthopäden", "Aerzte: Orthopaedie", false),
                new POISubcategoryModel("Psychologen", "Aerzte: Psychologen", false),
                new POISubcategoryModel("Tierärzte", "Tieraerzte", false),
                new POISubcategoryModel("Zahnärzte", "Zahnaerzte", false)
            };

            var posListAuto = new List<POISubcategoryModel> {
                new POISubcategoryModel("Abschleppwagen", "Abschleppdienste", false),
                new POISubcategoryModel("Autoreifen", "Reifen", false),
                new POISubcategoryModel("Autoreparatur", "Autoreparatur", false),
                new POISubcategoryModel("Autoteile", "Autoteile und -zubehoer", false),
                new POISubcategoryModel("Mietwagen", "Autovermietung", false),
                new POISubcategoryModel("Tankstelle", "tankstellen", true),
                new POISubcategoryModel("Waschanlagen", "Autowaschanlagen", false)
            };

            var posListEinkaufen = new List<POISubcategoryModel> {                
                new POISubcategoryModel("Baumärkte", "Baumaerkte", false),
                new POISubcategoryModel("Blumen", "Blumen und Pflanzen", false),
                new POISubcategoryModel("Drogerie", "Drogeriewaren", false),
                new POISubcategoryModel("Fahrräder ", "Fahrraeder und Zubehoer", false),
                new POISubcategoryModel("Kiosk", "Kioske", false),
                new POISubcategoryModel("Lotto", "Lotto- und Totoannahmestellen", false),
                new POISubcategoryModel("Schreibwaren", "Schreib- und Papierwaren", false),
                new POISubcategoryModel("Spielwaren", "Spielwaren", false),
                new POISubcategoryModel("Supermarkt", "Supermarkt", true)
            };

            // Bäckerei and Metzgerei appear with the same subject values in the Nahrungsmittel
            // list as well, so the same entry is reachable from two categories.
            var posListEssen = new List<POISubcategoryModel> {
                new POISubcategoryModel("Bäckerei", "Baeckereien", true),
                new POISubcategoryModel("Burger Restaurants", "Gaststaetten: Amerikanisch", false),
                new POISubcategoryModel("Döner", "Doener", false),
                new POISubcategoryModel("Eis", "Eiscafes", false),
                new POISubcategoryModel("Fast Food ", "Gaststaetten: Schnellrestaurants", false),
                new POISubcategoryModel("Imbiss", "Imbissbetriebe", false),
                new POISubcategoryModel("Metzgerei", "Metzgereien", false),
                new POISubcategoryModel("Pizza Lieferung", "Pizzaservice", false),
                new POISubcategoryModel("Sandwich", "Gaststaetten: Sandwichlaeden", false)
            };

            var posListGeldautomat = new List<POISubcategoryModel> {
                new POISubcategoryModel("Geldautomaten", "Geldautomaten", true)
            };

            var posListKleidung = new List<POISubcategoryModel> {
                new POISubcategoryModel("Bekleidung", "Bekleidung", true),
                new POISubcategoryModel("Kinderbekleidung", "Kindermoden", false),
                new POISubcategoryModel("Reinigung", "Textilreinigung", false),
                new POISubcategoryModel("Schuhe", "Schuhwaren", false),
                new POISubcategoryModel("Schuster", "Schuhmachereien und Schuhreparaturen", false),
                new POISubcategoryModel("Sportbedarf", "Sportbedarf", false)
            };

            var posListKrankenhaus = new List<POISubcategoryModel> {
                new POISubcategoryModel("Krankenhäuser", "Krankenhaeuser und Kliniken", true)
            };

            var posListKosmetik = new List<POISubcategoryModel> {
                new POISubcategoryModel("Kosmetik", "Kosmetikstudio", true),
                new POISubcategoryModel("Nagelstudio", "Nagelstudio", false),
                new POISubcategoryModel("Friseur", "Friseursalons", false),
                new POISubcategoryModel("Parfümerien", "Parfuemeriewaren", false)
            };

            // Supermarkt maps to Lebensmittel here, while the same title maps to Supermarkt in the
            // Einkaufen list, so a title alone does not identify a subject value.
            var posListNahrungsmittel = new List<POISubcategoryModel> {
                new POISubcategoryModel("Bäckerei", "Baeckereien", false),
                new POISubcategoryModel("Cafés", "Cafes", false),
                new POISubcategoryModel("Konditorei", "Konditoreien", false),
                new POISubcategoryModel("Getränkemarkt", "Getraenkevertrieb", false),
                new POISubcategoryModel("Metzgerei", "Metzgereien", false),
                new POISubcategoryModel("Obst und Gemüse", "Obst und Gemuese", false),
                new POISubcategoryModel("Supermarkt", "Lebensmittel", true),
                new POISubcategoryModel("Tee", "Tee", false)
            };

            var posListPizzaRestaurant = new List<POISubcategoryModel> {
                new POISubcategoryModel("Biergarten", "Gaststaetten: Biergaerten", false),
                new POISubcategoryModel("Chinesisch", "Gaststaetten: Chinesisch", false),
                new POISubcategoryModel("Deutsch", "Gaststaetten: Deutsch", false),
                new POISubcategoryModel("Griechisch", "Gaststaetten: Griechisch", false),
                new POISubcategoryModel("Italienisch", "Gaststaetten: Italienisch", false),
                new POISubcategoryModel("Pizzeria", "Gaststaetten: Pizzerias", true),
                new POISubcategoryModel("Steakhäuser", "Gaststaetten: Steakhaeuser", false),
                new POISubcategoryModel("Sushi", "Gaststaette: Sushispezialitaeten", false),
                new POISubcategoryModel("Thailändisch", "Gaststaetten: Thailaendisch", false)
            };

            // The default is the second entry here, so the default is set by the flag, not by
            // position in the list.
            var posListSchluessel = new List<POISubcategoryModel> {
                new POISubcategoryModel("Schlüsseldienste", "Schluesseldienste", false),
                new POISubcategoryModel("Schlüssel und Schlösser", "Schluessel und Schloesser", true)
            };

            var posListUnterkunft = new List<POISubcategoryModel> {
                new POISubcategoryModel("Hotels", "Hotels", true),
                new POISubcategoryModel("Jugendherbergen", "Jugendheime und -herbergen", false),
                new POISubcategoryModel("Pensionen", "Pensionen", false)
            };

            // Taxi and Tierärzte are single-entry lists like the two pharmacy lists, whose only
            // entry is the default. The order of the categories assigned below is the row order of
            // ListViewPOI, 16 rows in all.
            var posListTaxi = new List<POISubcategoryModel> {
                new POISubcategoryModel("Taxi-Ruf", "Taxizentralen", true),
            };

            var posListTierarzt = new List<POISubcategoryModel> {
                new POISubcategoryModel("Tierärzte", "Tieraerzte", true),
            };

            // ------------------------
            // POIs sind absichtlich statisch hinterlegt und werden  NICHT über die API vom Backend abgefragt,
            // um auch beim Offlinebetrieb die POI anzeigen zu können
            // ------------------------

            this.ListViewPOI.ItemsSource = new List<POICellViewModel>
            {
                new POICellViewModel("Notdienstapotheken", "apotheke.png", "Notdienstapotheken", "Notdienstapotheken", posListNotdienstApotheke),
                new POICellViewModel("Apotheken","apotheke.png", "Apotheken", "Apotheken", posListApotheke),
                new POICellViewModel("Ärzte", "aerztlichernotdienst.png", "Allgemeinärzte", "Aerzte: Allgemeinmedizin und Praktische Aerzte", posListArzt),
                new POICellViewModel("Auto", "auto.png", "Tankstelle", "Tankstellen", posListAuto),
                new POICellViewModel("Einkaufen", "einkaufen.png", "Supermarkt", "Supermarkt", posListEinkaufen),
                new POICellViewModel("Essen zum Mitnehmen", "essen_zum_mitnehmen.png", "Bäckerei", "Baeckereien", posListEssen),
                new POICellViewModel("Geldautomaten", "geldautomat.png", "Geldautomaten", "Geldautomaten", posListGeldautomat),
                new POICellViewModel("Kleidung", "kleidung.png", "Bekleidung", "Bekleidung", posListKleidung),
                new POICellViewModel("Krankenhäuser", "krankenhaus.png", "Krankenhäuser", "Krankenhaeuser und Kliniken", posListKrankenhaus),
                new POICellViewModel("Kosmetik", "kosmetik.png", "Kosmetik", "Kosmetikstudio", posListKosmetik),
                new POICellViewModel("Nahrungsmittel", "nahrungsmittel.png", "Supermarkt", "Lebensmittel", posListNahrungsmittel),
                new POICellViewModel("Restaurants", "restaurant.png", "Pizzeria", "Gaststaetten: Pizzerias", posListPizzaRestaurant),
                new POICellViewModel("Schlüssel", "schluessel.png", "Schlüssel und Schlösser", "Schluessel und Schloesser", posListSchluessel),
                new POICellViewModel("Unterkunft", "ic_unterkunft_wbra.png", "Hotels", "Hotels", posListUnterkunft),
                new POICellViewModel("Taxi", "gs_icon_034_taxi.png", "Taxi-Ruf", "Taxizentralen", posListTaxi),
                new POICellViewModel("Tierärzte", "ic_category_tierarzt.png", "Tierärzte", "Tieraerzte", posListTierarzt)
            };
        }

        //----------------------------------------------------

        public override AbsoluteLayout GetLayout()
        {
            // Supplies the base page with MainLayout as its root AbsoluteLayout.
            return this.MainLayout;
        }

        protected override double GetGlobalSearchMarginTop()
        {
            // Device.OnPlatform picks among the iOS, Android and Windows Phone values in that
            // order: on iOS the search starts at the bottom edge of GridHeader as laid out when
            // this runs, elsewhere at 0.
            return Device.OnPlatform<double>(this.GridHeader.Bounds.Bottom, 0, 0);
        }

        protected override double GetGlobalSearchMarginBottom()
        {
            // 60 on iOS, 0 on Android and Windows Phone; the int is widened to the double return
            // type.
            return Device.OnPlatform<int>(60, 0, 0);
        }

        protected override double GetGlobalSearchExtraWidth()
        {
            // Extra width of 40 only on Windows Phone, 0 on iOS and Android.
            return Device.OnPlatform<int>(0, 0, 40);
        }
    }
}
