using Client.Forms;

namespace Client.Classes
{
    /// <summary>
    /// Класс настроек клиента для приема платежей
    /// </summary>
    public class POKSettings
    {
        /// <summary>
        /// Сведения о поставщике информации при работе с ПОК
        /// </summary>
        public POKInfo PokInfo
        {
            // May be null until assigned; the class does not create a default instance.
            get;
            set;
        }

        /// <summary>
        /// Тип получателя платежей
        /// </summary>
        public ConsigneeType ConsigneeType
        {
            get;
            set;
        }

    }
}
