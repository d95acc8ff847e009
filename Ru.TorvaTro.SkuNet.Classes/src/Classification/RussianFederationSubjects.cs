/*
 * Maps subject codes held as strings to Russian region names, filling one dictionary with 86
 * entries in the constructor. GetRegionName looks up a single code and yields null when the code
 * is absent, while AllRegions hands out the very dictionary that lookup reads, so a caller's
 * changes to it show up in later lookups on the same instance. Each instance builds and owns its
 * own dictionary.
 */
using System.Collections.Generic;

namespace Ru.TorvaTro.SkuNet.Classes.Classification
{
    public class RussianFederationSubjects
    {
        /// <summary>
        /// Uses the default string comparer, so a code must match exactly: "7" is found, but "07"
        /// or " 7" is not.
        /// </summary>
        private Dictionary<string, string> items = new Dictionary<string, string>();

        /// <summary>
        /// Each pair goes in through Add, which throws ArgumentException on a repeated key, so a
        /// duplicate code here would make construction fail. The current keys are all distinct, and
        /// single-digit codes carry no leading zero.
        /// </summary>
        public RussianFederationSubjects()
        {
            items.Add("22","Алтайский край");
            items.Add("28","Амурская область");
            items.Add("29","Архангельская область");
            items.Add("30","Астраханская область");
            items.Add("99","Байконур");
            items.Add("31","Белгородская область");
            items.Add("32","Брянская область");
            items.Add("33","Владимирская область");
            items.Add("34","Волгоградская область");
            items.Add("35","Вологодская область");
            items.Add("36","Воронежская область");
            items.Add("77","г. Москва");
            items.Add("79","Еврейская автономная область");
            items.Add("75","Забайкальский край");
            items.Add("37","Ивановская область");
            items.Add("38","Иркутская область");
            items.Add("7","Кабардино-Балкарская Республика");
            items.Add("39","Калининградская область");
            items.Add("40","Калужская область");
            items.Add("41","Камчатский край");
            items.Add("9","Карачаево-Черкесская Республика");
            items.Add("42","Кемеровская область");
            items.Add("43","Кировская область");
            items.Add("44","Костромская область");
            items.Add("23","Краснодарский край");
            items.Add("24","Красноярский край");
            items.Add("45","Курганская область");
            items.Add("46","Курская область");
            items.Add("47","Ленинградская область");
            items.Add("48","Липецкая область");
            items.Add("49","Магаданская область");
            items.Add("50","Московская область");
            items.Add("51","Мурманская область");
            items.Add("83","Ненецкий автономный округ");
            items.Add("52","Нижегородская область");
            items.Add("53","Новгородская область");
            items.Add("54","Новосибирская область");
            items.Add("55","Омская область");
            items.Add("56","Оренбургская область");
            items.Add("57","Орловская область");
            items.Add("58","Пензенская область");
            items.Add("59","Пермский край");
            items.Add("25","Приморский край Владивосток");
            items.Add("60","Псковская область");
            items.Add("1","Республика Адыгея (Адыгея)");
            items.Add("4","Республика Алтай");
            items.Add("2","Республика Башкортостан");
            items.Add("3","Республика Бурятия");
            items.Add("5","Республика Дагестан");
            items.Add("6","Республика Ингушетия");
            items.Add("8","Республика Калмыкия");
            items.Add("10","Республика Карелия");
            items.Add("11","Республика Коми");
            items.Add("12","Республика Марий Эл");
            items.Add("13","Республика Мордовия");
            items.Add("14","Республика Саха (Якутия)");
            items.Add("15","Республика Северная Осетия — Алания");
            items.Add("16","Республика Татарстан (Татарстан)");
            items.Add("17","Республика Тыва");
            items.Add("19","Республика Хакасия");
            items.Add("61","Ростовская область");
            items.Add("62","Рязанская область");
            items.Add("63","Самарская область");
            items.Add("78","г. Санкт-Петербург");
            items.Add("64","Саратовская область");
            items.Add("65","Сахалинская область");
            items.Add("66","Свердловская область");
            items.Add("67","Смоленская область");
            items.Add("26","Ставропольский край");
            items.Add("68","Тамбовская область");
            items.Add("69","Тверская область");
            items.Add("70","Томская область");
            items.Add("71","Тульская область");
            items.Add("72","Тюменская область");
            items.Add("18","Удмуртская Республика");
            items.Add("73","Ульяновская область");
            items.Add("27","Хабаровский край");
            items.Add("86","Ханты-Мансийский автономный округ — Югра");
            items.Add("74","Челябинская область");
            items.Add("20","Чеченская Республика");
            items.Add("21","Чувашская Республика — Чувашия");
            items.Add("87","Чукотский автономный округ");
            items.Add("89","Ямало-Ненецкий автономный округ");
            items.Add("76","Ярославская область");
            items.Add("91","Республика Крым");
            items.Add("92","г. Севастополь");
        }

        /// <summary>
        /// Returns the name for an exact key match, otherwise null: "50" gives Московская область
        /// and "100" gives null. A null code makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public string GetRegionName(string code)
        {
            string result = null;
            // The key is checked first because the indexer would throw KeyNotFoundException for an
            // unknown code instead of leaving result null.
            if (items.ContainsKey(code))
            {
                result = items[code];
            }
            return result;
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so adding or removing entries through it
        /// changes what GetRegionName returns for this instance.
        /// </summary>
        public Dictionary<string,string> AllRegions
        {
            get { return items; }
        }
    }
}
