/*
 * Maps codes to Russian region names, returning the region name for a code given as text. The
 * constructor fills a private list with name and code pairs, and GetRegionName scans that list
 * linearly on each call. Codes are stored without leading zeros, so the lookup also accepts a
 * zero-padded two-character form of single-digit codes. Every KSFNalog instance builds its own
 * copy of the table, and nothing is cached or shared between instances.
 */
using System;
using System.Collections.Generic;

namespace Ru.TorvaTro.Nalog.Pdf
{
    public class KSFNalog
    {
        /// <summary>
        /// Lookup table of name and code pairs, filled only by the constructor and never changed
        /// afterwards. Because it is private and never handed out, callers can reach it only
        /// through GetRegionName.
        /// </summary>
        private List<KSFNalogItem> items = new List<KSFNalogItem>();

        /// <summary>
        /// Each entry is added name first, then code, matching the KSFNalogItem constructor's
        /// parameter order. Codes below 10 are written without a leading zero, for example "7"
        /// rather than "07". GetRegionName depends on this form when it pads one-character codes.
        /// </summary>
        public KSFNalog()
        {
            items.Add(new KSFNalogItem("Алтайский край", "22"));
            items.Add(new KSFNalogItem("Амурская область", "28"));
            items.Add(new KSFNalogItem("Архангельская область", "29"));
            items.Add(new KSFNalogItem("Астраханская область", "30"));
            items.Add(new KSFNalogItem("Байконур", "99"));
            items.Add(new KSFNalogItem("Белгородская область", "31"));
            items.Add(new KSFNalogItem("Брянская область", "32"));
            items.Add(new KSFNalogItem("Владимирская область", "33"));
            items.Add(new KSFNalogItem("Волгоградская область", "34"));
            items.Add(new KSFNalogItem("Вологодская область", "35"));
            items.Add(new KSFNalogItem("Воронежская область", "36"));
            items.Add(new KSFNalogItem("г. Москва", "77"));
            items.Add(new KSFNalogItem("Еврейская автономная область", "79"));
            items.Add(new KSFNalogItem("Забайкальский край", "75"));
            items.Add(new KSFNalogItem("Ивановская область", "37"));
            items.Add(new KSFNalogItem("Иркутская область", "38"));
            items.Add(new KSFNalogItem("Кабардино-Балкарская Республика", "7"));
            items.Add(new KSFNalogItem("Калининградская область", "39"));
            items.Add(new KSFNalogItem("Калужская область", "40"));
            items.Add(new KSFNalogItem("Камчатский край", "41"));
            items.Add(new KSFNalogItem("Карачаево-Черкесская Республика", "9"));
            items.Add(new KSFNalogItem("Кемеровская область", "42"));
            items.Add(new KSFNalogItem("Кировская область", "43"));
            items.Add(new KSFNalogItem("Костромская область", "44"));
            items.Add(new KSFNalogItem("Краснодарский край", "23"));
            items.Add(new KSFNalogItem("Красноярский край", "24"));
            items.Add(new KSFNalogItem("Курганская область", "45"));
            items.Add(new KSFNalogItem("Курская область", "46"));
            items.Add(new KSFNalogItem("Ленинградская область", "47"));
            items.Add(new KSFNalogItem("Липецкая область", "48"));
            items.Add(new KSFNalogItem("Магаданская область", "49"));
            items.Add(new KSFNalogItem("Московская область", "50"));
            items.Add(new KSFNalogItem("Мурманская область", "51"));
            items.Add(new KSFNalogItem("Ненецкий автономный округ", "83"));
            items.Add(new KSFNalogItem("Нижегородская область", "52"));
            items.Add(new KSFNalogItem("Новгородская область", "53"));
            items.Add(new KSFNalogItem("Новосибирская область", "54"));
            items.Add(new KSFNalogItem("Омская область", "55"));
            items.Add(new KSFNalogItem("Оренбургская область", "56"));
            items.Add(new KSFNalogItem("Орловская область", "57"));
            items.Add(new KSFNalogItem("Пензенская область", "58"));
            items.Add(new KSFNalogItem("Пермский край", "59"));
            items.Add(new KSFNalogItem("Приморский край", "25"));
            items.Add(new KSFNalogItem("Псковская область", "60"));
            items.Add(new KSFNalogItem("Республика Адыгея (Адыгея)", "1"));
            items.Add(new KSFNalogItem("Республика Алтай", "4"));
            items.Add(new KSFNalogItem("Республика Башкортостан", "2"));
            items.Add(new KSFNalogItem("Республика Бурятия", "3"));
            items.Add(new KSFNalogItem("Республика Дагестан", "5"));
            items.Add(new KSFNalogItem("Республика Ингушетия", "6"));
            items.Add(new KSFNalogItem("Республика Калмыкия", "8"));
            items.Add(new KSFNalogItem("Республика Карелия", "10"));
            items.Add(new KSFNalogItem("Республика Коми", "11"));
            items.Add(new KSFNalogItem("Республика Марий Эл", "12"));
            items.Add(new KSFNalogItem("Республика Мордовия", "13"));
            items.Add(new KSFNalogItem("Республика Саха (Якутия)", "14"));
            items.Add(new KSFNalogItem("Республика Северная Осетия — Алания", "15"));
            items.Add(new KSFNalogItem("Республика Татарстан (Татарстан)", "16"));
            items.Add(new KSFNalogItem("Республика Тыва", "17"));
            items.Add(new KSFNalogItem("Республика Хакасия", "19"));
            items.Add(new KSFNalogItem("Ростовская область", "61"));
            items.Add(new KSFNalogItem("Рязанская область", "62"));
            items.Add(new KSFNalogItem("Самарская область", "63"));
            items.Add(new KSFNalogItem("г. Санкт-Петербург", "78"));
            items.Add(new KSFNalogItem("Саратовская область", "64"));
            items.Add(new KSFNalogItem("Сахалинская область", "65"));
            items.Add(new KSFNalogItem("Свердловская область", "66"));
            items.Add(new KSFNalogItem("Смоленская область", "67"));
            items.Add(new KSFNalogItem("Ставропольский край", "26"));
            items.Add(new KSFNalogItem("Тамбовская область", "68"));
            items.Add(new KSFNalogItem("Тверская область", "69"));
            items.Add(new KSFNalogItem("Томская область", "70"));
            items.Add(new KSFNalogItem("Тульская область", "71"));
            items.Add(new KSFNalogItem("Тюменская область", "72"));
            items.Add(new KSFNalogItem("Удмуртская Республика", "18"));
            items.Add(new KSFNalogItem("Ульяновская область", "73"));
            items.Add(new KSFNalogItem("Хабаровский край", "27"));
            items.Add(new KSFNalogItem("Ханты-Мансийский автономный округ — Югра", "86"));
            items.Add(new KSFNalogItem("Челябинская область", "74"));
            items.Add(new KSFNalogItem("Чеченская Республика", "20"));
            items.Add(new KSFNalogItem("Чувашская Республика — Чувашия", "21"));
            items.Add(new KSFNalogItem("Чукотский автономный округ", "87"));
            items.Add(new KSFNalogItem("Ямало-Ненецкий автономный округ", "89"));
            items.Add(new KSFNalogItem("Ярославская область", "76"));

            // These two entries sit after the alphabetical run. Their position matters only if a
            // code were ever repeated, because the lookup returns the first match in insertion
            // order.
            items.Add(new KSFNalogItem("Республика Крым", "91"));
            items.Add(new KSFNalogItem("г. Севастополь", "92"));
        }

