using System;
using System.Globalization;
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// A directory entry as a list row: name, address, distance, opening hours and phone; TappedCommand
	/// runs the action given (the call button of the row).
	/// </summary>
	public class SubscriberCellViewModel
	{
		public XDAT2Subscriber Subscriber { get; private set; }

		public string Id { get { return Subscriber.Id; } }

		public string Name { get { return Subscriber.AnzeigeName; } }

		public string Street { get { return Subscriber.Adresse == null ? null : Subscriber.Adresse.AnzeigeStrasse; } }

		public string Place
		{
			get
			{
				var address = Subscriber.Adresse;
				if (address == null)
					return null;
				return !string.IsNullOrEmpty(address.AnzeigeOrt) ? address.AnzeigeOrt : (address.Plz + " " + address.Postort).Trim();
			}
		}

		/// <summary>
		/// "850 m" or "1,3 km"; null without a distance.
		/// </summary>
		public string Distance
		{
			get
			{
				double meter;
				if (Subscriber.Suche == null || !double.TryParse(Subscriber.Suche.EntfernungInMeter, NumberStyles.Float, CultureInfo.InvariantCulture, out meter))
					return null;
				return meter < 1000 ? Math.Round(meter) + " m" : (meter / 1000).ToString("0.0", CultureInfo.InvariantCulture).Replace('.', ',') + " km";
			}
		}

		public string OpeningHours { get { return Subscriber.Oeffnungszeiten == null ? null : Subscriber.Oeffnungszeiten.DynamischeAnzeigeKurz; } }

		public string Phone
		{
			get
			{
				var tel = Subscriber.getTelObject();
				return tel == null ? null : tel.Rufnummer;
			}
		}

		public bool HasAction { get { return TappedCommand != null; } }

		public Command TappedCommand { get; private set; }

		public SubscriberCellViewModel(XDAT2Subscriber subscriber, Action onTapped)
		{
			Subscriber = subscriber;
			if (onTapped != null)
				TappedCommand = new Command(onTapped);
		}
	}
}
