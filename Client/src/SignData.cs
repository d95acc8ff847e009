using System;
using System.Security.Cryptography.X509Certificates;
using Client.UserService;
/// <summary>
/// Данные подписанта
/// </summary>
namespace Client
{
    /// <summary>
    /// A plain data holder. Every property may be null, since no constructor sets defaults.
    /// </summary>
    public class SignData
    {
        /// <summary>
        /// ФИО пользователя
        /// </summary>
        public string FIO { get; set; }
        /// <summary>
        /// Имя
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// Фамилия
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// Отчество
        /// </summary>
        public string SecondName { get; set; }
        /// <summary>
        /// дата подписания
        /// </summary>
        public DateTime signingDate { get; set; }
        /// <summary>
        /// Должность пользователя
        /// </summary>
        public string UserPosition { get; set; }
        /// <summary>
        /// Наименование организации
        /// </summary>
        public string OrgName { get; set; }
        /// <summary>
        /// ИНН  организации
        /// </summary>
        public string INN { get; set; }
        /// <summary>
        /// ОГРН организации
        /// </summary>
        public string OGRN { get; set; }
        /// <summary>
        /// e-mail
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// адрес
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// Город
        /// </summary>
        public string Town { get; set; }
        /// <summary>
        /// Область
        /// </summary>
        public string Region { get; set; }
        /// <summary>
        /// Страна
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// Тип организации
        /// </summary>
        public CompanySignerType CompanySignerType { get; set; }
        /// <summary>
        /// Ошибка возникшая при работе с подписью
        /// </summary>
        public string ErrorSign { get; set; }
        /// <summary>
        /// Сертификат подписанта
        /// </summary>
        public X509Certificate2 Cert { get; set; }
        /// <summary>
        /// Данные о MCHD документах
        /// </summary>
        public Mchd Mchd { get; set; }
    }
    /// <summary>
    /// Данные о MCHD документах из сертификата
    /// </summary>
    public class Mchd
    {
        /// <summary>
        /// Ошибка разбора MCHD
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// Id участника электронного взаимодействия, определяемый информационной системой ФНС России (Ид получателя МЧД)
        /// </summary>
        public Guid Guid { get; set; }
        /// <summary>
        /// Список полномочий содержащихся в сертификате
        /// </summary>
        public Power[] Powers { get; set; }
    }
}
