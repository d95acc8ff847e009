/*
 * Helpers used across the client. They cover URL and port validation, finding an open window by
 * caption, and duplicate-document lookups through the profile's data service. They also split a
 * Russian address into street, house and building, turn settings codes into start dates, parse
 * money strings, and build folder paths under the user's Documents folder. IsDocExists is the only
 * member that reads the profile, so it needs the constructor that takes one.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Client.Classes;
using Client.Models;
using Client.UserService;
using System.Collections.Generic;

namespace Client
{
    public class Utils
    {
        /// <summary>
        /// Set only by the constructor that takes a profile; the parameterless constructor leaves
        /// it null.
        /// </summary>
        readonly IClientProfile clientProfile = null;

        public Utils()
        {

        }

        public Utils(IClientProfile clientProfile)
        {
            this.clientProfile = clientProfile;
        }

        /// <summary>
        /// Проверка url на корректность ввода
        /// </summary>
        public static bool TryParseToUrl(string Url)
        {
            Uri uriResult = null;
            if ((Uri.TryCreate(Url, UriKind.Absolute, out uriResult))) {
                if (uriResult.Scheme == Uri.UriSchemeHttp) return true;
                if (uriResult.Scheme == Uri.UriSchemeHttps) return true;
            }

            return false;
        }

        /// <summary>
        /// Проверка параметров окна
        /// </summary>
        public bool IsSameHeaderWindowExists(string winHeader)
        {
            int i = 0;
            Boolean res = false;
            // Walks Application.OpenForms by index and stops at the first form whose caption
            // equals winHeader, ignoring case.
            while (i < Application.OpenForms.Count)
            {
                Form f = Application.OpenForms[i];
                if (winHeader.Equals(f.Text, StringComparison.OrdinalIgnoreCase))
                {
                    // Bringing the match to the front is a side effect, so a true result also
                    // means focus moved to that form.
                    f.Activate();
                    res = true;
                    break;
                }
                i++;
            }
            return res;
        }

        /// <summary>
        /// Проверка на наличие документа с такими же ключевыми полями
        /// </summary>
        public bool IsDocExists(DocumentModel doc)
        {
            if (clientProfile.IData == null)
                throw new ClientException("Переданы неверные параметры");
            // The first lookup uses number, date and correction number, and no hits at all means
            // no duplicate.
            List<Int64> docsList = clientProfile.IData.DocsWithSameParams(doc.Number, doc.DocDate,doc.CorrectNumber);

            if (docsList.Count < 1) return false;
            else
            {
                // For the two invoice types, any hit on the first lookup counts as a duplicate.
                if ((doc.DocType == DocType.ON_SFAKT) || (doc.DocType == DocType.ON_SFAKT_CHANGE))
                {
                    return true;
                }
                else
                {
                    // Other types count as duplicates only when they have at least one parent and
                    // the second lookup finds a hit. That lookup also matches the main invoice
                    // number and date and the first parent's correction number.
                    if ((doc.ParentDocs == null) || (doc.ParentDocs.Count == 0)) return false;
                    else
                    {
                        List<Int64> parentDocs = clientProfile.IData.DocsWithSameParams(doc.Number, doc.MainSFNumber,doc.DocDate,
                                                                                     doc.MainSFDate,doc.CorrectNumber, 
                                                                                   doc.ParentDocs[0].CorrectParentDocNumber);
                        if (parentDocs.Count < 1) return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Парсинг адреса
        /// </summary>
        public RussianAddress GetAddressParts(string fullAddress)
        {
            RussianAddress rustAddr = new RussianAddress();
            if (string.IsNullOrEmpty(fullAddress))
                return rustAddr;

            // Splits on single spaces, so each token is classified alone, and commas stay attached
            // until the cleanup at the end.
            string[] addresssParts = fullAddress.Split(' ');
            string currAddrType = null;
            foreach (string currAddrElem in addresssParts)
            {
                // IsMatch searches within the token and everything after \d is optional, so any
                // token containing a digit counts as a number. The first such token fills Street,
                // the second House, and each later one overwrites Building.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\d[-]{0,1}[А-Яа-я]{0,3}[/]{0,1}");
                if (reg.IsMatch(currAddrElem))
                {
                    if (string.IsNullOrEmpty(rustAddr.Street))
                    {
                        // Street is empty on this branch, so the expression just assigns the
                        // token.
                        rustAddr.Street = rustAddr.Street + (!string.IsNullOrEmpty(rustAddr.Street) ? " " : null) + currAddrElem;
                    }
                    else if (string.IsNullOrEmpty(rustAddr.House))
                        rustAddr.House = currAddrElem;
                    else
                        rustAddr.Building = currAddrElem;

                    // currAddrType holds the previous token so that a litera label can send the
                    // token after it to Building.
                    currAddrType = currAddrElem;
                    continue;
                }

                // Tokens that are not a street/house/building/litera label, and do not follow a
                // litera label, are appended to Street. Example "г. Москва ул. Ленина 5, корп 2":
                // Street "г. Москва Ленина", then "5," becomes House, "корп" is skipped and "2"
                // becomes Building, giving House "5" once commas are stripped.
                if (NotCompareStreetHouseType(currAddrElem, "ул") && NotCompareStreetHouseType(currAddrElem, "корп") &&
                    NotCompareStreetHouseType(currAddrElem, "стр") && NotCompareStreetHouseType(currAddrElem, "д") &&
                    NotCompareStreetHouseType(currAddrElem, "дом") && NotCompareStreetHouseType(currAddrElem, "литера") &&
                    NotCompareStreetHouseType(currAddrElem, "лит") &&
                     NotCompareStreetHouseType(currAddrType, "литера") && NotCompareStreetHouseType(currAddrType, "лит"))
                {
                    rustAddr.Street = rustAddr.Street + (!string.IsNullOrEmpty(rustAddr.Street) ? " " : null) + currAddrElem;
                }
                else if ((NotCompareStreetHouseType(currAddrElem, "литера") && NotCompareStreetHouseType(currAddrElem, "лит") &&
                     NotCompareStreetHouseType(currAddrType, "литера")) && (NotCompareStreetHouseType(currAddrType, "лит")))
                {
                    // Street, house and building labels such as "ул." or "корп" are remembered but
                    // never stored.
                    currAddrType = currAddrElem;
                    continue;
                }
                else
                    rustAddr.Building = rustAddr.Building + (!string.IsNullOrEmpty(rustAddr.Building) ? " " : null) + currAddrElem;

                currAddrType = currAddrElem;
            }

            // Comma removal happens only after every token is placed, so "5," ends up as "5".
            if (!string.IsNullOrEmpty(rustAddr.Building))
                rustAddr.Building = rustAddr.Building.Replace(",", "");

            if (!string.IsNullOrEmpty(rustAddr.House))
                rustAddr.House = rustAddr.House.Replace(",", "");

            if (!string.IsNullOrEmpty(rustAddr.Street))
                rustAddr.Street = rustAddr.Street.Replace(",", "");

            return rustAddr;
        }

        /// <summary>
        /// Является ли частью - часть адреса Улица
        /// </summary>
        private static bool IsAddressStreetPart(string part)
        {
            // True when any word of part is one of the street labels, using NotCurrentTypeRecord's
            // word-or-dotted match.
            if (NotCurrentTypeRecord(part, "ул") && NotCurrentTypeRecord(part, "пл") && NotCurrentTypeRecord(part, "пер") &&
                NotCurrentTypeRecord(part, "переулок") && NotCurrentTypeRecord(part, "тупик") && NotCurrentTypeRecord(part, "улица") &&
                NotCurrentTypeRecord(part, "пр") && NotCurrentTypeRecord(part, "пр-т") && NotCurrentTypeRecord(part, "проспект") &&
                NotCurrentTypeRecord(part, "пр-д") && NotCurrentTypeRecord(part, "проезд") &&
                NotCurrentTypeRecord(part, "б-р") && NotCurrentTypeRecord(part, "бульвар"))
                return false;

            return true;
        }
        /// <summary>
        /// Является ли частью - часть адреса дом
        /// </summary>
        private static bool IsAddressHousePart(string part)
        {
            // A house part is a "д"/"дом" label or a bare number such as "12/3".
            if (NotCurrentTypeRecord(part, "д") && NotCurrentTypeRecord(part, "дом") && !IsHouseSingleNumber(part))
                return false;

            return true;
        }
        /// <summary>
        /// Является ли частью - часть адреса корпус/строение
        /// </summary>
        private static bool IsAddressBuildingPart(string part)
        {
            // Building labels include corpus, structure, wing, holding and litera forms; any one
            // of them makes this true.
            if (NotCurrentTypeRecord(part, "стр") && NotCurrentTypeRecord(part, "к") && NotCurrentTypeRecord(part, "кор") &&
                NotCurrentTypeRecord(part, "корпус") && NotCurrentTypeRecord(part, "строение") &&
                NotCurrentTypeRecord(part, "фл") && NotCurrentTypeRecord(part, "флигель") &&
                NotCurrentTypeRecord(part, "вл") && NotCurrentTypeRecord(part, "владение") &&
                NotCurrentTypeRecord(part, "литера"))
                return false;

            return true;
        }

        /// <summary>
        /// Ничего частей с таким именем в части адреса нет
        /// </summary>
        private static bool NotCurrentTypeRecord(string part, string type)
        {
            // Null or empty counts as "not this type" (true).
            if (string.IsNullOrEmpty(part))
                return true;

            string[] part2 = part.Split(' ');
            foreach (string part3 in part2)
            {
                // A word matches if it equals type or contains type followed by a dot, so for type
                // "ул" the text "ул. Мира" returns false.
                if (string.Equals(part3, type, StringComparison.OrdinalIgnoreCase) || part3.IndexOf(type + ".", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return false;
                }
            }
            return true;
        }

        private static bool IsHouseSingleNumber(string part)
        {
            if (string.IsNullOrEmpty(part))
                return false;

            if (string.IsNullOrEmpty(part.Trim()))
                return false;

            // After trimming, only digits, hyphens and slashes are allowed, so "12-3" passes and
            // "12а" fails.
            const string pattern = @"^[0-9-\/]+$";
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(pattern);
            return reg.IsMatch(part.Trim());
        }


        /// <summary>
        /// Костыль! Для того чтобы получить данные за один календарный день, нужно передать ДАТА_ОТ - 23:59:59 ДАТА_ДО 
        /// </summary>
        public static DateTime GetFullDayFromDate(DateTime date)
        {
            // For example, 5 March 10:15 becomes 5 March 23:59:59, discarding the original time.
            return date.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
        }

        /// <summary>
        /// /Получить ТОЛЬКО дату без часов, минут, сек
        /// </summary>
        public static DateTime GetDateOnly(DateTime date)
        {
            return date.Date;
        }

        /// <summary>
        /// Получить общий путь для файлов базы
        /// </summary>
        public static String GetGeneralPath()
        {
            // Creates Documents\ZENVENEX\EDO on first call, so later path builders can assume it
            // exists.
            string pathRoot = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            String GeneralPath = System.IO.Path.Combine(pathRoot, "ZENVENEX\\EDO");

            if (!System.IO.Directory.Exists(GeneralPath))
            {
                System.IO.Directory.CreateDirectory(GeneralPath);
            }
            return GeneralPath;
        }

        /// <summary>
        /// Получить путь для базы данных
        /// </summary>
        public static string GetDataBasePath()
        {
            string GeneralPath = GetGeneralPath();
            // The root comes from GetGeneralPath, which creates it, but the MailBoxes subfolder is
            // not created here.
            return System.IO.Path.Combine(GeneralPath, "MailBoxes");
        }

        /// <summary>
        /// Получить путь для резервной копии базы данных
        /// </summary>
        public static string GetBackUpPath(String dbPath)
        {
            // Only combines the paths and neither checks nor creates the folder.
            return System.IO.Path.Combine(dbPath, "Backup");
        }

        /// <summary>
        /// Загрузка за период - данные с какой даты загружать
        /// </summary>
        public DateTime LoadPeriod(Set set)
        {
            DateTime period = DateTime.Now;
            DateTime dateFrom = DateTime.Now;

            // When IsLoadFromDate is set, LoadPeriod is read as a DateTime and returned directly.
            // Otherwise it is read as an integer period code.
            if (set.IsLoadFromDate)
            {
                dateFrom = ((DateTime)set.LoadPeriod);
                return dateFrom;
            } 
            
            // Codes count back from now: 0 is a week, 1 a month, 2 four months, 3 a year, and any
            // other code throws. AddMonths clamps the day, so code 1 on 31 March gives the last
            // day of February.
            switch ((int)set.LoadPeriod)
            {
                case 0:
                    dateFrom = period.AddDays(-7);
                    break;
                case 1:
                    dateFrom = period.AddMonths(-1);
                    break;
                case 2:
                    dateFrom = period.AddMonths(-4);
                    break;
                case 3:
                    dateFrom = period.AddYears(-1);
                    break;
                default:
                    throw new ClientException("Тип периода загрузки документа указан неверно. Он может принимать значения 0 или 1");
            } return dateFrom;
        }

        /// <summary>
        /// Архив транзакций - за какой промежуток переносить транзакции в архив
        /// </summary>
        public DateTime ArchivPeriod(Set set)
        {
            DateTime period = DateTime.Now;
            // Codes 0–5 go from one hour up to one year, and code 6 is the shortest span, one
            // minute. Any other value throws.
            switch (set.ArchivTransactType)
            {
                case 0:
                    return period.AddHours(-1);
                    
                case 1:
                    return period.AddDays(-1);
                     
                case 2:
                    return period.AddDays(-7);
                     
                case 3:
                    return period.AddMonths(-1);           
                        
                case 4:
                    return period.AddMonths(-4); 
                     
                case 5:
                    return period.AddYears(-1);
                     
                case 6:
                    return period.AddMinutes(-1);                
                 
                default:
                    throw new ClientException("Тип периода загрузки документа указан неверно. Он может принимать значения 0 или 1");
            } 
        }

        /// <summary>
        /// Получить инициалы из части ФИО
        /// </summary>
        public string GetInitial(string fioPart)
        {
            // Null, empty or whitespace-only input gives null; otherwise the first character plus
            // a dot, so "Smith" gives "S.".
            if (string.IsNullOrWhiteSpace(fioPart)) return null;
            if (fioPart.Length < 1) return null;
            return fioPart[0].ToString() + ".";
        }

        /// <summary>
        /// Like NotCurrentTypeRecord, but it tests the whole token rather than each word. True
        /// means part is not this label.
        /// </summary>
        bool NotCompareStreetHouseType(string part, string type)
        {
            if (string.IsNullOrEmpty(part))
                return true;

            if (!string.Equals(part, type, StringComparison.OrdinalIgnoreCase) &&
                part.IndexOf(type + ".", StringComparison.OrdinalIgnoreCase) < 0)
            {
                return true;
            }

            return false;
        }

        #region Настройки
        /// <summary>
        /// Конвертируем в адрес порта TCP
        /// </summary>
        public static Int32 ConvertToTCPPort(string portString)
        {
            int port = 0;
            // Non-numeric text and values outside 0–65535 both throw ArgumentException, so "8080"
            // gives 8080 and "70000" throws.
            if (!int.TryParse(portString, out port))
                throw new ArgumentException("Задан неверный адрес порта");

            if (port < 0 || port > 65535)
                throw new ArgumentException("Задан неверный адрес порта");

            return port;
        }

        /// <summary>
        /// Конвертируем в адрес порта TCP
        /// </summary>
        public static Int32 ConvertToTCPPort(decimal portDecimal)
        {
            int port = 0;

            if (port < 0 || port > 65535)
                throw new ArgumentException("Задан неверный адрес порта");

            // The cast drops the fraction, so 443.9 becomes 443.
            port = (int)portDecimal;
            return port;
        }

        /// <summary>
        /// Если строка пустая вернуть NULL
        /// </summary>
        public static string ValueOrNullIfEmpty(string str)
        {
            // Whitespace-only strings also become null, not just empty ones.
            if (!String.IsNullOrWhiteSpace(str))
                return str;

            return null;
        }

        #endregion 

        
        #region Сумма

        /// <summary>
        /// Нормализовать сумму или вернуть false если значение отсутствует.
        /// </summary>
        public static ResultValue GetMoneyValue(Object value)
        {
            // Null, or any value that is not a string, gives a false result with no value.
            if (value == null) return new ResultValue(false, null);

            string Value = value as string;
            if (String.IsNullOrWhiteSpace(Value)) return new ResultValue(false, null);
         
            CultureInfo curCulture = CultureInfo.CurrentCulture;
            string numberDecimalSeparator = curCulture.NumberFormat.NumberDecimalSeparator;
            const string decimalSeparator = ".";

            // Не всегда текущий decimalSeparator совпадает с созданным приложением. Указываем его сами

            if (!numberDecimalSeparator.Equals(decimalSeparator) && Value.Contains(decimalSeparator))
            {
                Value = Value.Replace(decimalSeparator, numberDecimalSeparator);
            }


            decimal result;
            // On a parse failure the flag is false and result holds 0.
            bool res =  Decimal.TryParse(Value, out result);
            return new ResultValue(res, result);
        }

        public static string NormalizeMoneyValue(string val, string templateVal)
        {
            if (string.IsNullOrWhiteSpace(templateVal)) return val;
            if (string.IsNullOrWhiteSpace(val)) return val;

            // val takes whichever separator the template shows, and a dot wins if the template has
            // both. So val "1,5" with template "0.00" gives "1.5".
            if (templateVal.Contains(".")) return val.Replace(",", ".");
            if (templateVal.Contains(",")) return val.Replace(".", ",");

            return val;

        }
     

        /// <summary>
        /// Избавиться от  недопустимых строковых символов.
        /// </summary>
        public static string SanitizeString(string str)
        {
            // Only double quotes are removed; null or whitespace-only input is returned unchanged.
            if (string.IsNullOrWhiteSpace(str)) return str;
            return str.Replace("\"", "");
        }
     
        #endregion

        /// <summary>
        /// Файл является архивом (zip, gz, gzip)
        /// </summary>
        public static bool IsArchive(string name)
        {
            // The extension is compared ignoring case, so "A.ZIP" and "a.tar.gz" pass but "a.tgz"
            // does not.
            if (string.Equals(System.IO.Path.GetExtension(name), ".zip", StringComparison.OrdinalIgnoreCase)
             || string.Equals(System.IO.Path.GetExtension(name), ".gz", StringComparison.OrdinalIgnoreCase)
             || string.Equals(System.IO.Path.GetExtension(name), ".gzip", StringComparison.OrdinalIgnoreCase))
                 return true;

            return false;
        }

        /// <summary>
        /// Нормализация формата титульная запись
        /// </summary>
        public static string GetFio(Fio fio)
        {
            if (fio == null)
                return string.Empty;
            // Two spaces are always inserted, so a missing part leaves a gap: Family "A", Name "B"
            // and no second name give "A B " with a trailing space.
            return string.Format("{0} {1} {2}", NormalizeString(fio.Family), NormalizeString(fio.Name), NormalizeString(fio.SecondName));
        }

        /// <summary>
        /// Если строка пустая вернуть пустую строку
        /// </summary>
        public static string NormalizeString(string str)
        {
            if (str.IsNullOrEmpty())
                return string.Empty;

            return str;
        }
    }
}
