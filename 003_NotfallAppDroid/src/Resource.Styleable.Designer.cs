#pragma warning disable 1591

namespace NotfallApp.Droid {
	
	
	/// <summary>
	///  Wrapper class for the static resource class <see cref="global::Resource"/>
	///  which holds application resources (check <a
	///  href="http://developer.xamarin.com/guides/android/application_fundamentals/resources_in_xamarin.android/">
	///  http://developer.xamarin.com/guides/android/application_fundamentals/resources_in_xamarin.android/</a>).
	///  
	///  This class cannot hold any resource that is not used inside the application.
	///  This limitation comes from the binding to Xamarin.Android, which can only
	///  hold integers (constant), arrays of integers, and strings.
	/// </summary>
	public partial class Resource {
		
		/// <summary>
		///  This class holds references to static attributes from different
		///  third-party libraries.
		/// </summary>
		public partial class Styleable {
			
			static Styleable() {
				global::NotfallApp.Droid.Resource.Styleable.ActionBar = new int[] {
					2130772032,
					2130772034,
					2130772035,
					2130772036,
					2130772037,
					2130772038,
					2130772039,
					2130772040,
					2130772041,
					2130772042,
					2130772043,
					2130772044,
					2130772045,
					2130772046,
					2130772047,
					2130772048,
					2130772049,
					2130772050,
					2130772051,
					2130772052,
					2130772053,
					2130772054,
					2130772055,
					2130772056,
					2130772057,
					2130772058,
					2130772059,
					2130772060,
					2130772130};
				global::NotfallApp.Droid.Resource.Styleable.ActionBarLayout = new int[] {
					16842931};
				global::NotfallApp.Droid.Resource.Styleable.ActionMenuItemView = new int[] {
					16843071};
				global::NotfallApp.Droid.Resource.Styleable.ActionMode = new int[] {
					2130772032,
					2130772038,
					2130772039,
					2130772043,
					2130772045,
					2130772061};
				global::NotfallApp.Droid.Resource.Styleable.ActivityChooserView = new int[] {
					2130772062,
					2130772063};
				global::NotfallApp.Droid.Resource.Styleable.AlertDialog = new int[] {
					16842994,
					2130772064,
					2130772065,
					2130772066,
					2130772067,
					2130772068,
					2130772069};
				global::NotfallApp.Droid.Resource.Styleable.AppBarLayout = new int[] {
					16842964,
					16843919,
					16844096,
					2130772059,
					2130772277};
				global::NotfallApp.Droid.Resource.Styleable.AppBarLayoutStates = new int[] {
					2130772278,
					2130772279};
				global::NotfallApp.Droid.Resource.Styleable.AppBarLayout_Layout = new int[] {
					2130772280,
					2130772281};
				global::NotfallApp.Droid.Resource.Styleable.AppCompatImageView = new int[] {
					16843033,
					2130772070,
					2130772071,
					2130772072};
				global::NotfallApp.Droid.Resource.Styleable.AppCompatSeekBar = new int[] {
					16843074,
					2130772073,
					2130772074,
					2130772075};
				global::NotfallApp.Droid.Resource.Styleable.AppCompatTextHelper = new int[] {
					16842804,
					16843117,
					16843118,
					16843119,
					16843120,
					16843666,
					16843667};
				global::NotfallApp.Droid.Resource.Styleable.AppCompatTextView = new int[] {
					16842804,
					2130772076,
					2130772077,
					2130772078,
					2130772079,
					2130772080,
					2130772081,
					2130772082};
				global::NotfallApp.Droid.Resource.Styleable.AppCompatTheme = new int[] {
					16842839,
					16842926,
					2130772083,
					2130772084,
					2130772085,
					2130772086,
					2130772087,
					2130772088,
					2130772089,
					2130772090,
					2130772091,
					2130772092,
					2130772093,
					2130772094,
					2130772095,
					2130772096,
					2130772097,
					2130772098,
					2130772099,
					2130772100,
					2130772101,
					2130772102,
					2130772103,
					2130772104,
					2130772105,
					2130772106,
					2130772107,
					2130772108,
					2130772109,
					2130772110,
					2130772111,
					2130772112,
					2130772113,
					2130772114,
					2130772115,
					2130772116,
					2130772117,
					2130772118,
					2130772119,
					2130772120,
					2130772121,
					2130772122,
					2130772123,
					2130772124,
					2130772125,
					2130772126,
					2130772127,
					2130772128,
					2130772129,
					2130772130,
					2130772131,
					2130772132,
					2130772133,
					2130772134,
					2130772135,
					2130772136,
					2130772137,
					2130772138,
					2130772139,
					2130772140,
					2130772141,
					2130772142,
					2130772143,
					2130772144,
					2130772145,
					2130772146,
					2130772147,
					2130772148,
					2130772149,
					2130772150,
					2130772151,
					2130772152,
					2130772153,
					2130772154,
					2130772155,
					2130772156,
					2130772157,
					2130772158,
					2130772159,
					2130772160,
					2130772161,
					2130772162,
					2130772163,
					2130772164,
					2130772165,
					2130772166,
					2130772167,
					2130772168,
					2130772169,
					2130772170,
					2130772171,
					2130772172,
					2130772173,
					2130772174,
					2130772175,
					2130772176,
					2130772177,
					2130772178,
					2130772179,
					2130772180,
					2130772181,
					2130772182,
					2130772183,
					2130772184,
					2130772185,
					2130772186,
					2130772187,
					2130772188,
					2130772189,
					2130772190,
					2130772191,
					2130772192,
					2130772193,
					2130772194,
					2130772195,
					2130772196,
					2130772197,
					2130772198,
					2130772199};
				global::NotfallApp.Droid.Resource.Styleable.BottomNavigationView = new int[] {
					2130772059,
					2130772320,
					2130772321,
					2130772322,
					2130772323};
				global::NotfallApp.Droid.Resource.Styleable.BottomSheetBehavior_Layout = new int[] {
					2130772282,
					2130772283,
					2130772284};
				global::NotfallApp.Droid.Resource.Styleable.ButtonBarLayout = new int[] {
					2130772200};
				global::NotfallApp.Droid.Resource.Styleable.CardView = new int[] {
					16843071,
					16843072,
					2130772020,
					2130772021,
					2130772022,
					2130772023,
					2130772024,
					2130772025,
					2130772026,
					2130772027,
					2130772028,
					2130772029,
					2130772030};
				global::NotfallApp.Droid.Resource.Styleable.CollapsingToolbarLayout = new int[] {
					2130772034,
					2130772285,
					2130772286,
					2130772287,
					2130772288,
					2130772289,
					2130772290,
					2130772291,
					2130772292,
					2130772293,
					2130772294,
					2130772295,
					2130772296,
					2130772297,
					2130772298,
					2130772299};
				global::NotfallApp.Droid.Resource.Styleable.CollapsingToolbarLayout_Layout = new int[] {
					2130772300,
					2130772301};
				global::NotfallApp.Droid.Resource.Styleable.ColorStateListItem = new int[] {
					16843173,
					16843551,
					2130772201};
				global::NotfallApp.Droid.Resource.Styleable.CompoundButton = new int[] {
					16843015,
					2130772202,
					2130772203};
				global::NotfallApp.Droid.Resource.Styleable.CoordinatorLayout = new int[] {
					2130772302,
					2130772303};
				global::NotfallApp.Droid.Resource.Styleable.CoordinatorLayout_Layout = new int[] {
					16842931,
					2130772304,
					2130772305,
					2130772306,
					2130772307,
					2130772308,
					2130772309};
				global::NotfallApp.Droid.Resource.Styleable.DesignTheme = new int[] {
					2130772310,
					2130772311,
					2130772312};
				global::NotfallApp.Droid.Resource.Styleable.DrawerArrowToggle = new int[] {
					2130772204,
					2130772205,
					2130772206,
					2130772207,
					2130772208,
					2130772209,
					2130772210,
					2130772211};
				global::NotfallApp.Droid.Resource.Styleable.FloatingActionButton = new int[] {
					2130772059,
					2130772275,
					2130772276,
					2130772313,
					2130772314,
					2130772315,
					2130772316,
					2130772317};
				global::NotfallApp.Droid.Resource.Styleable.FloatingActionButton_Behavior_Layout = new int[] {
					2130772318};
				global::NotfallApp.Droid.Resource.Styleable.FontFamily = new int[] {
					2130772359,
					2130772360,
					2130772361,
					2130772362,
					2130772363,
					2130772364};
				global::NotfallApp.Droid.Resource.Styleable.FontFamilyFont = new int[] {
					16844082,
					16844083,
					16844095,
					2130772365,
					2130772366,
					2130772367};
				global::NotfallApp.Droid.Resource.Styleable.ForegroundLinearLayout = new int[] {
					16843017,
					16843264,
					2130772319};
				global::NotfallApp.Droid.Resource.Styleable.LinearLayoutCompat = new int[] {
					16842927,
					16842948,
					16843046,
					16843047,
					16843048,
					2130772042,
					2130772212,
					2130772213,
					2130772214};
				global::NotfallApp.Droid.Resource.Styleable.LinearLayoutCompat_Layout = new int[] {
					16842931,
					16842996,
					16842997,
					16843137};
				global::NotfallApp.Droid.Resource.Styleable.ListPopupWindow = new int[] {
					16843436,
					16843437};
				global::NotfallApp.Droid.Resource.Styleable.LoadingImageView = new int[] {
					2130771991,
					2130771992,
					2130771993};
				global::NotfallApp.Droid.Resource.Styleable.MapAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990};
				global::NotfallApp.Droid.Resource.Styleable.MediaRouteButton = new int[] {
					16843071,
					16843072,
					2130772018,
					2130772019};
				global::NotfallApp.Droid.Resource.Styleable.MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
				global::NotfallApp.Droid.Resource.Styleable.MenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					2130772215,
					2130772216,
					2130772217,
					2130772218,
					2130772219,
					2130772220,
					2130772221,
					2130772222,
					2130772223,
					2130772224};
				global::NotfallApp.Droid.Resource.Styleable.MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					2130772225,
					2130772226};
				global::NotfallApp.Droid.Resource.Styleable.NavigationView = new int[] {
					16842964,
					16842973,
					16843039,
					2130772059,
					2130772320,
					2130772321,
					2130772322,
					2130772323,
					2130772324,
					2130772325};
				global::NotfallApp.Droid.Resource.Styleable.PopupWindow = new int[] {
					16843126,
					16843465,
					2130772227};
				global::NotfallApp.Droid.Resource.Styleable.PopupWindowBackgroundState = new int[] {
					2130772228};
				global::NotfallApp.Droid.Resource.Styleable.RecycleListView = new int[] {
					2130772229,
					2130772230};
				global::NotfallApp.Droid.Resource.Styleable.RecyclerView = new int[] {
					16842948,
					16842993,
					2130771997,
					2130771998,
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005};
				global::NotfallApp.Droid.Resource.Styleable.ScrimInsetsFrameLayout = new int[] {
					2130772326};
				global::NotfallApp.Droid.Resource.Styleable.ScrollingViewBehavior_Layout = new int[] {
					2130772327};
				global::NotfallApp.Droid.Resource.Styleable.SearchView = new int[] {
					16842970,
					16843039,
					16843296,
					16843364,
					2130772231,
					2130772232,
					2130772233,
					2130772234,
					2130772235,
					2130772236,
					2130772237,
					2130772238,
					2130772239,
					2130772240,
					2130772241,
					2130772242,
					2130772243};
				global::NotfallApp.Droid.Resource.Styleable.SegmentedControlOption = new int[] {
					2130772368,
					2130772369,
					2130772370,
					2130772371};
				global::NotfallApp.Droid.Resource.Styleable.SignInButton = new int[] {
					2130771994,
					2130771995,
					2130771996};
				global::NotfallApp.Droid.Resource.Styleable.SnackbarLayout = new int[] {
					16843039,
					2130772059,
					2130772328};
				global::NotfallApp.Droid.Resource.Styleable.Spinner = new int[] {
					16842930,
					16843126,
					16843131,
					16843362,
					2130772060};
				global::NotfallApp.Droid.Resource.Styleable.SwitchCompat = new int[] {
					16843044,
					16843045,
					16843074,
					2130772244,
					2130772245,
					2130772246,
					2130772247,
					2130772248,
					2130772249,
					2130772250,
					2130772251,
					2130772252,
					2130772253,
					2130772254};
				global::NotfallApp.Droid.Resource.Styleable.TabItem = new int[] {
					16842754,
					16842994,
					16843087};
				global::NotfallApp.Droid.Resource.Styleable.TabLayout = new int[] {
					2130772329,
					2130772330,
					2130772331,
					2130772332,
					2130772333,
					2130772334,
					2130772335,
					2130772336,
					2130772337,
					2130772338,
					2130772339,
					2130772340,
					2130772341,
					2130772342,
					2130772343,
					2130772344};
				global::NotfallApp.Droid.Resource.Styleable.TextAppearance = new int[] {
					16842901,
					16842902,
					16842903,
					16842904,
					16842906,
					16842907,
					16843105,
					16843106,
					16843107,
					16843108,
					16843692,
					2130772076,
					2130772082};
				global::NotfallApp.Droid.Resource.Styleable.TextInputLayout = new int[] {
					16842906,
					16843088,
					2130772345,
					2130772346,
					2130772347,
					2130772348,
					2130772349,
					2130772350,
					2130772351,
					2130772352,
					2130772353,
					2130772354,
					2130772355,
					2130772356,
					2130772357,
					2130772358};
				global::NotfallApp.Droid.Resource.Styleable.Toolbar = new int[] {
					16842927,
					16843072,
					2130772034,
					2130772037,
					2130772041,
					2130772053,
					2130772054,
					2130772055,
					2130772056,
					2130772057,
					2130772058,
					2130772060,
					2130772255,
					2130772256,
					2130772257,
					2130772258,
					2130772259,
					2130772260,
					2130772261,
					2130772262,
					2130772263,
					2130772264,
					2130772265,
					2130772266,
					2130772267,
					2130772268,
					2130772269,
					2130772270,
					2130772271};
				global::NotfallApp.Droid.Resource.Styleable.View = new int[] {
					16842752,
					16842970,
					2130772272,
					2130772273,
					2130772274};
				global::NotfallApp.Droid.Resource.Styleable.ViewBackgroundHelper = new int[] {
					16842964,
					2130772275,
					2130772276};
				global::NotfallApp.Droid.Resource.Styleable.ViewStubCompat = new int[] {
					16842960,
					16842994,
					16842995};
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