        /// <summary>
        /// Walks the list in insertion order and returns the name of the first entry whose code
        /// matches. For example, "07" and "7" both return "Кабардино-Балкарская Республика", and
        /// "22" returns "Алтайский край". When nothing matches, including for null, whose
        /// comparison with any entry's code is non-zero, it returns String.Empty rather than null.
        /// Callers therefore have to test for an empty result.
        /// </summary>
        public string GetRegionName(string code)
        {
            foreach (KSFNalogItem item in items)
            {
                // Only a one-character stored code gets a "0" prefix here, so "1" also matches
                // "01". Padding goes no further, so "001" matches nothing. The comparison ignores
                // case, which has no effect on digit-only codes.
                if (item.Code.Length == 1 && String.Compare("0" + item.Code, code, true) == 0)
                    return item.Name;
                // Also handles an exact match, so unpadded input such as "1" still finds its
                // entry.
                if (String.Compare(item.Code, code, true) == 0)
                    return item.Name;
            }
            return String.Empty;
        }
    }

    /// <summary>
    /// Simple name and code pair. Its properties have public setters, so an instance's values can
    /// change after construction.
    /// </summary>
    public class KSFNalogItem
    {
        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Takes the name before the code, which is the reverse of the property declaration order.
        /// Swapping the arguments would store the name as the code, and lookups for that entry
        /// would then fail.
        /// </summary>
        public KSFNalogItem(string name, string code) {
            Code = code;
            Name = name;
        }
    }
}
