namespace Ru.TorvaTro.Nalog.Pdf
{
    /// <summary>
    /// Общие методы визуализаций
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Статус документа в форме УПД по его функции (Функция):
        /// 1 - счет-фактура и передаточный документ, 2 - только передаточный документ
        /// </summary>
        public static string GetDocumentStatus(string function)
        {
            switch (function)
            {
                case "СЧФДОП":
                case "КСЧФДИС":
                    return "1";
                case "ДОП":
                case "ДИС":
                    return "2";
                default:
                    return string.Empty;
            }
        }
    }
}
