namespace Client
{
    /// <summary>
    /// Данные входа текущего пользователя
    /// </summary>
    public static class AuthInfo
    {
        public static string Login { get; set; }

        public static string Password { get; set; }

        /// <summary>
        /// Пользователь подписывает документы и квитанции
        /// </summary>
        public static bool PutSign { get; set; }

        /// <summary>
        /// Подписи показываются и проверяются
        /// </summary>
        public static bool ShowSign { get; set; }

        /// <summary>
        /// Ни один из указанных у оператора сертификатов пользователя не найден на компьютере
        /// </summary>
        public static bool ErrorCert { get; set; }

        /// <summary>
        /// Настройки, с которыми выполнен вход (с паролем прокси-сервера, который в Settings.xml не пишется)
        /// </summary>
        public static Set Settings { get; set; }
    }
}
