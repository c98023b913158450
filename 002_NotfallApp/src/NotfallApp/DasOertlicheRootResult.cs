/*
 * Maps the XML root element "xx" for XmlSerializer: repeated "co" child elements fill a list of
 * EmergencyPharmacy objects, and the root's attributes are copied into string properties.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NotfallApp
{
    /// <summary>
    /// Represents entry point of xml tree of das-Oertliche.de api
    /// </summary>
	[XmlRoot (ElementName = "xx")]
	public class DasOertlicheRootResult
	{
		/// <summary>
		/// Because XmlElement sits on a List with no XmlArray, each "co" element directly under the
		/// root becomes one list item, with no wrapping element.
		/// </summary>
		[XmlElement(ElementName="co")]
		public List<EmergencyPharmacy> Co { get; set; }
		/// <summary>
		/// Each attribute here is kept as a raw string with no conversion, so an attribute missing
		/// from the XML leaves its property null.
		/// </summary>
		[XmlAttribute(AttributeName="mr")] 
		public string Mr { get; set; } 
		[XmlAttribute(AttributeName="nr")] 
		public string Nr { get; set; } 
		[XmlAttribute(AttributeName="ns")] 
		public string Ns { get; set; } 
		[XmlAttribute(AttributeName="be")] 
		public string Be { get; set; } 
		[XmlAttribute(AttributeName="rc")] 
		public string Rc { get; set; } 
		[XmlAttribute(AttributeName="qs")] 
		public string Qs { get; set; } 
		[XmlAttribute(AttributeName="cx")] 
		public string Cx { get; set; } 
		[XmlAttribute(AttributeName="cy")] 
		public string Cy { get; set; } 
		[XmlAttribute(AttributeName="cf")] 
		public string Cf { get; set; } 
		[XmlAttribute(AttributeName="cr")] 
		public string Cr { get; set; } 
		[XmlAttribute(AttributeName="gcf")] 
		public string Gcf { get; set; } 
		[XmlAttribute(AttributeName="iq")] 
		public string Iq { get; set; } 
	}
}
