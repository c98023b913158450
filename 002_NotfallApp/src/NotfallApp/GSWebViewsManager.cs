using System.Threading.Tasks;
using Newtonsoft.Json;

namespace NotfallApp
{
	/// <summary>
	/// The static pages (Datenschutz, Nutzungsbedingungen, Impressum, Reichweitenmessung). The properties
	/// give the HTML cached in the settings; the Load methods fetch all four once per manager from
	/// WEB_VIEWS_JSON_URL, cache them and give the fresh HTML (the cached one when offline).
	/// </summary>
	public class GSWebViewsManager
	{
		Task _loading;

		public string DatenschutzHTML { get { return NotfallAppSettings.DatenschutzHTML; } }

		public string NutzungsbedingungenHTML { get { return NotfallAppSettings.NutzungsbedingungenHTML; } }

		public string ImpressumHTML { get { return NotfallAppSettings.ImpressumHTML; } }

		public string ReichweitenmessungHTML { get { return NotfallAppSettings.ReichweitenmessungHTML; } }

		public async Task<string> LoadDatenschutzHTML()
		{
			await Load();
			return DatenschutzHTML;
		}

		public async Task<string> LoadNutzungsbedingungenHTML()
		{
			await Load();
			return NutzungsbedingungenHTML;
		}

		public async Task<string> LoadImpressumHTML()
		{
			await Load();
			return ImpressumHTML;
		}

		public async Task<string> LoadReichweitenmessungHTML()
		{
			await Load();
			return ReichweitenmessungHTML;
		}

		Task Load()
		{
			if (_loading == null)
				_loading = LoadWebViews();
			return _loading;
		}

		async Task LoadWebViews()
		{
			GSWebViews webViews;
			try
			{
				webViews = await HTTPRequestHelper.PerformJSONRequest<GSWebViews>(NotfallAppConstants.WEB_VIEWS_JSON_URL);
			}
			catch
			{
				// Offline: the cached pages stay.
				return;
			}

			if (webViews.Datenschutz != null)
				NotfallAppSettings.DatenschutzHTML = webViews.Datenschutz;
			if (webViews.Nutzungsbedingungen != null)
				NotfallAppSettings.NutzungsbedingungenHTML = webViews.Nutzungsbedingungen;
			if (webViews.Impressum != null)
				NotfallAppSettings.ImpressumHTML = webViews.Impressum;
			if (webViews.Reichweitenmessung != null)
				NotfallAppSettings.ReichweitenmessungHTML = webViews.Reichweitenmessung;
		}

		/// <summary>
		/// The JSON at WEB_VIEWS_JSON_URL: {"datenschutz": "&lt;html&gt;…", "nutzungsbedingungen": …, "impressum": …, "reichweitenmessung": …}.
		/// </summary>
		class GSWebViews
		{
			[JsonProperty(PropertyName = "datenschutz")]
			public string Datenschutz { get; set; }

			[JsonProperty(PropertyName = "nutzungsbedingungen")]
			public string Nutzungsbedingungen { get; set; }

			[JsonProperty(PropertyName = "impressum")]
			public string Impressum { get; set; }

			[JsonProperty(PropertyName = "reichweitenmessung")]
			public string Reichweitenmessung { get; set; }
		}
	}
}
