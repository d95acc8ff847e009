/*
 * Holds a group of string values with public getters and setters and no logic or validation, so
 * every property stays null until a caller assigns it.
 */
namespace Ru.TorvaTro.Nalog.Pdf
{
    public class SignData
    {
        #region Свойства
        public string Name { get; set; }
        /// <summary>
        /// Kept as a plain string, so no date format is parsed or checked here.
        /// </summary>
        public string Date { get; set; }
        public string Title { get; set; }
        public string Ogrn { get; set; }
        public string INN { get; set; }
        public string CertificateNumber { get; set; }
        public string DomainAutorization { get; set; }
        public string Status { get; set; }
        public string Warrant { get; set; }
        public string FileName { set; get; }
        #endregion

        #region Конструкторы
        public SignData() { }
        #endregion
    }
}
