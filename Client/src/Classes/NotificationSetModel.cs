using System.Reflection.Emit;
namespace Client.Classes
{
    /// <summary>
    /// Конфигурация для уведомлений.
    /// </summary>
    public class NotificationSetModel
    {
        /// <summary>
        /// Признак, указывающий, нужно ли уведомлять.
        /// </summary>
        public bool NeedNotificate { get; set; }

        /// <summary>
        /// Период в мин., через который нужно уведомить.
        /// </summary>
        public int PeriodInMinutes { get; set; }

        /// <summary>
        /// Эл. почта для уведомления.
        /// </summary>
        public string Email { get; set; }
    }
}
