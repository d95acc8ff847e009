/*
 * Exception for operator errors that carries a numeric return code and an optional text. When that
 * text is empty, a fixed description of the code is used instead.
 */
using System;
using Ru.TorvaTro.Nalog;

namespace Client
{
    public class OperatorException : Exception
	{
        private int returnCode;

        private string message;

        public OperatorException(int returnCode, string message)
            : base(message)
        {
            this.returnCode = returnCode;
            this.message = message;
	    }

        /// <summary>
        /// Description becomes the text for ReturnCodeDescription, while message goes to the base.
        /// returnCode stays 0, so an empty description yields the unknown-error text for 0.
        /// </summary>
        public OperatorException(string message, string description)
            : base(message)
        {
            this.message = description;
        }

        /// <summary>
        /// Uses -1 as the code, which ErrorDetail does not map to a known text; message is shown
        /// instead unless it is empty.
        /// </summary>
        public OperatorException(string message)
            : base(message)
        {
            this.returnCode = -1;
            this.message = message;
        }

        public int ReturnCode { get { return returnCode; } }
         
        public OperatorReturnCodes ReturnCodeEnum
        {
            // A plain cast, so a code with no named enum member still comes back as that number.
            get { return (OperatorReturnCodes)returnCode; } 
        }

        public string ReturnCodeDescription
        {
            get
            {
                // Non-empty text takes priority over the code lookup; for example, code 4 with
                // null text returns the text for case 4.
                if (string.IsNullOrEmpty(message))
                    return ErrorDetail(returnCode);
                else return message;
            }
        }

        private string ErrorDetail(int codeError)
        {
            // Codes 1 through 9 have fixed texts. Any other value, including 0 and -1, gives the
            // unknown-error text with the number appended.
            switch (codeError)
            {
                case 1: return "Невозможно авторизоваться. Проверьте вводимые логин и пароль";
                case 2: return "Переданы неверные параметры";
                case 3: return "Попытка доступа к документу, принадлежащему другой организации";
                case 4: return "Невозможно разобрать документ. Он не соответствует схеме данных";
                case 5: return "Документ имеет неверный формат. Проверьте совпадение названия файла и ИдФайл, совпадение ИдПок, ИдОтпр с приведенными в названии файла";
                case 6: return "Документ уже существует на сервере";
                case 7: return "Подпись документа неверна";
                case 8: return "Ошибка при попытке создать файл на сервере";
                case 9: return "Документ находится в неверном статусе";
                default: return "Неизвестная ошибка: " + codeError.ToString();
            }
        }
    }
}
