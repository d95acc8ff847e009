/*
 * Turns integer unit codes into short unit abbreviations. Each OKEI instance builds its own
 * in-memory list of code, full name and abbreviation triples in its constructor. GetUnitName(int)
 * scans that list and returns the abbreviation of the first entry whose code matches, or "-" when
 * none does. GetUnitName(string) first parses the text into an int and hands it to the int
 * overload, and falls back to the same "-" when parsing fails. The table is complete once the
 * constructor returns, so the methods can be called in any order.
 */
using System.Collections.Generic;

namespace Ru.TorvaTro.Nalog.Pdf
{
    /// <summary>
    /// The table is instance state, not static, so every new OKEI repeats all of the Add calls
    /// below. Code that looks up many units can keep one instance and call GetUnitName on it
    /// repeatedly. The list is private and only the constructor adds to it, so its contents stay
    /// the same after construction.
    /// </summary>
    public class OKEI
    {
        /// <summary>
        /// Private row type for one table entry. Code outside this class never receives an
        /// OkeiItem: GetUnitName hands out only the Abr string taken from a matching row.
        /// </summary>
        class OkeiItem
        {
            /// <summary>
            /// Lookup key, compared with == in GetUnitName. No value appears twice among the
            /// entries added by the constructor, so the first-match scan always finds the only row
            /// for a code. Adding a second row with an existing code would leave the later row
            /// unreachable.
            /// </summary>
            public int Code
            {
                get;
                set;
            }

            /// <summary>
            /// Full unit name. It sometimes carries a conversion factor in parentheses with a
            /// decimal comma, as in "Дюйм (25,4 мм)". GetUnitName never returns this value; only
            /// Abr reaches callers.
            /// </summary>
            public string Name
            {
                get;
                set;
            }

            /// <summary>
            /// The string GetUnitName returns. It may hold several alternatives separated by "; ",
            /// as code 8 with "КМ; ТЫС М", and the whole string is returned without splitting.
            /// Abbreviations are not unique: 364 and 909 both use "КВАРТ", so an abbreviation
            /// cannot be mapped back to one code. Some are Latin letter codes such as "SMI" or
            /// "BTU", which pass through unchanged.
            /// </summary>
            public string Abr { get; set; }

            /// <summary>
            /// Stores the three arguments as given, with no checks. A null abr would be stored, and
            /// GetUnitName would then return null for that code instead of "-".
            /// </summary>
            public OkeiItem(int code, string name, string abr)
            {
                Code = code; Name = name; Abr = abr;
            }
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so the list already exists when
        /// the first Add call runs. Each instance owns its own list.
        /// </summary>
        List<OkeiItem> items = new List<OkeiItem>();

