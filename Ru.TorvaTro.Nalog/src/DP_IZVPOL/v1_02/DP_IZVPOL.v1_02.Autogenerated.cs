/*
 * Models the parts of a receipt notice: a receipt date and time, the received file with its
 * signatures, the data of the document inside that file, a signer and a person participant.
 * NotificationInfo holds ReceiptFileInfo, which holds the signature strings and
 * OriginalReceiptFileInfo. Setters check presence and string length only. Required fields throw on
 * null or "", while the optional correction fields turn either into null and are left out on
 * write. Each exception parameter name gives the path from "Документ", so a failure during
 * XmlSerializer deserialization points to the element that caused it.
 */
namespace Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02 {
    using System.Xml;
    using System.Xml.Serialization;

    [System.Serializable]
    public partial class NotificationInfo {

        /// <summary>
        /// Both are required and stay null until set or read.
        /// </summary>
        private string receiptDate = null;
        private string receiptTime = null;

        [System.Xml.Serialization.XmlAttribute("ДатаПол")]
        public string ReceiptDate
        {
            get { return receiptDate; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвИзвПолуч.ДатаПол");
                // Exactly 10 characters; the text is not parsed as a date.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.ДатаПол");
                receiptDate = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ВремяПол")]
        public string ReceiptTime
        {
            get { return receiptTime; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвИзвПолуч.ВремяПол");
                // Exactly 8 characters: a 7- or 9-character value throws.
                if (value.Length != 8) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.ВремяПол");
                receiptTime = value;
            }
        }


        /// <summary>
        /// Unchecked, so a notice without this element keeps null here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СведПолФайл")]
        public ReceiptFileInfo ReceiptFileInfo
        {
            get;
            set;
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class OriginalReceiptFileInfo {

        /// <summary>
        /// The first three fields are required. The six correction fields are optional and stay
        /// null when they are absent or empty.
        /// </summary>
        private string docName = null;

        private string docNumber = null;

        private string docDate = null;

        private string isprSFaktNumber = null;

        private string isprSFaktDate = null;

        private string korSFaktNumber = null;

        private string korSFaktDate = null;

        private string isprKorSFaktNumber = null;

        private string isprKorSFaktDate = null;

        [System.Xml.Serialization.XmlAttribute("НаимДок")]
        public string DocName
        {
            get { return docName; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НаимДок");
                // Accepts 1 to 1000 characters; "" throws ArgumentNullException, not the range
                // exception.
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НаимДок");
                docName = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НомДок")]
        public string DocNumber
        {
            get { return docNumber; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомДок");
                // Accepts 1 to 256 characters.
                if (value.Length < 1 || value.Length > 256) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомДок");
                docNumber = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаДок")]
        public string DocDate
        {
            get { return docDate; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаДок");
                // Exactly 10 characters.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаДок");
                docDate = value;
            }
        }


        [System.Xml.Serialization.XmlAttribute("НомИспрСФ")]
        public string IsprSFaktNumber
        {
            get { return isprSFaktNumber; }
            set
            {
                // Null or "" is stored as null and skips the range check; otherwise 1 to 256
                // characters are allowed, and 257 throws.
                if (string.IsNullOrEmpty(value)) value = null;else if (value.Length < 1 || value.Length > 256) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомИспрСФ");
                isprSFaktNumber = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаИспрСФ")]
        public string IsprSFaktDate
        {
            get { return isprSFaktDate; }
            set
            {
                // Null or "" becomes null; any other value must be exactly 10 characters.
                if (string.IsNullOrEmpty(value)) value = null; else if (value.Length != 10) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаИспрСФ");
                isprSFaktDate = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НомКСФ")]
        public string KorSFaktNumber
        {
            get { return korSFaktNumber; }
            set
            {
                // Same rule as IsprSFaktNumber: empty becomes null, otherwise 1 to 256 characters.
                if (string.IsNullOrEmpty(value)) value = null; else if (value.Length < 1 || value.Length > 256) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомКСФ");
                korSFaktNumber = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаКСФ")]
        public string KorSFaktDate
        {
            get { return korSFaktDate; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = null; else if (value.Length != 10) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаКСФ");
                korSFaktDate = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НомИспрКСФ")]
        public string IsprKorSFaktNumber
        {
            get { return isprKorSFaktNumber; }
            set
            {
                // Only 1 to 3 characters, unlike the other numbers here: "12" passes, "1234"
                // throws.
                if (string.IsNullOrEmpty(value)) value = null; else if (value.Length < 1 || value.Length > 3) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомИспрКСФ");
                isprKorSFaktNumber = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаИспрКСФ")]
        public string IsprKorSFaktDate
        {
            get { return isprKorSFaktDate; }
            set
            {
                // Empty becomes null; otherwise exactly 10 characters.
                if (string.IsNullOrEmpty(value)) value = null;
                else if (value.Length != 10) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаИспрКСФ");
                isprKorSFaktDate = value;
            }
        }

    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public partial class PersonInfo : AbstractEdoMemberInfo {

        /// <summary>
        /// Required: the setter rejects null and "", so it stays null only if never assigned or
        /// read.
        /// </summary>
        private string inn = null;

        [System.Xml.Serialization.XmlAttribute("ИННФЛ")]
        public string Inn
        {
            get { return inn; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("УчастЭДОТип.ИННФЛ");
                // Exactly 12 characters; 10 or 11 throw.
                if (value.Length != 12) throw new System.ArgumentOutOfRangeException("УчастЭДОТип.ИННФЛ");
                inn = value;
            }
        }




        /// <summary>
        /// The name element is not checked and may be null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get;
            set;
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public partial class ReceiptFileInfo
    {

        /// <summary>
        /// Required name of the received file, null until set.
        /// </summary>
        private string fileName = null;

        [System.Xml.Serialization.XmlAttribute("ИмяПостФайла")]
        public string FileName
        {
            get { return fileName; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвИзвПолуч.СведПолФайл.ИмяПостФайла");
                // Accepts 1 to 200 characters; 201 throws.
                if (value.Length < 1 || value.Length > 200) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ИмяПостФайла");
                fileName = value;
            }
        }

        /// <summary>
        /// Each string becomes its own "ЭЦППолФайл" element, so two signatures give two sibling
        /// elements. Nothing checks their count or content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ЭЦППолФайл")]
        public string[] Signature {
            get;
            set;
        }

        /// <summary>
        /// Unchecked; a missing "ДанПолучДок" element leaves null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ДанПолучДок")]
        public OriginalReceiptFileInfo OriginalReceiptFileInfo {
            get;
            set;
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public partial class Signer {

        private string title = null;

        [System.Xml.Serialization.XmlAttribute("Должность")]
        public string Title
        {
            get { return title; }
            set
            {
                // Title of 1 to 1000 characters; null and "" both throw ArgumentNullException.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Подписант.Должность");
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("Подписант.Должность");
                title = value;
            }
        }

        /// <summary>
        /// The name element is not checked and may be null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get;
            set;
        }
    }


}
