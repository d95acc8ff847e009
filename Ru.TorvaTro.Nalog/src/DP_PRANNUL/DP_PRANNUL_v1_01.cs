/*
 * Models the root "Файл" element of an annulment proposal for XmlSerializer. Its three attributes
 * are checked in their setters, and the "Документ" element is not checked. Setters throw on bad
 * values, so reading a file with an empty or overlong attribute fails.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Ru.TorvaTro.Nalog.DP_PRANNUL
{
    /// <summary>
    /// Файл предложения об аннулировании
    /// </summary>
    [Serializable]
	[XmlType(AnonymousType = true)]
	[XmlRoot("Файл", Namespace = "", IsNullable = false)]
	public class DP_PRANNUL_v1_01
	{
        #region Атрибуты

        /// <summary>Идентификатор файла </summary>
        [XmlAttribute("ИдФайл")]
        public string IdFile
        {
            get { return idFile; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ИдФайл");
                // After the empty check, only the upper cap can trigger here: a 150-character id
                // passes and a 151-character id throws.
                if (value.Length < 1 || value.Length > 150)
                    throw new ArgumentOutOfRangeException("ИдФайл");
                idFile = value;
            }
        }

        /// <summary>Версия программы</summary>
        [XmlAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get { return programVersion; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ВерсПрог");
                // Same rule, with a 40-character cap.
                if (value.Length < 1 || value.Length > 40)
                    throw new ArgumentOutOfRangeException("ВерсПрог");
                programVersion = value;
            }
        }

        /// <summary>Идентификатор формата представления сведений</summary>
        [XmlAttribute("ВерсФорм")]
        public v1_01.FormatVersion FormatVersion
        {
            get { return formatVersion; }
            set
            {
                // The none member is treated as an absent value and rejected.
                if (value == v1_01.FormatVersion.none)
                    throw new ArgumentNullException("ВерсФорм");
                formatVersion = value;
            }
        }

        #endregion

        #region Тэги
        
        /// <summary>Документ (тэг Документ)</summary>
        [XmlElement("Документ")]
        public v1_01.Document Document { get; set; }

        #endregion

        // Атрибутивная часть
		private string idFile = null;
		private string programVersion = null;
		/// <summary>
		/// Starts at Item101, so a format version is written even if the setter is never called.
		/// </summary>
		private v1_01.FormatVersion formatVersion = v1_01.FormatVersion.Item101;
	}
}