        /// <summary>
        /// Fills the table. Entries are added in strictly ascending code order, with gaps; for
        /// example 1, 2, 7 and 10 to 16 are absent, and GetUnitName maps them to "-". Because codes
        /// are unique, the order does not change any result, but keeping it ascending makes a
        /// duplicate easy to spot when inserting a new row.
        /// </summary>
        public OKEI()
        {
            // Lengths occupy codes 3 to 49. Worked example: GetUnitName(6) matches the "Метр" row
            // and returns "М". GetUnitName("006") parses to 6 and gives the same "М".
            items.Add(new OkeiItem(3, "Миллиметр", "ММ"));
            items.Add(new OkeiItem(4, "Сантиметр", "СМ"));
            items.Add(new OkeiItem(5, "Дециметр", "ДМ"));
            items.Add(new OkeiItem(6, "Метр", "М"));
            // The first entry with two abbreviation alternatives. GetUnitName(8) returns the full
            // "КМ; ТЫС М", semicolon and space included, so anything that prints it must allow for
            // the longer text.
            items.Add(new OkeiItem(8, "Километр; тысяча метров", "КМ; ТЫС М"));
            items.Add(new OkeiItem(9, "Мегаметр; миллион метров", "МЕГАМ; МЛН М"));
            // Latin letter codes like "HMT" are stored and returned exactly as written, next to
            // Cyrillic abbreviations in the same table.
            items.Add(new OkeiItem(17, "Гектометр", "HMT"));
            items.Add(new OkeiItem(18, "Погонный метр", "ПОГ М"));
            items.Add(new OkeiItem(19, "Тысяча погонных метров", "ТЫС ПОГ М"));
            items.Add(new OkeiItem(20, "Условный метр", "УСЛ М"));
            items.Add(new OkeiItem(39, "Дюйм (25,4 мм)", "ДЮЙМ"));
            items.Add(new OkeiItem(41, "Фут (0,3048 м)", "ФУТ"));
            items.Add(new OkeiItem(43, "Ярд (0,9144 м)", "ЯРД"));
            items.Add(new OkeiItem(45, "Миля (уставная) (1609,344 м)", "SMI"));
            items.Add(new OkeiItem(47, "Морская миля (1852 м)", "МИЛЬ"));
            items.Add(new OkeiItem(48, "Тысяча условных метров", "ТЫС УСЛ М"));
            items.Add(new OkeiItem(49, "Километр условных труб", "КМ УСЛ ТРУБ"));
            // Areas run from 50 to 89, plus 109 further down. Code 52 is skipped, so
            // GetUnitName(52) scans the whole list and returns "-".
            items.Add(new OkeiItem(50, "Квадратный миллиметр", "ММ2"));
            items.Add(new OkeiItem(51, "Квадратный сантиметр", "СМ2"));
            items.Add(new OkeiItem(53, "Квадратный дециметр", "ДМ2"));
            items.Add(new OkeiItem(54, "Тысяча квадратных дециметров", "ТЫС ДМ2"));
            items.Add(new OkeiItem(55, "Квадратный метр", "М2"));
            items.Add(new OkeiItem(56, "Миллион квадратных дециметров", "МЛН ДМ2"));
            items.Add(new OkeiItem(57, "Миллион квадратных метров", "МЛН М2"));
            items.Add(new OkeiItem(58, "Тысяча квадратных метров", "ТЫС М2"));
            items.Add(new OkeiItem(59, "Гектар", "ГА"));
            items.Add(new OkeiItem(60, "Тысяча гектаров", "ТЫС ГА"));
            items.Add(new OkeiItem(61, "Квадратный километр", "КМ2"));
            items.Add(new OkeiItem(62, "Условный квадратный метр", "УСЛ М2"));
            items.Add(new OkeiItem(63, "Тысяча условных квадратных метров", "ТЫС УСЛ М2"));
            items.Add(new OkeiItem(64, "Миллион условных квадратных метров", "МЛН УСЛ М2"));
            items.Add(new OkeiItem(71, "Квадратный дюйм (645,16 мм2)", "ДЮЙМ2"));
            items.Add(new OkeiItem(73, "Квадратный фут (0,092903 м2)", "ФУТ2"));
            items.Add(new OkeiItem(75, "Квадратный ярд (0,8361274 м2)", "ЯРД2"));
            items.Add(new OkeiItem(77, "Акр (4840 квадратных ярдов)", "ACR"));
            items.Add(new OkeiItem(79, "Квадратная миля", "MIK"));
            items.Add(new OkeiItem(81, "Квадратный метр общей площади", "М2 ОБЩ ПЛ"));
            items.Add(new OkeiItem(82, "Тысяча квадратных метров общей площади", "ТЫС М2 ОБЩ ПЛ"));
            // This abbreviation contains a period after "М2", unlike its neighbours 81 and 82.
            // GetUnitName returns it exactly as stored, so any comparison against these strings
            // must match such punctuation character for character.
            items.Add(new OkeiItem(83, "Миллион квадратных метров общей площади", "МЛН М2. ОБЩ ПЛ"));
            items.Add(new OkeiItem(84, "Квадратный метр жилой площади", "М2 ЖИЛ ПЛ"));
            items.Add(new OkeiItem(85, "Тысяча квадратных метров жилой площади", "ТЫС М2 ЖИЛ ПЛ"));
            items.Add(new OkeiItem(86, "Миллион квадратных метров жилой площади", "МЛН М2 ЖИЛ ПЛ"));
            items.Add(new OkeiItem(87, "Квадратный метр учебно-лабораторных зданий", "М2 УЧ.ЛАБ ЗДАН"));
            items.Add(new OkeiItem(88, "Тысяча квадратных метров учебно-лабораторных зданий", "ТЫС М2 УЧ. ЛАБ ЗДАН"));
            items.Add(new OkeiItem(89, "Миллион квадратных метров в двухмилли-метровом исчислении", "МЛН М2 2ММ ИСЧ"));
            // Codes jump from 89 to 109 here. Everything in 90 to 108 is absent and yields "-".
            items.Add(new OkeiItem(109, "Ар (100 м2)", "АР"));
            // Volumes start at 110 and run to 159. Code 117 is missing between 116 and 118, so
            // GetUnitName(117) returns "-".
            items.Add(new OkeiItem(110, "Кубический миллиметр", "ММ3"));
            items.Add(new OkeiItem(111, "Кубический сантиметр; миллилитр", "СМ3; МЛ"));
            // Another entry with two alternatives. GetUnitName(112) returns "Л; ДМ3" as one
            // string.
            items.Add(new OkeiItem(112, "Литр; кубический дециметр", "Л; ДМ3"));
            items.Add(new OkeiItem(113, "Кубический метр", "М3"));
            items.Add(new OkeiItem(114, "Тысяча кубических метров", "ТЫС М3"));
            items.Add(new OkeiItem(115, "Миллиард кубических метров", "МЛРД М3"));
            items.Add(new OkeiItem(116, "Декалитр", "ДКЛ"));
            items.Add(new OkeiItem(118, "Децилитр", "ДЛ"));
            items.Add(new OkeiItem(119, "Тысяча декалитров", "ТЫС ДКЛ"));
            items.Add(new OkeiItem(120, "Миллион декалитров", "МЛН ДКЛ"));
            items.Add(new OkeiItem(121, "Плотный кубический метр", "ПЛОТН М3"));
            items.Add(new OkeiItem(122, "Гектолитр", "ГЛ"));
            items.Add(new OkeiItem(123, "Условный кубический метр", "УСЛ М3"));
            items.Add(new OkeiItem(124, "Тысяча условных кубических метров", "ТЫС УСЛ М3"));
            items.Add(new OkeiItem(125, "Миллион кубических метров переработки газа", "МЛН М3 ПЕРЕРАБ ГАЗА"));
            items.Add(new OkeiItem(126, "Мегалитр", "МЕГАЛ"));
            items.Add(new OkeiItem(127, "Тысяча плотных кубических метров", "ТЫС ПЛОТН М3"));
            items.Add(new OkeiItem(128, "Тысяча полулитров", "ТЫС ПОЛ Л"));
            items.Add(new OkeiItem(129, "Миллион полулитров", "МЛН ПОЛ Л"));
            items.Add(new OkeiItem(130, "Тысяча литров; 1000 литров", "ТЫС Л"));
            items.Add(new OkeiItem(131, "Кубический дюйм (16387,1 мм3)", "ДЮЙМ3"));
            items.Add(new OkeiItem(132, "Кубический фут (0,02831685 м3)", "ФУТ3"));
            items.Add(new OkeiItem(133, "Кубический ярд (0,764555 м3)", "ЯРД3"));
            // This run of foreign volume units, codes 135 to 154, uses three-letter Latin
            // abbreviations. They are stored and returned unchanged, like every other Abr.
            items.Add(new OkeiItem(135, "Жидкостная унция СК (28,413 см3)", "OZI"));
            items.Add(new OkeiItem(136, "Джилл СК (0,142065 дм3)", "GII"));
            items.Add(new OkeiItem(137, "Пинта СК (0,568262 дм3)", "PTI"));
            items.Add(new OkeiItem(138, "Кварта СК (1,136523 дм3)", "QTI"));
            items.Add(new OkeiItem(139, "Галлон СК (4,546092 дм3)", "GLI"));
            items.Add(new OkeiItem(140, "Бушель СК (36,36874 дм3)", "BUI"));
            items.Add(new OkeiItem(141, "Жидкостная унция США (29,5735 см3)", "OZA"));
            items.Add(new OkeiItem(142, "Джилл США (11,8294 см3)", "GIA"));
            items.Add(new OkeiItem(143, "Жидкостная пинта США (0,473176 дм3)", "PTL"));
            items.Add(new OkeiItem(144, "Жидкостная кварта США (0,946353 дм3)", "QTL"));
            items.Add(new OkeiItem(145, "Жидкостный галлон США (3,78541 дм3)", "GLL"));
            items.Add(new OkeiItem(146, "Баррель (нефтяной) США (158,987 дм3)", "BLL"));
            items.Add(new OkeiItem(147, "Сухая пинта США (0,55061 дм3)", "PTD"));
            items.Add(new OkeiItem(148, "Сухая кварта США (1,101221 дм3)", "QTD"));
            items.Add(new OkeiItem(149, "Сухой галлон США (4,404884 дм3)", "GLD"));
            items.Add(new OkeiItem(150, "Бушель США (35,2391 дм3)", "BUA"));
            items.Add(new OkeiItem(151, "Сухой баррель США (115,627 дм3)", "BLD"));
            items.Add(new OkeiItem(152, "Стандарт", "WSD"));
            items.Add(new OkeiItem(153, "Корд (3,63 м3)", "WCD"));
            items.Add(new OkeiItem(154, "Тысячи бордфутов (2,36 м3)", "MBF"));
            // Code 159 follows 154, with 155 to 158 absent. It is the last volume entry before the
            // masses begin at 160.
            items.Add(new OkeiItem(159, "Миллион кубических метров", "МЛН М3"));
            // Masses run from 160 to 207. Codes 164 and 174 are absent and give "-".
            items.Add(new OkeiItem(160, "Гектограмм", "ГГ"));
            items.Add(new OkeiItem(161, "Миллиграмм", "МГ"));
            items.Add(new OkeiItem(162, "Метрический карат (1 карат = 200 мг = 2 x 10-4 кг)", "КАР"));
            items.Add(new OkeiItem(163, "Грамм", "Г"));
            items.Add(new OkeiItem(165, "Тысяча каратов метрических", "ТЫС КАР"));
            // Worked example: GetUnitName(166) returns "КГ". The text "166" or " 166 " passed to
            // the string overload gives the same result.
            items.Add(new OkeiItem(166, "Килограмм", "КГ"));
            items.Add(new OkeiItem(167, "Миллион каратов метрических", "МЛН КАР"));
            // The Name lists two synonyms, but Abr is the single "Т", so GetUnitName(168) returns
            // "Т".
            items.Add(new OkeiItem(168, "Тонна; метрическая тонна (1000 кг)", "Т"));
            items.Add(new OkeiItem(169, "Тысяча тонн", "ТЫС Т"));
            items.Add(new OkeiItem(170, "Килотонна", "КТ"));
            items.Add(new OkeiItem(171, "Миллион тонн", "МЛН Т"));
            items.Add(new OkeiItem(172, "Тонна условного топлива", "Т УСЛ ТОПЛ"));
            items.Add(new OkeiItem(173, "Сантиграмм", "СГ"));
            items.Add(new OkeiItem(175, "Тысяча тонн условного топлива", "ТЫС Т УСЛ ТОПЛ"));
            items.Add(new OkeiItem(176, "Миллион тонн условного топлива", "МЛН Т УСЛ ТОПЛ"));
            items.Add(new OkeiItem(177, "Тысяча тонн единовременного хранения", "ТЫС Т ЕДИНОВР ХРАН"));
            items.Add(new OkeiItem(178, "Тысяча тонн переработки", "ТЫС Т ПЕРЕРАБ"));
            items.Add(new OkeiItem(179, "Условная тонна", "УСЛ Т"));
            items.Add(new OkeiItem(181, "Брутто-регистровая тонна (2,8316 м3)", "БРУТТ. РЕГИСТР Т"));
            items.Add(new OkeiItem(182, "Нетто-регистровая тонна", "NTT"));
            items.Add(new OkeiItem(183, "Обмерная (фрахтовая) тонна", "SHT"));
            items.Add(new OkeiItem(184, "Водоизмещение", "DPT"));
            items.Add(new OkeiItem(185, "Грузоподъемность в метрических тоннах", "Т ГРУЗОПОД"));
            items.Add(new OkeiItem(186, "Фунт СК, США (0,45359237 кг)", "LBR"));
            items.Add(new OkeiItem(187, "Унция СК, США (28,349523 г)", "ONZ"));
            items.Add(new OkeiItem(188, "Драхма СК (1,771745 г)", "DRI"));
            items.Add(new OkeiItem(189, "Гран СК, США (64,798910 мг)", "GRN"));
            items.Add(new OkeiItem(190, "Стоун СК (6,350293 кг)", "STI"));
            items.Add(new OkeiItem(191, "Квартер СК (12,700586 кг)", "QTR"));
            items.Add(new OkeiItem(192, "Центал СК (45,359237 кг)", "CNT"));
            items.Add(new OkeiItem(193, "Центнер США (45,3592 кг)", "CWA"));
            items.Add(new OkeiItem(194, "Длинный центнер СК (50,802345 кг)", "CWI"));
            items.Add(new OkeiItem(195, "Короткая тонна СК, США (0,90718474 т) [2*]", "STN"));
            items.Add(new OkeiItem(196, "Длинная тонна СК, США (1,0160469 т) [2*]", "LTN"));
            items.Add(new OkeiItem(197, "Скрупул СК, США (1,295982 г)", "SCR"));
            items.Add(new OkeiItem(198, "Пеннивейт СК, США (1,555174 г)", "DWT"));
            items.Add(new OkeiItem(199, "Драхма СК (3,887935 г)", "DRM"));
            items.Add(new OkeiItem(200, "Драхма США (3,887935 г)", "DRA"));
            items.Add(new OkeiItem(201, "Унция СК, США (31,10348 г); тройская унция", "APZ"));
            items.Add(new OkeiItem(202, "Тройский фунт США (373,242 г)", "LBT"));
            // A long Name with several synonyms, yet the abbreviation is just "Ц". Only "Ц"
            // reaches callers.
            items.Add(new OkeiItem(206, "Центнер (метрический) (100 кг); гектокилограмм; квинтал1 (метрический); децитонна", "Ц"));
            items.Add(new OkeiItem(207, "Тысяча центнеров", "ТЫС Ц"));
            // Power and electrical units begin at 212. Codes 208 to 211 fall in the gap after 207
            // and return "-".
            items.Add(new OkeiItem(212, "Ватт", "ВТ"));
            items.Add(new OkeiItem(213, "Эффективная мощность (245,7 ватт)", "BHP"));
            items.Add(new OkeiItem(214, "Киловатт", "КВТ"));
            // The Name begins with a lower-case letter, unlike its neighbours. This has no effect
            // on results, since only Abr is returned.
            items.Add(new OkeiItem(215, "тысяча киловатт", "ТЫС КВТ"));
            items.Add(new OkeiItem(222, "Вольт", "В"));
            items.Add(new OkeiItem(223, "Киловольт", "КВ"));
            items.Add(new OkeiItem(226, "Вольт-ампер", "В.А"));
            items.Add(new OkeiItem(227, "Киловольт-ампер", "КВ.А"));
            items.Add(new OkeiItem(228, "Мегавольт-ампер (тысяча киловольт-ампер)", "МЕГАВ.А"));
            items.Add(new OkeiItem(230, "Киловар", "КВАР"));
            items.Add(new OkeiItem(231, "Метр в час", "М/Ч"));
            items.Add(new OkeiItem(232, "Килокалория", "ККАЛ"));
            items.Add(new OkeiItem(233, "Гигакалория", "ГИГАКАЛ"));
            items.Add(new OkeiItem(234, "Тысяча гигакалорий", "ТЫС ГИГАКАЛ"));
            items.Add(new OkeiItem(235, "Миллион гигакалорий", "МЛН ГИГАКАЛ"));
            items.Add(new OkeiItem(236, "Калория в час", "КАЛ/Ч"));
            items.Add(new OkeiItem(237, "Килокалория в час", "ККАЛ/Ч"));
            items.Add(new OkeiItem(238, "Гигакалория в час", "ГИГАКАЛ/Ч"));
            items.Add(new OkeiItem(239, "Тысяча гигакалорий в час", "ТЫС ГИГАКАЛ/Ч"));
            items.Add(new OkeiItem(241, "Миллион ампер-часов", "МЛН А.Ч"));
            items.Add(new OkeiItem(242, "Миллион киловольт-ампер", "МЛН КВ.А"));
            items.Add(new OkeiItem(243, "Ватт-час", "ВТ.Ч"));
            items.Add(new OkeiItem(245, "Киловатт-час", "КВТ.Ч"));
            // Two alternatives again. GetUnitName(246) returns the whole "МЕГАВТ.Ч; ТЫС КВТ.Ч".
            items.Add(new OkeiItem(246, "Мегаватт-час; 1000 киловатт-часов", "МЕГАВТ.Ч; ТЫС КВТ.Ч"));
            items.Add(new OkeiItem(247, "Гигаватт-час (миллион киловатт-часов)", "ГИГАВТ.Ч"));
            items.Add(new OkeiItem(248, "Киловольт-ампер реактивный", "КВ.А Р"));
            items.Add(new OkeiItem(249, "Миллиард киловатт-часов", "МЛРД КВТ.Ч"));
            items.Add(new OkeiItem(250, "Тысяча киловольт-ампер реактивных", "ТЫС КВ.А Р"));
            items.Add(new OkeiItem(251, "Лошадиная сила", "ЛС"));
            items.Add(new OkeiItem(252, "Тысяча лошадиных сил", "ТЫС ЛС"));
            items.Add(new OkeiItem(253, "Миллион лошадиных сил", "МЛН ЛС"));
            // Information units occupy 254 to 258, followed by current at 260. Code 259 is absent.
            items.Add(new OkeiItem(254, "Бит", "БИТ"));
            items.Add(new OkeiItem(255, "Байт", "БАЙТ"));
            items.Add(new OkeiItem(256, "Килобайт", "КБАЙТ"));
            items.Add(new OkeiItem(257, "Мегабайт", "МБАЙТ"));
            items.Add(new OkeiItem(258, "Бод", "БОД"));
            items.Add(new OkeiItem(260, "Ампер", "А"));
            items.Add(new OkeiItem(263, "Ампер-час (3,6 кКл)", "А.Ч"));
            items.Add(new OkeiItem(264, "Тысяча ампер-часов", "ТЫС А.Ч"));
            items.Add(new OkeiItem(270, "Кулон", "КЛ"));
            items.Add(new OkeiItem(271, "Джоуль", "ДЖ"));
            items.Add(new OkeiItem(273, "Килоджоуль", "КДЖ"));
            items.Add(new OkeiItem(274, "Ом", "ОМ"));
            items.Add(new OkeiItem(275, "Британская тепловая единица (1,055 кДж)", "BTU"));
            // The temperature entries return multi-word abbreviations with a space, such as "ГРАД
            // ЦЕЛЬС" for 280.
            items.Add(new OkeiItem(280, "Градус Цельсия", "ГРАД ЦЕЛЬС"));
            items.Add(new OkeiItem(281, "Градус Фаренгейта", "ГРАД ФАРЕНГ"));
            items.Add(new OkeiItem(282, "Кандела", "КД"));
            items.Add(new OkeiItem(283, "Люкс", "ЛК"));
            items.Add(new OkeiItem(284, "Люмен", "ЛМ"));
            items.Add(new OkeiItem(287, "Генри", "ГН"));
            items.Add(new OkeiItem(288, "Кельвин", "К"));
            items.Add(new OkeiItem(289, "Ньютон", "Н"));
            items.Add(new OkeiItem(290, "Герц", "ГЦ"));
            items.Add(new OkeiItem(291, "Килогерц", "КГЦ"));
            items.Add(new OkeiItem(292, "Мегагерц", "МЕГАГЦ"));
            items.Add(new OkeiItem(294, "Паскаль", "ПА"));
            items.Add(new OkeiItem(296, "Сименс", "СИ"));
            items.Add(new OkeiItem(297, "Килопаскаль", "КПА"));
            items.Add(new OkeiItem(298, "Мегапаскаль", "МЕГАПА"));
            // Pressure and related units follow, with gaps such as 299, 303, 307 and 311 that
            // return "-".
            items.Add(new OkeiItem(300, "Физическая атмосфера (101325 Па)", "АТМ"));
            items.Add(new OkeiItem(301, "Техническая атмосфера (98066,5 Па)", "АТТ"));
            items.Add(new OkeiItem(302, "Гигабеккерель", "ГИГАБК"));
            items.Add(new OkeiItem(304, "Милликюри", "МКИ"));
            items.Add(new OkeiItem(305, "Кюри", "КИ"));
            items.Add(new OkeiItem(306, "Грамм делящихся изотопов", "Г ДЕЛЯЩ ИЗОТОП"));
            items.Add(new OkeiItem(308, "Миллибар", "МБАР"));
            items.Add(new OkeiItem(309, "Бар", "БАР"));
            items.Add(new OkeiItem(310, "Гектобар", "ГБАР"));
            items.Add(new OkeiItem(312, "Килобар", "КБАР"));
            items.Add(new OkeiItem(313, "Тесла", "ТЛ"));
            items.Add(new OkeiItem(314, "Фарад", "Ф"));
            items.Add(new OkeiItem(316, "Килограмм на кубический метр", "КГ/М3"));
            items.Add(new OkeiItem(317, "Килограмм на квадратный сантиметр", "КГ/СМ2"));
            items.Add(new OkeiItem(323, "Беккерель", "БК"));
            items.Add(new OkeiItem(324, "Вебер", "ВБ"));
            items.Add(new OkeiItem(327, "Узел (миля/ч)", "УЗ"));
            items.Add(new OkeiItem(328, "Метр в секунду", "М/С"));
            items.Add(new OkeiItem(330, "Оборот в секунду", "ОБ/С"));
            items.Add(new OkeiItem(331, "Оборот в минуту", "ОБ/МИН"));
            items.Add(new OkeiItem(333, "Километр в час", "КМ/Ч"));
            items.Add(new OkeiItem(335, "Метр на секунду в квадрате", "М/С2"));
            items.Add(new OkeiItem(337, "Миллиметр водяного столба", "ММ ВОД СТ"));
            items.Add(new OkeiItem(338, "Миллиметр ртутного столба", "ММ РТ СТ"));
            items.Add(new OkeiItem(339, "Сантиметр водяного столба", "СМ ВОД СТ"));
            items.Add(new OkeiItem(349, "Кулон на килограмм", "КЛ/КГ"));
            // Time units occupy 352 to 368. Codes 359 and 366 each return two alternatives joined
            // by "; ".
            items.Add(new OkeiItem(352, "Микросекунда", "МКС"));
            items.Add(new OkeiItem(353, "Миллисекунда", "МЛС"));
            items.Add(new OkeiItem(354, "Секунда", "С"));
            items.Add(new OkeiItem(355, "Минута", "МИН"));
            items.Add(new OkeiItem(356, "Час", "Ч"));
            items.Add(new OkeiItem(359, "Сутки", "СУТ; ДН"));
            items.Add(new OkeiItem(360, "Неделя", "НЕД"));
            items.Add(new OkeiItem(361, "Декада", "ДЕК"));
            items.Add(new OkeiItem(362, "Месяц", "МЕС"));
            // Code 364 returns "КВАРТ", the same abbreviation stored for 909 further down. The two
            // codes cannot be told apart by their output alone.
            items.Add(new OkeiItem(364, "Квартал", "КВАРТ"));
            items.Add(new OkeiItem(365, "Полугодие", "ПОЛГОД"));
            items.Add(new OkeiItem(366, "Год", "ГОД; ЛЕТ"));
            items.Add(new OkeiItem(368, "Десятилетие", "ДЕСЛЕТ"));
            // Money amounts occupy 383 to 388. The next stored code after 388 is 414, so
            // everything from 389 to 413 returns "-".
            items.Add(new OkeiItem(383, "Рубль", "РУБ"));
            items.Add(new OkeiItem(384, "Тысяча рублей", "ТЫС РУБ"));
            items.Add(new OkeiItem(385, "Миллион рублей", "МЛН РУБ"));
            items.Add(new OkeiItem(386, "Миллиард рублей", "МЛРД РУБ"));
            items.Add(new OkeiItem(387, "Триллион рублей", "ТРИЛЛ РУБ"));
            items.Add(new OkeiItem(388, "Квадрильон рублей", "КВАДР РУБ"));
            // Transport and rate units fill 414 to 599, with large gaps such as 452 to 478 and 564
            // to 595.
            items.Add(new OkeiItem(414, "Пассажиро-километр", "ПАСС.КМ"));
            items.Add(new OkeiItem(421, "Пассажирское место (пассажирских мест)", "ПАСС МЕСТ"));
            items.Add(new OkeiItem(423, "Тысяча пассажиро-километров", "ТЫС ПАСС.КМ"));
            items.Add(new OkeiItem(424, "Миллион пассажиро-километров", "МЛН ПАСС.КМ"));
            items.Add(new OkeiItem(427, "Пассажиропоток", "ПАСС.ПОТОК"));
            items.Add(new OkeiItem(449, "Тонно-километр", "Т.КМ"));
            items.Add(new OkeiItem(450, "Тысяча тонно-километров", "ТЫС Т.КМ"));
            items.Add(new OkeiItem(451, "Миллион тонно-километров", "МЛН Т.КМ"));
            items.Add(new OkeiItem(479, "Тысяча наборов", "ТЫС НАБОР"));
            items.Add(new OkeiItem(499, "Килограмм в секунду", "КГ/С"));
            items.Add(new OkeiItem(510, "Грамм на киловатт-час", "Г/КВТ.Ч"));
            items.Add(new OkeiItem(511, "Килограмм на гигакалорию", "КГ/ГИГАКАЛ"));
            items.Add(new OkeiItem(512, "Тонно-номер", "Т.НОМ"));
            items.Add(new OkeiItem(513, "Автотонна", "АВТО Т"));
            items.Add(new OkeiItem(514, "Тонна тяги", "Т ТЯГИ"));
            items.Add(new OkeiItem(515, "Дедвейт-тонна", "ДЕДВЕЙТ.Т"));
            items.Add(new OkeiItem(516, "Тонно-танид", "Т.ТАНИД"));
            items.Add(new OkeiItem(521, "Человек на квадратный метр", "ЧЕЛ/М2"));
            items.Add(new OkeiItem(522, "Человек на квадратный километр", "ЧЕЛ/КМ2"));
            items.Add(new OkeiItem(533, "Тонна пара в час", "Т ПАР/Ч"));
            items.Add(new OkeiItem(534, "Тонна в час", "Т/Ч"));
            items.Add(new OkeiItem(535, "Тонна в сутки", "Т/СУТ"));
            items.Add(new OkeiItem(536, "Тонна в смену", "Т/СМЕН"));
            items.Add(new OkeiItem(537, "Тысяча тонн в сезон", "ТЫС Т/СЕЗ"));
            items.Add(new OkeiItem(538, "Тысяча тонн в год", "ТЫС Т/ГОД"));
            items.Add(new OkeiItem(539, "Человеко-час", "ЧЕЛ.Ч"));
            items.Add(new OkeiItem(540, "Человеко-день", "ЧЕЛ.ДН"));
            items.Add(new OkeiItem(541, "Тысяча человеко-дней", "ТЫС ЧЕЛ.ДН"));
            items.Add(new OkeiItem(542, "Тысяча человеко-часов", "ТЫС ЧЕЛ.Ч"));
            items.Add(new OkeiItem(543, "Тысяча условных банок в смену", "ТЫС УСЛ БАНК/СМЕН"));
            items.Add(new OkeiItem(544, "Миллион единиц в год", "МЛН ЕД/ГОД"));
            items.Add(new OkeiItem(545, "Посещение в смену", "ПОСЕЩ/СМЕН"));
            // The abbreviation keeps a space after the slash, "ТЫС ПОСЕЩ/ СМЕН", and is returned
            // exactly like that.
            items.Add(new OkeiItem(546, "Тысяча посещений в смену", "ТЫС ПОСЕЩ/ СМЕН"));
            items.Add(new OkeiItem(547, "Пара в смену", "ПАР/СМЕН"));
            items.Add(new OkeiItem(548, "Тысяча пар в смену", "ТЫС ПАР/СМЕН"));
            items.Add(new OkeiItem(550, "Миллион тонн в год", "МЛН Т/ГОД"));
            items.Add(new OkeiItem(552, "Тонна переработки в сутки", "Т ПЕРЕРАБ/СУТ"));
            items.Add(new OkeiItem(553, "Тысяча тонн переработки в сутки", "ТЫС Т ПЕРЕРАБ/СУТ"));
            items.Add(new OkeiItem(554, "Центнер переработки в сутки", "Ц ПЕРЕРАБ/СУТ"));
            items.Add(new OkeiItem(555, "Тысяча центнеров переработки в сутки", "ТЫС Ц ПЕРЕРАБ/СУТ"));
            items.Add(new OkeiItem(556, "Тысяча голов в год", "ТЫС ГОЛ/ГОД"));
            items.Add(new OkeiItem(557, "Миллион голов в год", "МЛН ГОЛ/ГОД"));
            items.Add(new OkeiItem(558, "Тысяча птицемест", "ТЫС ПТИЦЕ-МЕСТ"));
            items.Add(new OkeiItem(559, "Тысяча кур-несушек", "ТЫС КУР. НЕСУШ"));
            items.Add(new OkeiItem(560, "Минимальная заработная плата", "МИН ЗАРАБОТН ПЛАТ"));
            items.Add(new OkeiItem(561, "Тысяча тонн пара в час", "ТЫС Т ПАР/Ч"));
            items.Add(new OkeiItem(562, "Тысяча прядильных веретен", "ТЫС ПРЯД ВЕРЕТ"));
            items.Add(new OkeiItem(563, "Тысяча прядильных мест", "ТЫС ПРЯД МЕСТ"));
            items.Add(new OkeiItem(596, "Кубический метр в секунду", "М3/С"));
            items.Add(new OkeiItem(598, "Кубический метр в час", "М3/Ч"));
            items.Add(new OkeiItem(599, "Тысяча кубических метров в сутки", "ТЫС М3/СУТ"));
            // Count, packaging and piece units start here at 616 and continue to the end of the
            // table.
            items.Add(new OkeiItem(616, "Бобина", "БОБ"));
            items.Add(new OkeiItem(625, "Лист", "ЛИСТ"));
            // Some abbreviations start with digits, such as "100 ЛИСТ". They are ordinary strings
            // and are returned as stored.
            items.Add(new OkeiItem(626, "Сто листов", "100 ЛИСТ"));
            items.Add(new OkeiItem(630, "Тысяча стандартных условных кирпичей", "ТЫС СТАНД УСЛ КИРП"));
            items.Add(new OkeiItem(638, "Гросс (144 шт.)", "GRO"));
            items.Add(new OkeiItem(639, "Доза", "ДОЗ"));
            items.Add(new OkeiItem(640, "Тысяча доз", "ТЫС ДОЗ"));
            items.Add(new OkeiItem(641, "Дюжина (12 шт.)", "ДЮЖИНА"));
            // Code 642 returns "ЕД". Codes 645 to 656 are absent.
            items.Add(new OkeiItem(642, "Единица", "ЕД"));
            items.Add(new OkeiItem(643, "Тысяча единиц", "ТЫС ЕД"));
            items.Add(new OkeiItem(644, "Миллион единиц", "МЛН ЕД"));
            items.Add(new OkeiItem(657, "Изделие", "ИЗД"));
            items.Add(new OkeiItem(661, "Канал", "КАНАЛ"));
            items.Add(new OkeiItem(673, "Тысяча комплектов", "ТЫС КОМПЛ"));
            items.Add(new OkeiItem(683, "Сто ящиков", "100 ЯЩ"));
            items.Add(new OkeiItem(698, "Место", "МЕСТ"));
            items.Add(new OkeiItem(699, "Тысяча мест", "ТЫС МЕСТ"));
            items.Add(new OkeiItem(704, "Набор", "НАБОР"));
            items.Add(new OkeiItem(709, "Тысяча номеров", "ТЫС НОМ"));
            items.Add(new OkeiItem(715, "Пара (2 шт.)", "ПАР"));
            items.Add(new OkeiItem(724, "Тысяча гектаров порций", "ТЫС ГА ПОРЦ"));
            items.Add(new OkeiItem(729, "Тысяча пачек", "ТЫС ПАЧ"));
            items.Add(new OkeiItem(730, "Два десятка", "2 ДЕС"));
            items.Add(new OkeiItem(731, "Большой гросс (12 гроссов)", "GGR"));
            items.Add(new OkeiItem(732, "Десять пар", "ДЕС ПАР"));
            items.Add(new OkeiItem(733, "Дюжина пар", "ДЮЖИНА ПАР"));
            items.Add(new OkeiItem(734, "Посылка", "ПОСЫЛ"));
            items.Add(new OkeiItem(735, "Часть", "ЧАСТЬ"));
            items.Add(new OkeiItem(736, "Рулон", "РУЛ"));
            items.Add(new OkeiItem(737, "Дюжина рулонов", "ДЮЖИНА РУЛ"));
            items.Add(new OkeiItem(738, "Короткий стандарт (7200 единиц)", "SST"));
            items.Add(new OkeiItem(740, "Дюжина штук", "ДЮЖИНА ШТ"));
            items.Add(new OkeiItem(744, "Процент", "ПРОЦ"));
            items.Add(new OkeiItem(745, "Элемент", "ЭЛЕМ"));
            items.Add(new OkeiItem(746, "Промилле (0,1 процента)", "ПРОМИЛЛЕ"));
            items.Add(new OkeiItem(751, "Тысяча рулонов", "ТЫС РУЛ"));
            items.Add(new OkeiItem(761, "Тысяча станов", "ТЫС СТАН"));
            items.Add(new OkeiItem(762, "Станция", "СТАНЦ"));
            items.Add(new OkeiItem(775, "Тысяча тюбиков", "ТЫС ТЮБИК"));
            items.Add(new OkeiItem(776, "Тысяча условных тубов", "ТЫС УСЛ ТУБ"));
            items.Add(new OkeiItem(778, "Упаковка", "УПАК"));
            items.Add(new OkeiItem(779, "Миллион упаковок", "МЛН УПАК"));
            items.Add(new OkeiItem(780, "Дюжина упаковок", "ДЮЖИНА УПАК"));
            items.Add(new OkeiItem(781, "Сто упаковок", "100 УПАК"));
            items.Add(new OkeiItem(782, "Тысяча упаковок", "ТЫС УПАК"));
            items.Add(new OkeiItem(792, "Человек", "ЧЕЛ"));
            items.Add(new OkeiItem(793, "Тысяча человек", "ТЫС ЧЕЛ"));
            items.Add(new OkeiItem(794, "Миллион человек", "МЛН ЧЕЛ"));
            // Worked example: GetUnitName(796) returns "ШТ", and the string overload given "796"
            // or "+796" does the same.
            items.Add(new OkeiItem(796, "Штука", "ШТ"));
            items.Add(new OkeiItem(797, "Сто штук", "100 ШТ"));
            items.Add(new OkeiItem(798, "Тысяча штук", "ТЫС ШТ"));
            items.Add(new OkeiItem(799, "Миллион штук", "МЛН ШТ"));
            items.Add(new OkeiItem(800, "Миллиард штук", "МЛРД ШТ"));
            // The longest kind of alternative list: parentheses inside one alternative plus a "; "
            // separator. All of it comes back from GetUnitName(801).
            items.Add(new OkeiItem(801, "Биллион штук (Европа); триллион штук", "БИЛЛ ШТ (ЕВР); ТРИЛЛ ШТ"));
            items.Add(new OkeiItem(802, "Квинтильон штук (Европа)", "КВИНТ ШТ"));
            items.Add(new OkeiItem(808, "Миллион экземпляров", "МЛН ЭКЗ"));
            items.Add(new OkeiItem(810, "Ячейка", "ЯЧ"));
            items.Add(new OkeiItem(812, "Ящик", "ЯЩ"));
            items.Add(new OkeiItem(820, "Крепость спирта по массе", "КРЕП СПИРТ ПО МАССЕ"));
            items.Add(new OkeiItem(821, "Крепость спирта по объему", "КРЕП СПИРТ ПО ОБЪЕМ"));
            items.Add(new OkeiItem(831, "Литр чистого (100%) спирта", "Л ЧИСТ СПИРТ"));
            items.Add(new OkeiItem(833, "Гектолитр чистого (100%) спирта", "ГЛ ЧИСТ СПИРТ"));
            items.Add(new OkeiItem(835, "Галлон спирта установленной крепости", "PGL"));
            items.Add(new OkeiItem(836, "Голова", "ГОЛ"));
            items.Add(new OkeiItem(837, "Тысяча пар", "ТЫС ПАР"));
            items.Add(new OkeiItem(838, "Миллион пар", "МЛН ПАР"));
            items.Add(new OkeiItem(839, "Комплект", "КОМПЛ"));
            items.Add(new OkeiItem(840, "Секция", "СЕКЦ"));
            // The hyphens inside the abbreviation are part of the stored text and come back
            // unchanged from GetUnitName(841).
            items.Add(new OkeiItem(841, "Килограмм пероксида водорода", "КГ ПЕРОК-СИД ВОДО-РОДА"));
            items.Add(new OkeiItem(845, "Килограмм 90%-го сухого вещества", "КГ 90 ПРОЦ СУХ ВЕЩ"));
            items.Add(new OkeiItem(847, "Тонна 90%-го сухого вещества", "Т 90 ПРОЦ СУХ ВЕЩ"));
            items.Add(new OkeiItem(851, "Международная единица", "NIU"));
            items.Add(new OkeiItem(852, "Килограмм оксида калия", "КГ ОКСИД КАЛИЯ"));
            items.Add(new OkeiItem(853, "Сто международных единиц", "HIU"));
            items.Add(new OkeiItem(859, "Килограмм гидроксида калия", "КГ ГИДРО-КСИД КА-ЛИЯ"));
            items.Add(new OkeiItem(861, "Килограмм азота", "КГ АЗОТ"));
            items.Add(new OkeiItem(863, "Килограмм гидроксида натрия", "КГ ГИДРО-КСИД НАТРИЯ"));
            items.Add(new OkeiItem(865, "Килограмм пятиокиси фосфора", "КГ ПЯТИ-ОКИСЬ ФОСФОРА"));
            items.Add(new OkeiItem(867, "Килограмм урана", "КГ УРАН"));
            items.Add(new OkeiItem(868, "Бутылка", "БУТ"));
            items.Add(new OkeiItem(869, "Тысяча бутылок", "ТЫС БУТ"));
            items.Add(new OkeiItem(870, "Ампула", "АМПУЛ"));
            items.Add(new OkeiItem(871, "Тысяча ампул", "ТЫС АМПУЛ"));
            items.Add(new OkeiItem(872, "Флакон", "ФЛАК"));
            items.Add(new OkeiItem(873, "Тысяча флаконов", "ТЫС ФЛАК"));
            items.Add(new OkeiItem(874, "Тысяча тубов", "ТЫС ТУБ"));
            items.Add(new OkeiItem(875, "Тысяча коробок", "ТЫС КОР"));
            items.Add(new OkeiItem(876, "Условная единица", "УСЛ ЕД"));
            items.Add(new OkeiItem(877, "Тысяча условных единиц", "ТЫС УСЛ ЕД"));
            items.Add(new OkeiItem(878, "Миллион условных единиц", "МЛН УСЛ ЕД"));
            items.Add(new OkeiItem(879, "Условная штука", "УСЛ ШТ"));
            items.Add(new OkeiItem(880, "Тысяча условных штук", "ТЫС УСЛ ШТ"));
            items.Add(new OkeiItem(881, "Условная банка", "УСЛ БАНК"));
            items.Add(new OkeiItem(882, "Тысяча условных банок", "ТЫС УСЛ БАНК"));
            items.Add(new OkeiItem(883, "Миллион условных банок", "МЛН УСЛ БАНК"));
            items.Add(new OkeiItem(884, "Условный кусок", "УСЛ КУС"));
            items.Add(new OkeiItem(885, "Тысяча условных кусков", "ТЫС УСЛ КУС"));
            items.Add(new OkeiItem(886, "Миллион условных кусков", "МЛН УСЛ КУС"));
            items.Add(new OkeiItem(887, "Условный ящик", "УСЛ ЯЩ"));
            items.Add(new OkeiItem(888, "Тысяча условных ящиков", "ТЫС УСЛ ЯЩ"));
            items.Add(new OkeiItem(889, "Условная катушка", "УСЛ КАТ"));
            items.Add(new OkeiItem(890, "Тысяча условных катушек", "ТЫС УСЛ КАТ"));
            items.Add(new OkeiItem(891, "Условная плитка", "УСЛ ПЛИТ"));
            items.Add(new OkeiItem(892, "Тысяча условных плиток", "ТЫС УСЛ ПЛИТ"));
            items.Add(new OkeiItem(893, "Условный кирпич", "УСЛ КИРП"));
            items.Add(new OkeiItem(894, "Тысяча условных кирпичей", "ТЫС УСЛ КИРП"));
            items.Add(new OkeiItem(895, "Миллион условных кирпичей", "МЛН УСЛ КИРП"));
            items.Add(new OkeiItem(896, "Семья", "СЕМЕЙ"));
            items.Add(new OkeiItem(897, "Тысяча семей", "ТЫС СЕМЕЙ"));
            items.Add(new OkeiItem(898, "Миллион семей", "МЛН СЕМЕЙ"));
            items.Add(new OkeiItem(899, "Домохозяйство", "ДОМХОЗ"));
            items.Add(new OkeiItem(900, "Тысяча домохозяйств", "ТЫС ДОМХОЗ"));
            items.Add(new OkeiItem(901, "Миллион домохозяйств", "МЛН ДОМХОЗ"));
            items.Add(new OkeiItem(902, "Ученическое место", "УЧЕН МЕСТ"));
            items.Add(new OkeiItem(903, "Тысяча ученических мест", "ТЫС УЧЕН МЕСТ"));
            items.Add(new OkeiItem(904, "Рабочее место", "РАБ МЕСТ"));
            items.Add(new OkeiItem(905, "Тысяча рабочих мест", "ТЫС РАБ МЕСТ"));
            items.Add(new OkeiItem(906, "Посадочное место", "ПОСАД МЕСТ"));
            items.Add(new OkeiItem(907, "Тысяча посадочных мест", "ТЫС ПОСАД МЕСТ"));
            items.Add(new OkeiItem(908, "Номер", "НОМ"));
            // Code 909 repeats "КВАРТ", already used by 364, so the abbreviation alone does not
            // identify the unit.
            items.Add(new OkeiItem(909, "Квартира", "КВАРТ"));
            items.Add(new OkeiItem(910, "Тысяча квартир", "ТЫС КВАРТ"));
            items.Add(new OkeiItem(911, "Койка", "КОЕК"));
            items.Add(new OkeiItem(912, "Тысяча коек", "ТЫС КОЕК"));
            items.Add(new OkeiItem(913, "Том книжного фонда", "ТОМ КНИЖН ФОНД"));
            items.Add(new OkeiItem(914, "Тысяча томов книж-ного фонда", "ТЫС ТОМ КНИЖН ФОНД"));
            items.Add(new OkeiItem(915, "Условный ремонт", "УСЛ РЕМ"));
            items.Add(new OkeiItem(916, "Условный ремонт в год", "УСЛ РЕМ/ГОД"));
            items.Add(new OkeiItem(917, "Смена", "СМЕН"));
            items.Add(new OkeiItem(918, "Лист авторский", "ЛИСТ АВТ"));
            items.Add(new OkeiItem(920, "Лист печатный", "ЛИСТ ПЕЧ"));
            items.Add(new OkeiItem(921, "Лист учетно-издательский", "ЛИСТ УЧ.ИЗД"));
            items.Add(new OkeiItem(922, "Знак", "ЗНАК"));
            items.Add(new OkeiItem(923, "Слово", "СЛОВО"));
            items.Add(new OkeiItem(924, "Символ", "СИМВОЛ"));
            items.Add(new OkeiItem(925, "Условная труба", "УСЛ ТРУБ"));
            items.Add(new OkeiItem(930, "Тысяча пластин", "ТЫС ПЛАСТ"));
            items.Add(new OkeiItem(937, "Миллион доз", "МЛН ДОЗ"));
            items.Add(new OkeiItem(949, "Миллион листов-оттисков", "МЛН ЛИСТ.ОТТИСК"));
            items.Add(new OkeiItem(950, "Вагоно(машино)-день", "ВАГ (МАШ).ДН"));
            items.Add(new OkeiItem(951, "Тысяча вагоно-(машино)-часов", "ТЫС ВАГ (МАШ).Ч"));
            items.Add(new OkeiItem(952, "Тысяча вагоно-(машино)-километров", "ТЫС ВАГ (МАШ).КМ"));
            items.Add(new OkeiItem(953, "Тысяча место-километров", "ТЫС МЕСТ.КМ"));
            items.Add(new OkeiItem(954, "Вагоно-сутки", "ВАГ.СУТ"));
            items.Add(new OkeiItem(955, "Тысяча поездо-часов", "ТЫС ПОЕЗД.Ч"));
            items.Add(new OkeiItem(956, "Тысяча поездо-километров", "ТЫС ПОЕЗД.КМ"));
            items.Add(new OkeiItem(957, "Тысяча тонно-миль", "ТЫС Т.МИЛЬ"));
            items.Add(new OkeiItem(958, "Тысяча пассажиро-миль", "ТЫС ПАСС.МИЛЬ"));
            items.Add(new OkeiItem(959, "Автомобиле-день", "АВТОМОБ.ДН"));
            items.Add(new OkeiItem(960, "Тысяча автомобиле-тонно-дней", "ТЫС АВТОМОБ.Т.ДН"));
            items.Add(new OkeiItem(961, "Тысяча автомобиле-часов", "ТЫС АВТОМОБ.Ч"));
            items.Add(new OkeiItem(962, "Тысяча автомобиле-место-дней", "ТЫС АВТОМОБ.МЕСТ. ДН"));
            items.Add(new OkeiItem(963, "Приведенный час", "ПРИВЕД.Ч"));
            items.Add(new OkeiItem(964, "Самолето-километр", "САМОЛЕТ.КМ"));
            items.Add(new OkeiItem(965, "Тысяча километров", "ТЫС КМ"));
            items.Add(new OkeiItem(966, "Тысяча тоннаже-рейсов", "ТЫС ТОННАЖ. РЕЙС"));
            items.Add(new OkeiItem(967, "Миллион тонно-миль", "МЛН Т. МИЛЬ"));
            items.Add(new OkeiItem(968, "Миллион пассажиро-миль", "МЛН ПАСС. МИЛЬ"));
            items.Add(new OkeiItem(969, "Миллион тоннаже-миль", "МЛН ТОННАЖ. МИЛЬ"));
            items.Add(new OkeiItem(970, "Миллион пассажиро-место-миль", "МЛН ПАСС. МЕСТ. МИЛЬ"));
            items.Add(new OkeiItem(971, "Кормо-день", "КОРМ. ДН"));
            items.Add(new OkeiItem(972, "Центнер кормовых единиц", "Ц КОРМ ЕД"));
            items.Add(new OkeiItem(973, "Тысяча автомобиле-километров", "ТЫС АВТОМОБ. КМ"));
            items.Add(new OkeiItem(974, "Тысяча тоннаже-сут", "ТЫС ТОННАЖ. СУТ"));
            items.Add(new OkeiItem(975, "Суго-сутки", "СУГО. СУТ"));
            items.Add(new OkeiItem(976, "Штук в 20-футовом эквиваленте (ДФЭ)", "ШТ В 20 ФУТ ЭКВИВ"));
            items.Add(new OkeiItem(977, "Канало-километр", "КАНАЛ. КМ"));
            items.Add(new OkeiItem(978, "Канало-концы", "КАНАЛ. КОНЦ"));
            items.Add(new OkeiItem(979, "Тысяча экземпляров", "ТЫС ЭКЗ"));
            items.Add(new OkeiItem(980, "Тысяча долларов", "ТЫС ДОЛЛАР"));
            items.Add(new OkeiItem(981, "Тысяча тонн кормовых единиц", "ТЫС Т КОРМ ЕД"));
            items.Add(new OkeiItem(982, "Миллион тонн кормовых единиц", "МЛН Т КОРМ ЕД"));
            // This is the highest stored code. GetUnitName(984) or any larger value scans the
            // whole list and returns "-".
            items.Add(new OkeiItem(983, "Судо-сутки", "СУД.СУТ"));
        }

