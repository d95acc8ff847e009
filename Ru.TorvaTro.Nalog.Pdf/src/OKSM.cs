/*
 * Holds a fixed table of countries and territories, with Russian names and several letter and
 * number codes for each, and looks up a name by code. The constructor fills one private list with
 * 251 OksmItem entries in a set order, and nothing in this class adds, removes or changes entries
 * afterwards. GetShortName matches the caller's text against each entry's Code, and
 * GetShortNameBy2Letter matches it against A2. Both walk the list from the start, compare without
 * regard to letter case and return the first matching entry's ShortName. Neither reports failure
 * except by returning string.Empty.
 */
using System.Collections.Generic;

namespace Ru.TorvaTro.Nalog.Pdf
{
    /// <summary>
    /// Each instance builds its own copy of the table, because the list is an instance field filled
    /// in the constructor rather than a static one. Creating many OKSM objects repeats all 251
    /// allocations each time, while the two lookups only read the list and never change it.
    /// </summary>
    public class OKSM
    {
        /// <summary>
        /// This list is the only storage the lookups use, and its order is the search order, so
        /// when two entries share a key the earlier one wins. It is private and never handed out,
        /// so only the constructor below fills it.
        /// </summary>
        List<OksmItem> items = new List<OksmItem>();
        
        /// <summary>
        /// Builds the table by appending entries one at a time, with no check for duplicate keys or
        /// for the format of any value. Each call passes five strings: an uppercase name, a longer
        /// formal name that is sometimes empty, a two-letter code, a three-letter code and a number
        /// written as text. Which of these OksmItem stores in Code, A2 and ShortName is decided by
        /// its own constructor, not here.
        /// </summary>
        public OKSM()
        {
            // First entry. The entries below are roughly alphabetical by Russian name, but neither
            // lookup relies on that, since both scan every entry in turn rather than searching by
            // halves.
            items.Add( new OksmItem( "АБХАЗИЯ", "Республика Абхазия", "AB", "ABH", "895" ) );
            // An empty second argument marks an entry with no longer formal name. It is passed as
            // an empty string rather than null.
            items.Add( new OksmItem( "АВСТРАЛИЯ", "", "AU", "AUS", "36" ) );
            items.Add( new OksmItem( "АВСТРИЯ", "Австрийская Республика", "AT", "AUT", "40" ) );
            items.Add( new OksmItem( "АЗЕРБАЙДЖАН", "Республика Азербайджан", "AZ", "AZE", "31" ) );
            // Numbers are written without leading zeros, here "8" rather than a three-digit form.
            // The lookups compare text, not numbers, so a key held in this form does not match
            // "008", even though both denote eight.
            items.Add( new OksmItem( "АЛБАНИЯ", "Республика Албания", "AL", "ALB", "8" ) );
            items.Add( new OksmItem( "АЛЖИР", "Алжирская Народная Демократическая Республика", "DZ", "DZA", "12" ) );
            items.Add( new OksmItem( "АМЕРИКАНСКОЕ САМОА", "", "AS", "ASM", "16" ) );
            items.Add( new OksmItem( "АНГИЛЬЯ", "", "AI", "AIA", "660" ) );
            items.Add( new OksmItem( "АНГОЛА", "Республика Ангола", "AO", "AGO", "24" ) );
            items.Add( new OksmItem( "АНДОРРА", "Княжество Андорра", "AD", "AND", "20" ) );
            items.Add( new OksmItem( "АНТАРКТИДА", "", "AQ", "ATA", "10" ) );
            items.Add( new OksmItem( "АНТИГУА И БАРБУДА", "", "AG", "ATG", "28" ) );
            items.Add( new OksmItem( "АРГЕНТИНА", "Аргентинская Республика", "AR", "ARG", "32" ) );
            items.Add( new OksmItem( "АРМЕНИЯ", "Республика Армения", "AM", "ARM", "51" ) );
            items.Add( new OksmItem( "АРУБА", "", "AW", "ABW", "533" ) );
            items.Add( new OksmItem( "АФГАНИСТАН", "Переходное Исламское Государство Афганистан", "AF", "AFG", "4" ) );
            items.Add( new OksmItem( "БАГАМЫ", "Содружество Багамы", "BS", "BHS", "44" ) );
            items.Add( new OksmItem( "БАНГЛАДЕШ", "Народная Республика Бангладеш", "BD", "BGD", "50" ) );
            items.Add( new OksmItem( "БАРБАДОС", "", "BB", "BRB", "52" ) );
            items.Add( new OksmItem( "БАХРЕЙН", "Королевство Бахрейн", "BH", "BHR", "48" ) );
            items.Add( new OksmItem( "БЕЛАРУСЬ", "Республика Беларусь", "BY", "BLR", "112" ) );
            items.Add( new OksmItem( "БЕЛИЗ", "", "BZ", "BLZ", "84" ) );
            items.Add( new OksmItem( "БЕЛЬГИЯ", "Королевство Бельгии", "BE", "BEL", "56" ) );
            items.Add( new OksmItem( "БЕНИН", "Республика Бенин", "BJ", "BEN", "204" ) );
            items.Add( new OksmItem( "БЕРМУДЫ", "", "BM", "BMU", "60" ) );
            items.Add( new OksmItem( "БОЛГАРИЯ", "Республика Болгария", "BG", "BGR", "100" ) );
            // The name itself contains a comma, as several others below do, so any code that joins
            // or splits these names on commas would cut this entry in two.
            items.Add( new OksmItem( "БОЛИВИЯ, МНОГОНАЦИОНАЛЬНОЕ ГОСУДАРСТВО", "Многонациональное Государство Боливия", "BO", "BOL", "68" ) );
            items.Add( new OksmItem( "БОНЭЙР, СИНТ-ЭСТАТИУС И САБА", "", "BQ", "BES", "535" ) );
            items.Add( new OksmItem( "БОСНИЯ И ГЕРЦЕГОВИНА", "", "BA", "BIH", "70" ) );
            items.Add( new OksmItem( "БОТСВАНА", "Республика Ботсвана", "BW", "BWA", "72" ) );
            items.Add( new OksmItem( "БРАЗИЛИЯ", "Федеративная Республика Бразилия", "BR", "BRA", "76" ) );
            items.Add( new OksmItem( "БРИТАНСКАЯ ТЕРРИТОРИЯ В ИНДИЙСКОМ ОКЕАНЕ", "", "IO", "IOT", "86" ) );
            items.Add( new OksmItem( "БРУНЕЙ-ДАРУССАЛАМ", "", "BN", "BRN", "96" ) );
            items.Add( new OksmItem( "БУРКИНА-ФАСО", "", "BF", "BFA", "854" ) );
            items.Add( new OksmItem( "БУРУНДИ", "Республика Бурунди", "BI", "BDI", "108" ) );
            items.Add( new OksmItem( "БУТАН", "Королевство Бутан", "BT", "BTN", "64" ) );
            items.Add( new OksmItem( "ВАНУАТУ", "Республика Вануату", "VU", "VUT", "548" ) );
            items.Add( new OksmItem( "ВЕНГРИЯ", "", "HU", "HUN", "348" ) );
            items.Add( new OksmItem( "ВЕНЕСУЭЛА БОЛИВАРИАНСКАЯ РЕСПУБЛИКА", "Боливарианская Республика Венесуэла", "VE", "VEN", "862" ) );
            items.Add( new OksmItem( "ВИРГИНСКИЕ ОСТРОВА, БРИТАНСКИЕ", "Британские Виргинские острова", "VG", "VGB", "92" ) );
            items.Add( new OksmItem( "ВИРГИНСКИЕ ОСТРОВА, США", "Виргинские острова Соединенных Штатов", "VI", "VIR", "850" ) );
            // This entry sits among names beginning with В although its own name begins with Т.
            // Its position affects nothing but how soon a scan reaches it.
            items.Add( new OksmItem( "ТИМОР-ЛЕСТЕ", "Демократическая Республика Тимор-Лесте", "TL", "TLS", "626" ) );
            items.Add( new OksmItem( "ВЬЕТНАМ", "Социалистическая Республика Вьетнам", "VN", "VNM", "704" ) );
            items.Add( new OksmItem( "ГАБОН", "Габонская Республика", "GA", "GAB", "266" ) );
            items.Add( new OksmItem( "ГАИТИ", "Республика Гаити", "HT", "HTI", "332" ) );
            items.Add( new OksmItem( "ГАЙАНА", "Республика Гайана", "GY", "GUY", "328" ) );
            items.Add( new OksmItem( "ГАМБИЯ", "Республика Гамбия", "GM", "GMB", "270" ) );
            items.Add( new OksmItem( "ГАНА", "Республика Гана", "GH", "GHA", "288" ) );
            items.Add( new OksmItem( "ГВАДЕЛУПА", "", "GP", "GLP", "312" ) );
            items.Add( new OksmItem( "ГВАТЕМАЛА", "Республика Гватемала", "GT", "GTM", "320" ) );
            items.Add( new OksmItem( "ГВИНЕЯ", "Гвинейская Республика", "GN", "GIN", "324" ) );
            items.Add( new OksmItem( "ГВИНЕЯ-БИСАУ", "Республика Гвинея-Бисау", "GW", "GNB", "624" ) );
            items.Add( new OksmItem( "ГЕРМАНИЯ", "Федеративная Республика Германия", "DE", "DEU", "276" ) );
            items.Add( new OksmItem( "ГЕРНСИ", "", "GG", "GGY", "831" ) );
            items.Add( new OksmItem( "ГИБРАЛТАР", "", "GI", "GIB", "292" ) );
            items.Add( new OksmItem( "ГОНДУРАС", "Республика Гондурас", "HN", "HND", "340" ) );
            items.Add( new OksmItem( "ГОНКОНГ", "Специальный административный регион Китая Гонконг", "HK", "HKG", "344" ) );
            items.Add( new OksmItem( "ГРЕНАДА", "", "GD", "GRD", "308" ) );
            items.Add( new OksmItem( "ГРЕНЛАНДИЯ", "", "GL", "GRL", "304" ) );
            items.Add( new OksmItem( "ГРЕЦИЯ", "Греческая Республика", "GR", "GRC", "300" ) );
            items.Add( new OksmItem( "ГРУЗИЯ", "", "GE", "GEO", "268" ) );
            items.Add( new OksmItem( "ГУАМ", "", "GU", "GUM", "316" ) );
            items.Add( new OksmItem( "ДАНИЯ", "Королевство Дания", "DK", "DNK", "208" ) );
            items.Add( new OksmItem( "ДЖЕРСИ", "", "JE", "JEY", "832" ) );
            items.Add( new OksmItem( "ДЖИБУТИ", "Республика Джибути", "DJ", "DJI", "262" ) );
            items.Add( new OksmItem( "ДОМИНИКА", "Содружество Доминики", "DM", "DMA", "212" ) );
            items.Add( new OksmItem( "ДОМИНИКАНСКАЯ РЕСПУБЛИКА", "", "DO", "DOM", "214" ) );
            items.Add( new OksmItem( "ЕГИПЕТ", "Арабская Республика Египет", "EG", "EGY", "818" ) );
            items.Add( new OksmItem( "ЗАМБИЯ", "Республика Замбия", "ZM", "ZMB", "894" ) );
            items.Add( new OksmItem( "ЗАПАДНАЯ САХАРА", "", "EH", "ESH", "732" ) );
            items.Add( new OksmItem( "ЗИМБАБВЕ", "Республика Зимбабве", "ZW", "ZWE", "716" ) );
            items.Add( new OksmItem( "ИЗРАИЛЬ", "Государство Израиль", "IL", "ISR", "376" ) );
            items.Add( new OksmItem( "ИНДИЯ", "Республика Индия", "IN", "IND", "356" ) );
            items.Add( new OksmItem( "ИНДОНЕЗИЯ", "Республика Индонезия", "ID", "IDN", "360" ) );
            items.Add( new OksmItem( "ИОРДАНИЯ", "Иорданское Хашимитское Королевство", "JO", "JOR", "400" ) );
            items.Add( new OksmItem( "ИРАК", "Республика Ирак", "IQ", "IRQ", "368" ) );
            items.Add( new OksmItem( "ИРАН, ИСЛАМСКАЯ РЕСПУБЛИКА", "Исламская Республика Иран", "IR", "IRN", "364" ) );
            items.Add( new OksmItem( "ИРЛАНДИЯ", "", "IE", "IRL", "372" ) );
            items.Add( new OksmItem( "ИСЛАНДИЯ", "Республика Исландия", "IS", "ISL", "352" ) );
            items.Add( new OksmItem( "ИСПАНИЯ", "Королевство Испания", "ES", "ESP", "724" ) );
            items.Add( new OksmItem( "ИТАЛИЯ", "Итальянская Республика", "IT", "ITA", "380" ) );
            items.Add( new OksmItem( "ЙЕМЕН", "Йеменская Республика", "YE", "YEM", "887" ) );
            items.Add( new OksmItem( "КАБО-ВЕРДЕ", "Республика Кабо-Верде", "CV", "CPV", "132" ) );
            items.Add( new OksmItem( "КАЗАХСТАН", "Республика Казахстан", "KZ", "KAZ", "398" ) );
            items.Add( new OksmItem( "КАМБОДЖА", "Королевство Камбоджа", "KH", "KHM", "116" ) );
            items.Add( new OksmItem( "КАМЕРУН", "Республика Камерун", "CM", "CMR", "120" ) );
            items.Add( new OksmItem( "КАНАДА", "", "CA", "CAN", "124" ) );
            items.Add( new OksmItem( "КАТАР", "Государство Катар", "QA", "QAT", "634" ) );
            items.Add( new OksmItem( "КЕНИЯ", "Республика Кения", "KE", "KEN", "404" ) );
            items.Add( new OksmItem( "КИПР", "Республика Кипр", "CY", "CYP", "196" ) );
            items.Add( new OksmItem( "КИРГИЗИЯ", "Киргизская Республика", "KG", "KGZ", "417" ) );
            items.Add( new OksmItem( "КИРИБАТИ", "Республика Кирибати", "KI", "KIR", "296" ) );
            items.Add( new OksmItem( "КИТАЙ", "Китайская Народная Республика", "CN", "CHN", "156" ) );
            items.Add( new OksmItem( "КОКОСОВЫЕ (КИЛИНГ) ОСТРОВА", "", "CC", "CCK", "166" ) );
            items.Add( new OksmItem( "КОЛУМБИЯ", "Республика Колумбия", "CO", "COL", "170" ) );
            items.Add( new OksmItem( "КОМОРЫ", "Союз Коморы", "KM", "COM", "174" ) );
            items.Add( new OksmItem( "КОНГО", "Республика Конго", "CG", "COG", "178" ) );
            items.Add( new OksmItem( "КОНГО, ДЕМОКРАТИЧЕСКАЯ РЕСПУБЛИКА", "", "CD", "COD", "180" ) );
            items.Add( new OksmItem( "КОРЕЯ, НАРОДНО-ДЕМОКРАТИЧЕСКАЯ РЕСПУБЛИКА", "Корейская Народно-Демократическая Республика", "KP", "PRK", "408" ) );
            items.Add( new OksmItem( "КОРЕЯ, РЕСПУБЛИКА", "Республика Корея", "KR", "KOR", "410" ) );
            items.Add( new OksmItem( "КОСТА-РИКА", "Республика Коста-Рика", "CR", "CRI", "188" ) );
            // The name uses a typographic right quote ’, not an ASCII apostrophe, so a text search
            // for the name typed with ' will not find it.
            items.Add( new OksmItem( "КОТ Д’ИВУАР", "Республика Кот д’Ивуар", "CI", "CIV", "384" ) );
            items.Add( new OksmItem( "КУБА", "Республика Куба", "CU", "CUB", "192" ) );
            items.Add( new OksmItem( "КУВЕЙТ", "Государство Кувейт", "KW", "KWT", "414" ) );
            items.Add( new OksmItem( "КЮРАСАО", "", "CW", "CUW", "531" ) );
            items.Add( new OksmItem( "ЛАОССКАЯ НАРОДНО-ДЕМОКРАТИЧЕСКАЯ РЕСПУБЛИКА", "", "LA", "LAO", "418" ) );
            items.Add( new OksmItem( "ЛАТВИЯ", "Латвийская Республика", "LV", "LVA", "428" ) );
            items.Add( new OksmItem( "ЛЕСОТО", "Королевство Лесото", "LS", "LSO", "426" ) );
            items.Add( new OksmItem( "ЛИБЕРИЯ", "Республика Либерия", "LR", "LBR", "430" ) );
            items.Add( new OksmItem( "ЛИВАН", "Ливанская Республика", "LB", "LBN", "422" ) );
            items.Add( new OksmItem( "ЛИВИЯ", "Ливия", "LY", "LBY", "434" ) );
            items.Add( new OksmItem( "ЛИТВА", "Литовская Республика", "LT", "LTU", "440" ) );
            items.Add( new OksmItem( "ЛИХТЕНШТЕЙН", "Княжество Лихтенштейн", "LI", "LIE", "438" ) );
            items.Add( new OksmItem( "ЛЮКСЕМБУРГ", "Великое Герцогство Люксембург", "LU", "LUX", "442" ) );
            items.Add( new OksmItem( "МАВРИКИЙ", "Республика Маврикий", "MU", "MUS", "480" ) );
            items.Add( new OksmItem( "МАВРИТАНИЯ", "Исламская Республика Мавритания", "MR", "MRT", "478" ) );
            items.Add( new OksmItem( "МАДАГАСКАР", "Республика Мадагаскар", "MG", "MDG", "450" ) );
            items.Add( new OksmItem( "МАЙОТТА", "", "YT", "MYT", "175" ) );
            items.Add( new OksmItem( "МАКАО", "Специальный административный регион Китая Макао", "MO", "MAC", "446" ) );
            // The "[2]" is part of the name string as written, not markup, and nothing in this
            // class strips it.
            items.Add( new OksmItem( "РЕСПУБЛИКА МАКЕДОНИЯ[2]", "", "MK", "MKD", "807" ) );
            items.Add( new OksmItem( "МАЛАВИ", "Республика Малави", "MW", "MWI", "454" ) );
            items.Add( new OksmItem( "МАЛАЙЗИЯ", "", "MY", "MYS", "458" ) );
            items.Add( new OksmItem( "МАЛИ", "Республика Мали", "ML", "MLI", "466" ) );
            items.Add( new OksmItem( "МАЛЫЕ ТИХООКЕАНСКИЕ ОТДАЛЕННЫЕ ОСТРОВА СОЕДИНЕННЫХ ШТАТОВ", "", "UM", "UMI", "581" ) );
            items.Add( new OksmItem( "МАЛЬДИВЫ", "Мальдивская Республика", "MV", "MDV", "462" ) );
            items.Add( new OksmItem( "МАЛЬТА", "Республика Мальта", "MT", "MLT", "470" ) );
            items.Add( new OksmItem( "МАРОККО", "Королевство Марокко", "MA", "MAR", "504" ) );
            items.Add( new OksmItem( "МАРТИНИКА", "", "MQ", "MTQ", "474" ) );
            items.Add( new OksmItem( "МАРШАЛЛОВЫ ОСТРОВА", "Республика Маршалловы Острова", "MH", "MHL", "584" ) );
            items.Add( new OksmItem( "МЕКСИКА", "Мексиканские Соединенные Штаты", "MX", "MEX", "484" ) );
            items.Add( new OksmItem( "МИКРОНЕЗИЯ, ФЕДЕРАТИВНЫЕ ШТАТЫ", "Федеративные Штаты Микронезии", "FM", "FSM", "583" ) );
            items.Add( new OksmItem( "МОЗАМБИК", "Республика Мозамбик", "MZ", "MOZ", "508" ) );
            items.Add( new OksmItem( "МОЛДОВА, РЕСПУБЛИКА", "Республика Молдова", "MD", "MDA", "498" ) );
            items.Add( new OksmItem( "МОНАКО", "Княжество Монако", "MC", "MCO", "492" ) );
            items.Add( new OksmItem( "МОНГОЛИЯ", "", "MN", "MNG", "496" ) );
            items.Add( new OksmItem( "МОНТСЕРРАТ", "", "MS", "MSR", "500" ) );
            items.Add( new OksmItem( "МЬЯНМА", "Республика Союза Мьянма", "MM", "MMR", "104" ) );
            items.Add( new OksmItem( "НАМИБИЯ", "Республика Намибия", "NA", "NAM", "516" ) );
            items.Add( new OksmItem( "НАУРУ", "Республика Науру", "NR", "NRU", "520" ) );
            items.Add( new OksmItem( "НЕПАЛ", "Федеративная Демократическая Республика Непал", "NP", "NPL", "524" ) );
            items.Add( new OksmItem( "НИГЕР", "Республика Нигер", "NE", "NER", "562" ) );
            items.Add( new OksmItem( "НИГЕРИЯ", "Федеративная Республика Нигерия", "NG", "NGA", "566" ) );
            items.Add( new OksmItem( "НИДЕРЛАНДЫ", "Королевство Нидерландов", "NL", "NLD", "528" ) );
            items.Add( new OksmItem( "НИКАРАГУА", "Республика Никарагуа", "NI", "NIC", "558" ) );
            items.Add( new OksmItem( "НИУЭ", "Ниуэ", "NU", "NIU", "570" ) );
            items.Add( new OksmItem( "НОВАЯ ЗЕЛАНДИЯ", "", "NZ", "NZL", "554" ) );
            items.Add( new OksmItem( "НОВАЯ КАЛЕДОНИЯ", "", "NC", "NCL", "540" ) );
            items.Add( new OksmItem( "НОРВЕГИЯ", "Королевство Норвегия", "NO", "NOR", "578" ) );
            items.Add( new OksmItem( "ОБЪЕДИНЕННЫЕ АРАБСКИЕ ЭМИРАТЫ", "", "AE", "ARE", "784" ) );
            items.Add( new OksmItem( "ОМАН", "Султанат Оман", "OM", "OMN", "512" ) );
            items.Add( new OksmItem( "ОСТРОВА КАЙМАН", "", "KY", "CYM", "136" ) );
            items.Add( new OksmItem( "ОСТРОВА КУКА", "", "CK", "COK", "184" ) );
            items.Add( new OksmItem( "ОСТРОВА ТЕРКС И КАЙКОС", "", "TC", "TCA", "796" ) );
            items.Add( new OksmItem( "ОСТРОВ БУВЕ", "", "BV", "BVT", "74" ) );
            items.Add( new OksmItem( "ОСТРОВ МЭН", "", "IM", "IMN", "833" ) );
            items.Add( new OksmItem( "ОСТРОВ НОРФОЛК", "", "NF", "NFK", "574" ) );
            items.Add( new OksmItem( "ОСТРОВ РОЖДЕСТВА", "", "CX", "CXR", "162" ) );
            items.Add( new OksmItem( "ОСТРОВ ХЕРД И ОСТРОВА МАКДОНАЛЬД", "", "HM", "HMD", "334" ) );
            items.Add( new OksmItem( "ПАКИСТАН", "Исламская Республика Пакистан", "PK", "PAK", "586" ) );
            items.Add( new OksmItem( "ПАЛАУ", "Республика Палау", "PW", "PLW", "585" ) );
            items.Add( new OksmItem( "ПАЛЕСТИНСКАЯ ТЕРРИТОРИЯ, ОККУПИРОВАННАЯ", "Оккупированная Палестинская территория", "PS", "PSE", "275" ) );
            items.Add( new OksmItem( "ПАНАМА", "Республика Панама", "PA", "PAN", "591" ) );
            items.Add( new OksmItem( "ПАПСКИЙ ПРЕСТОЛ (ГОСУДАРСТВО\u00A0— ГОРОД ВАТИКАН)", "", "VA", "VAT", "336" ) );
            items.Add( new OksmItem( "ПАПУА-НОВАЯ ГВИНЕЯ", "", "PG", "PNG", "598" ) );
            items.Add( new OksmItem( "ПАРАГВАЙ", "Республика Парагвай", "PY", "PRY", "600" ) );
            items.Add( new OksmItem( "ПЕРУ", "Республика Перу", "PE", "PER", "604" ) );
            items.Add( new OksmItem( "ПИТКЕРН", "", "PN", "PCN", "612" ) );
            items.Add( new OksmItem( "ПОЛЬША", "Республика Польша", "PL", "POL", "616" ) );
            items.Add( new OksmItem( "ПОРТУГАЛИЯ", "Португальская Республика", "PT", "PRT", "620" ) );
            items.Add( new OksmItem( "ПУЭРТО-РИКО", "", "PR", "PRI", "630" ) );
            items.Add( new OksmItem( "РЕЮНЬОН", "", "RE", "REU", "638" ) );
            items.Add( new OksmItem( "РОССИЯ", "Российская Федерация", "RU", "RUS", "643" ) );
            items.Add( new OksmItem( "РУАНДА", "Руандийская Республика", "RW", "RWA", "646" ) );
            items.Add( new OksmItem( "РУМЫНИЯ", "", "RO", "ROU", "642" ) );
            items.Add( new OksmItem( "САМОА", "Независимое Государство Самоа", "WS", "WSM", "882" ) );
            items.Add( new OksmItem( "САН-МАРИНО", "Республика Сан-Марино", "SM", "SMR", "674" ) );
            items.Add( new OksmItem( "САН-ТОМЕ И ПРИНСИПИ", "Демократическая Республика Сан-Томе и Принсипи", "ST", "STP", "678" ) );
            items.Add( new OksmItem( "САУДОВСКАЯ АРАВИЯ", "Королевство Саудовская Аравия", "SA", "SAU", "682" ) );
            items.Add( new OksmItem( "СВАЗИЛЕНД", "Королевство Свазиленд", "SZ", "SWZ", "748" ) );
            items.Add( new OksmItem( "СВЯТАЯ ЕЛЕНА, ОСТРОВ ВОЗНЕСЕНИЯ, ТРИСТАН-ДА-КУНЬЯ", "", "SH", "SHN", "654" ) );
            items.Add( new OksmItem( "СЕВЕРНЫЕ МАРИАНСКИЕ ОСТРОВА", "Содружество Северных Марианских островов", "MP", "MNP", "580" ) );
            items.Add( new OksmItem( "СЕЙШЕЛЫ", "Республика Сейшелы", "SC", "SYC", "690" ) );
            items.Add( new OksmItem( "СЕН-БАРТЕЛЕМИ", "", "BL", "BLM", "652" ) );
            items.Add( new OksmItem( "СЕН-МАРТЕН", "", "MF", "MAF", "663" ) );
            // The text in parentheses is lowercase, unlike the all-uppercase names around it. The
            // lookups ignore case only when matching keys, not in the names they return.
            items.Add( new OksmItem( "СЕН-МАРТЕН (нидерландская часть)", "", "SX", "SXM", "534" ) );
            items.Add( new OksmItem( "СЕНЕГАЛ", "Республика Сенегал", "SN", "SEN", "686" ) );
            items.Add( new OksmItem( "СЕНТ-ВИНСЕНТ И ГРЕНАДИНЫ", "", "VC", "VCT", "670" ) );
            items.Add( new OksmItem( "СЕНТ-КИТС И НЕВИС", "", "KN", "KNA", "659" ) );
            items.Add( new OksmItem( "СЕНТ-ЛЮСИЯ", "", "LC", "LCA", "662" ) );
            items.Add( new OksmItem( "СЕН-ПЬЕР И МИКЕЛОН", "", "PM", "SPM", "666" ) );
            items.Add( new OksmItem( "СЕРБИЯ", "Республика Сербия", "RS", "SRB", "688" ) );
            items.Add( new OksmItem( "СИНГАПУР", "Республика Сингапур", "SG", "SGP", "702" ) );
            items.Add( new OksmItem( "СИРИЙСКАЯ АРАБСКАЯ РЕСПУБЛИКА", "", "SY", "SYR", "760" ) );
            items.Add( new OksmItem( "СЛОВАКИЯ", "Словацкая Республика", "SK", "SVK", "703" ) );
            items.Add( new OksmItem( "СЛОВЕНИЯ", "Республика Словения", "SI", "SVN", "705" ) );
            items.Add( new OksmItem( "СОЕДИНЕННОЕ КОРОЛЕВСТВО", "Соединенное Королевство Великобритании и Северной Ирландии", "GB", "GBR", "826" ) );
            items.Add( new OksmItem( "СОЕДИНЕННЫЕ ШТАТЫ", "Соединенные Штаты Америки", "US", "USA", "840" ) );
            items.Add( new OksmItem( "СОЛОМОНОВЫ ОСТРОВА", "", "SB", "SLB", "90" ) );
            items.Add( new OksmItem( "СОМАЛИ", "Сомалийская Республика", "SO", "SOM", "706" ) );
            items.Add( new OksmItem( "СУДАН", "Республика Судан", "SD", "SDN", "729" ) );
            items.Add( new OksmItem( "СУРИНАМ", "Республика Суринам", "SR", "SUR", "740" ) );
            items.Add( new OksmItem( "СЬЕРРА-ЛЕОНЕ", "Республика Сьерра-Леоне", "SL", "SLE", "694" ) );
            items.Add( new OksmItem( "ТАДЖИКИСТАН", "Республика Таджикистан", "TJ", "TJK", "762" ) );
            items.Add( new OksmItem( "ТАИЛАНД", "Королевство Таиланд", "TH", "THA", "764" ) );
            items.Add( new OksmItem( "ТАЙВАНЬ (КИТАЙ)", "", "TW", "TWN", "158" ) );
            items.Add( new OksmItem( "ТАНЗАНИЯ, ОБЪЕДИНЕННАЯ РЕСПУБЛИКА", "Объединенная Республика Танзания", "TZ", "TZA", "834" ) );
            items.Add( new OksmItem( "ТОГО", "Тоголезская Республика", "TG", "TGO", "768" ) );
            items.Add( new OksmItem( "ТОКЕЛАУ", "", "TK", "TKL", "772" ) );
            items.Add( new OksmItem( "ТОНГА", "Королевство Тонга", "TO", "TON", "776" ) );
            items.Add( new OksmItem( "ТРИНИДАД И ТОБАГО", "Республика Тринидад и Тобаго", "TT", "TTO", "780" ) );
            items.Add( new OksmItem( "ТУВАЛУ", "", "TV", "TUV", "798" ) );
            items.Add( new OksmItem( "ТУНИС", "Тунисская Республика", "TN", "TUN", "788" ) );
            items.Add( new OksmItem( "ТУРКМЕНИЯ", "Туркменистан", "TM", "TKM", "795" ) );
            items.Add( new OksmItem( "ТУРЦИЯ", "Турецкая Республика", "TR", "TUR", "792" ) );
            items.Add( new OksmItem( "УГАНДА", "Республика Уганда", "UG", "UGA", "800" ) );
            items.Add( new OksmItem( "УЗБЕКИСТАН", "Республика Узбекистан", "UZ", "UZB", "860" ) );
            items.Add( new OksmItem( "УКРАИНА", "", "UA", "UKR", "804" ) );
            items.Add( new OksmItem( "УОЛЛИС И ФУТУНА", "", "WF", "WLF", "876" ) );
            items.Add( new OksmItem( "УРУГВАЙ", "Восточная Республика Уругвай", "UY", "URY", "858" ) );
            items.Add( new OksmItem( "ФАРЕРСКИЕ ОСТРОВА", "", "FO", "FRO", "234" ) );
            items.Add( new OksmItem( "ФИДЖИ", "Республика Фиджи", "FJ", "FJI", "242" ) );
            items.Add( new OksmItem( "ФИЛИППИНЫ", "Республика Филиппины", "PH", "PHL", "608" ) );
            items.Add( new OksmItem( "ФИНЛЯНДИЯ", "Финляндская Республика", "FI", "FIN", "246" ) );
            items.Add( new OksmItem( "ФОЛКЛЕНДСКИЕ ОСТРОВА (МАЛЬВИНСКИЕ)", "", "FK", "FLK", "238" ) );
            items.Add( new OksmItem( "ФРАНЦИЯ", "Французская Республика", "FR", "FRA", "250" ) );
            items.Add( new OksmItem( "ФРАНЦУЗСКАЯ ГВИАНА", "", "GF", "GUF", "254" ) );
            items.Add( new OksmItem( "ФРАНЦУЗСКАЯ ПОЛИНЕЗИЯ", "", "PF", "PYF", "258" ) );
            items.Add( new OksmItem( "ФРАНЦУЗСКИЕ ЮЖНЫЕ ТЕРРИТОРИИ", "", "TF", "ATF", "260" ) );
            items.Add( new OksmItem( "ХОРВАТИЯ", "Республика Хорватия", "HR", "HRV", "191" ) );
            items.Add( new OksmItem( "ЦЕНТРАЛЬНО-АФРИКАНСКАЯ РЕСПУБЛИКА", "", "CF", "CAF", "140" ) );
            items.Add( new OksmItem( "ЧАД", "Республика Чад", "TD", "TCD", "148" ) );
            items.Add( new OksmItem( "ЧЕРНОГОРИЯ", "", "ME", "MNE", "499" ) );
            items.Add( new OksmItem( "ЧЕШСКАЯ РЕСПУБЛИКА", "", "CZ", "CZE", "203" ) );
            items.Add( new OksmItem( "ЧИЛИ", "Республика Чили", "CL", "CHL", "152" ) );
            items.Add( new OksmItem( "ШВЕЙЦАРИЯ", "Швейцарская Конфедерация", "CH", "CHE", "756" ) );
            items.Add( new OksmItem( "ШВЕЦИЯ", "Королевство Швеция", "SE", "SWE", "752" ) );
            items.Add( new OksmItem( "ШПИЦБЕРГЕН И ЯН МАЙЕН", "", "SJ", "SJM", "744" ) );
            items.Add( new OksmItem( "ШРИ-ЛАНКА", "Демократическая Социалистическая Республика Шри-Ланка", "LK", "LKA", "144" ) );
            items.Add( new OksmItem( "ЭКВАДОР", "Республика Эквадор", "EC", "ECU", "218" ) );
            items.Add( new OksmItem( "ЭКВАТОРИАЛЬНАЯ ГВИНЕЯ", "Республика Экваториальная Гвинея", "GQ", "GNQ", "226" ) );
            items.Add( new OksmItem( "ЭЛАНДСКИЕ ОСТРОВА", "", "AX", "ALA", "248" ) );
            items.Add( new OksmItem( "ЭЛЬ-САЛЬВАДОР", "Республика Эль-Сальвадор", "SV", "SLV", "222" ) );
            items.Add( new OksmItem( "ЭРИТРЕЯ", "", "ER", "ERI", "232" ) );
            items.Add( new OksmItem( "ЭСТОНИЯ", "Эстонская Республика", "EE", "EST", "233" ) );
            items.Add( new OksmItem( "ЭФИОПИЯ", "Федеративная Демократическая Республика Эфиопия", "ET", "ETH", "231" ) );
            items.Add( new OksmItem( "ЮЖНАЯ АФРИКА", "Южно-Африканская Республика", "ZA", "ZAF", "710" ) );
            items.Add( new OksmItem( "ЮЖНАЯ ДЖОРДЖИЯ И ЮЖНЫЕ САНДВИЧЕВЫ ОСТРОВА", "", "GS", "SGS", "239" ) );
            items.Add( new OksmItem( "ЮЖНАЯ ОСЕТИЯ", "Республика Южная Осетия", "OS", "OST", "896" ) );
            items.Add( new OksmItem( "ЮЖНЫЙ СУДАН", "Республика Южный Судан", "SS", "SSD", "728" ) );
            items.Add( new OksmItem( "ЯМАЙКА", "", "JM", "JAM", "388" ) );
            // Last entry. From here on the list holds 251 entries and stays unchanged for the life
            // of the instance.
            items.Add( new OksmItem( "ЯПОНИЯ", "", "JP", "JPN", "392" ) );

        }

