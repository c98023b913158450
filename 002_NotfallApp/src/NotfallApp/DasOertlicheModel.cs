/*
 * Defines the XmlSerializer mapping for pharmacy entries, turning short element and attribute
 * names into readable properties. EmergencyPharmacy nests PharmacyName, OpeningHoursInfo and
 * Coord. Every leaf value is kept as a raw string, so no numbers or times are parsed during
 * deserialization.
 */
using System.Xml.Linq;
using Xamarin.Forms;
using System.Xml.Serialization;

namespace NotfallApp
{
    [XmlRootAttribute(ElementName = "na")]
    public class PharmacyName
    {
        /// <summary>
        /// For &lt;na b="1"&gt;Name&lt;/na&gt;, Qualifier receives "1" from the b attribute and
        /// Text receives "Name" from the element content.
        /// </summary>
        [XmlAttribute(AttributeName = "b")]
        public string Qualifier { get; set; }
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRootAttribute(ElementName = "oh")]
    public class OpeningHoursInfo
    {
        [XmlElementAttribute(ElementName = "start")]
        public string Start { get; set; }
        [XmlElementAttribute(ElementName = "end")]
        public string End { get; set; }
    }

    [XmlRootAttribute(ElementName = "coord")]
    public class Coord
    {
        [XmlElementAttribute(ElementName = "x")]
        public string X { get; set; }
        [XmlElementAttribute(ElementName = "y")]
        public string Y { get; set; }
    }

    [XmlRootAttribute(ElementName = "co")]
    public class EmergencyPharmacy
    {
        [XmlElementAttribute(ElementName = "na")]
        public PharmacyName Name { get; set; }
        [XmlElementAttribute(ElementName = "cp")]
        public string PostalCode { get; set; }
        [XmlElementAttribute(ElementName = "lo")]
        public string Location { get; set; }
        [XmlElementAttribute(ElementName = "ad")]
        public string Address { get; set; }
        [XmlElementAttribute(ElementName = "te")]
        public string Telephone { get; set; }
        [XmlElementAttribute(ElementName = "oh")]
        public OpeningHoursInfo OpeningHours { get; set; }
        [XmlElementAttribute(ElementName = "coord")]
        public Coord Coord { get; set; }
        /// <summary>
        /// Elements absent from the XML leave their properties null, so consumers must handle a
        /// missing distance, coordinate or opening hours.
        /// </summary>
        [XmlElementAttribute(ElementName = "di")]
        public string Distance { get; set; }
    }

}
