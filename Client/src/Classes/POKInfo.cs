using System;

namespace Client.Classes
{
    /// <summary>
    /// Сведения для титула покупателя, хранятся в Settings.PokInfo в виде XML
    /// </summary>
    [Serializable]
    public class POKInfo
    {
        /// <summary>
        /// ФИО и должность лица, принявшего товары (результаты работ)
        /// </summary>
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string SecondName { get; set; }
        public string Position { get; set; }

        /// <summary>
        /// Содержание операции (СодОпер), например "Товары приняты без претензий"
        /// </summary>
        public string OperationContent { get; set; }

        /// <summary>
        /// Информационное поле факта хозяйственной жизни (ИнфПолФХЖ4) - свое у каждого документа,
        /// поэтому в настройках не хранится
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public BusinessOperationItem BusinessOperationItem { get; set; }
    }
}