        /// <summary>
        /// Returns the ShortName of the first entry whose Code equals code when letter case is
        /// ignored, or string.Empty when no entry matches. An entry whose ShortName is empty would
        /// give the same result, so callers cannot tell "not found" from "found but blank" by the
        /// value alone.
        /// </summary>
        public string GetShortName( string code )
        {
            // Linear scan in insertion order. A lookup costs up to 251 comparisons, and a key that
            // is not in the table costs all 251.
            foreach ( OksmItem b in items )
            {
                // With ignoreCase set to true, string.Compare follows the current culture's rules,
                // so a match can depend on the thread's culture. Under Turkish rules, lowercase
                // "i" upper-cases to a dotted capital İ, so "io" need not match "IO". A null code
                // compares equal only to a null Code, and an empty code matches the first entry
                // whose Code is empty. When neither exists, the loop falls through.
                if ( string.Compare( b.Code, code, true ) == 0 ) return b.ShortName;
            }
            // Reached when no entry matched, including for null or empty input that no Code
            // equals.
            return string.Empty;
        }

        /// <summary>
        /// Same scan as GetShortName, keyed on A2 instead. For example, if an entry's A2 is "RU",
        /// then "ru", "Ru" and "RU" all return that entry's ShortName, but "RUS" does not, because
        /// Compare checks the whole string and not a prefix. Nothing checks that twoLetterCode
        /// really has two letters, so longer or shorter input simply finds no match.
        /// </summary>
        public string GetShortNameBy2Letter( string twoLetterCode )
        {
            // As in GetShortName, the earliest entry with an equal A2 wins, so any later entry
            // with the same A2 can never be returned by this method.
            foreach ( OksmItem b in items )
            {
                // The input is not trimmed, so " RU" or "RU " does not equal "RU", and the method
                // returns string.Empty for them.
                if ( string.Compare( b.A2, twoLetterCode, true ) == 0 ) return b.ShortName;
            }
            // Same empty-string fallback as GetShortName, for a null, blank or unknown code.
            return string.Empty;
        }
    }
}
