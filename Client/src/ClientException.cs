using System;

namespace Client
{
    /// <summary>
    /// Ошибка клиента, текст которой показывается пользователю
    /// </summary>
    public class ClientException : Exception
    {
        public ClientException(string message)
            : base(message)
        {
        }
    }
}
