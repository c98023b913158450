namespace NotfallApp
{
	/// <summary>
	/// A position; City, PLZ and Street are only known where an address was looked up.
	/// </summary>
	public class NotfallAppLocation
	{
		public double Longitude { get; set; }

		public double Latitude { get; set; }

		public string City { get; set; }

		public string PLZ { get; set; }

		public string Street { get; set; }
	}
}
