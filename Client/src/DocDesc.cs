/*
 * Maps between the DocType enum and its string code, which is simply the enum name stored as
 * Files.DocType, and builds the display description for a type. GetTypeEnum and GetTypeString are
 * inverses for named values. GetTypeDescription gives one fixed text per type, with the document
 * function appended when it is given.
 */
using System;

namespace Client
{
    /// <summary>
    /// Соответствие типа документа, его строкового кода (Files.DocType) и описания для показа
    /// </summary>
    public static class DocDesc
    {
        /// <summary>
        /// Тип документа по строковому коду; неизвестный код - NONE
        /// </summary>
        public static DocType GetTypeEnum(string docType)
        {
            // A null or empty code skips parsing and gives NONE.
            DocType result;
            // Enum.TryParse here is case-sensitive, so "on_sfakt" yields NONE. A numeric string
            // parses to that number even if no member has it.
            if (!string.IsNullOrEmpty(docType) && Enum.TryParse(docType, out result))
                return result;
            return DocType.NONE;
        }

        /// <summary>
        /// Строковый код типа документа
        /// </summary>
        public static string GetTypeString(DocType docType)
        {
            // For a value that has no member name, ToString returns the number, which GetTypeEnum
            // parses back to the same value.
            return docType.ToString();
        }

        /// <summary>
        /// Описание типа документа (с функцией УПД, если она задана)
        /// </summary>
        public static string GetTypeDescription(DocType docType, string function)
        {
            string description;
            // Some types share a text: ON_KORSFAKT and ON_KORSFAKT_WITH_SF_CH both give
            // "Корректировочный счет-фактура". NONE and any type not listed fall to "Неизвестный
            // документ".
            switch (docType)
            {
                case DocType.ON_SFAKT:
                    description = "Счет-фактура";
                    break;
                case DocType.ON_SFAKT_CHANGE:
                    description = "Исправительный счет-фактура";
                    break;
                case DocType.ON_KORSFAKT:
                case DocType.ON_KORSFAKT_WITH_SF_CH:
                    description = "Корректировочный счет-фактура";
                    break;
                case DocType.ON_KORSFAKT_CHANGE:
                case DocType.ON_KORSFAKT_CHANGE_WITH_SF_CH:
                    description = "Исправительно-корректировочный счет-фактура";
                    break;
                case DocType.ON_SFAKT_AVANS:
                    description = "Счет-фактура на аванс";
                    break;
                case DocType.ON_SFAKT_AVANS_CH:
                    description = "Исправительный счет-фактура на аванс";
                    break;
                case DocType.DP_IAKTPRM:
                    description = "Акт (титул исполнителя)";
                    break;
                case DocType.DP_OTORG12:
                    description = "ТОРГ12 (титул продавца)";
                    break;
                case DocType.RAW:
                    description = "Остальные документы";
                    break;
                default:
                    description = "Неизвестный документ";
                    break;
            }

            // With function "X", ON_SFAKT gives "Счет-фактура (X)". An empty function returns the
            // bare description.
            if (string.IsNullOrEmpty(function))
                return description;
            return string.Format("{0} ({1})", description, function);
        }
    }
}
