/*
 * Describes one customs declaration entry: an origin country code, an enum fallback for when that
 * code is missing, and a declaration number.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class CustomsDeclaration
    {
        [System.Xml.Serialization.XmlAttribute("КодПроисх")]
        public string CountryCode { get; set; }

        /// <summary>
        /// An enum attribute written only when КодПроисх is empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДефКодПроисх")]
        public DefType DefCountryCode { get; set; }

        /// <summary>
        /// XmlSerializer calls this when writing: a null or empty CountryCode makes it true, and
        /// any other value leaves ДефКодПроисх out.
        /// </summary>
        public bool ShouldSerializeDefCountryCode()
        {
            return string.IsNullOrEmpty(CountryCode);
        }

        [System.Xml.Serialization.XmlAttribute("НомерТД")]
        public string Number { get; set; }
    }
}
