/*
 * Holds the organisation name, tax number and identifier of an electronic document exchange
 * operator as XML attributes, checking each value as it is set. During deserialization, a missing,
 * empty or wrong-length attribute makes its setter throw.
 */
namespace Ru.TorvaTro.Nalog.DP_PTORG12.v5_01 {
    /// <summary>
    /// Сведения об операторе электронного документооборота
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class EdoOperatorInfo {
        /// <summary>
        /// Наименование организации
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string OrgName {
            get {
                return orgName;
            }
            set {
                // Null or empty is rejected first. The exception's parameter name is the
                // attribute's XML path.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.НаимОрг");
                // Accepts 1 to 1000 characters, so a 1001-character name throws.
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.НаимОрг");
                orgName = value;
            }
        }
        /// <summary>
        /// ИНН организации
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return inn;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ");
                // Only the length is checked, not the characters: a 12-character value throws,
                // while any 10 characters pass.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ");
                inn = value;
            }
        }
        /// <summary>
        /// Идентификатор оператора ЭДО
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ИдЭДО")]
        public string Id {
            get {
                return id;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО");
                // Exactly three characters are required.
                if (value.Length != 3) throw new System.ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО");
                id = value;
            }
        }
        /// <summary>
        /// Fields start null, so each getter returns null until its setter succeeds.
        /// </summary>
        private string orgName = null;
        private string inn = null;
        private string id = null;
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances.
        /// </summary>
        public EdoOperatorInfo() {
        }
    }
}