        /// <summary>
        /// Linear search over the list built by the constructor. It returns the Abr, not the Name,
        /// of the first row whose Code equals the argument, and "-" otherwise. A hit stops early; a
        /// miss checks every entry. Zero, negative and absent codes all end in "-", because no such
        /// code is stored.
        /// </summary>
        public string GetUnitName(int code)
        {
            // Entries are visited in insertion order, which is ascending by code, so small codes
            // are found after fewer comparisons than large ones.
            foreach (OkeiItem oi in items)
            {
                // Plain integer equality; there is no range or prefix matching, so 795 does not
                // fall back to the nearby 796.
                if (oi.Code==code)
                    return oi.Abr;
            }
            // The same "-" marker is returned here and by the string overload on parse failure, so
            // callers cannot tell an unknown code from unparsable text. No stored Abr is "-", so
            // the marker always means that no entry was found.
            return "-";
        }

        /// <summary>
        /// Accepts the code as text. It is parsed with int.TryParse using the integer number style
        /// and the current culture: surrounding whitespace and a leading sign are accepted, while
        /// decimal points and thousands separators are not. For example, " 796 " becomes 796 and
        /// returns "ШТ", while "796.0", "", null and "3000000000" (too large for an int) all make
        /// TryParse return false, so the result is "-".
        /// </summary>
        public string GetUnitName(string code)
        {
            // The initial 0 is overwritten by TryParse in every case, since TryParse sets the out
            // value to 0 itself when it fails.
            int number = 0;
            // Signed input parses successfully: "-6" becomes -6, reaches the int overload, finds
            // no row and returns "-". Leading zeros are accepted too, so "0166" becomes 166.
            if (int.TryParse(code, out number))
            {
                // Forwarding keeps one lookup and one fallback marker for both overloads, so the
                // text path and the integer path cannot drift apart.
                return GetUnitName(number);
            }
            else return "-";
        }
    }
}
