/*
 * Keeps an in-memory table of currencies, each with a numeric code, a three-letter abbreviation
 * and a Russian name, and turns a numeric code into its name. The constructor fills the list once
 * per instance, in descending code order. GetCurrencyName scans the list from the start on every
 * call, so a caller doing many lookups can reuse one instance instead of rebuilding the list.
 * Lookup uses the numeric code only: the abbreviation is stored but never searched here.
 */
using System;
using System.Collections.Generic;
namespace Ru.TorvaTro.Nalog.Pdf {
	
	/// <summary>
	/// Each instance owns its own copy of the table, since nothing is static. Nothing here changes
	/// the list after construction, so lookups see exactly what the constructor added.
	/// </summary>
	public class OKV {

		#region Поля

		/// <summary>
		/// The order of this list matters only because the lookup returns the first entry whose
		/// code matches. If two entries ever shared a code, the one added earlier would win.
		/// </summary>
		List<OkvItem> items = new List<OkvItem>();

		#endregion

		/// <summary>
		/// Adds entries from the highest code down to the lowest. The order has no effect on
		/// results while codes stay distinct, but a new entry placed before an existing one with
		/// the same code would hide it.
		/// </summary>
		public OKV() {
			// Each call passes code, abbreviation and name in that argument order, matching the
			// OkvItem constructor. Swapping the first two would make the lookup compare against
			// abbreviations and miss every numeric code.
			items.Add(new OkvItem("986", "BRL", "Бразильский реал"));
			items.Add(new OkvItem("985", "PLN", "Злотый"));
			items.Add(new OkvItem("981", "OEL", "Лари"));
			items.Add(new OkvItem("980", "UAH", "Гривна"));
			items.Add(new OkvItem("978", "EUR", "Евро"));
			items.Add(new OkvItem("977", "ВАМ", "Конвертируемая марка"));
			items.Add(new OkvItem("976", "CDF", "Конголезский франк"));
			items.Add(new OkvItem("975", "BGN", "Болгарский лев"));
			items.Add(new OkvItem("974", "BYR", "Белорусский рубль"));
			items.Add(new OkvItem("973", "AOA", "Кванза"));
			items.Add(new OkvItem("972", "TJS", "Сомони"));
			items.Add(new OkvItem("960", "XDR", "СДР (специальные права заимствования)"));
			items.Add(new OkvItem("953", "XPF", "Франк КФП"));
			items.Add(new OkvItem("952", "XOF", "Франк КФА ВСЕАО (денежная единица Центрального Банка государств Западной Африки)"));
			items.Add(new OkvItem("951", "XCD", "Восточно-карибский доллар"));
			items.Add(new OkvItem("950", "XAF", "Франк КФА ВЕАС (денежная единица Банка государств Центральной Африки)"));
			items.Add(new OkvItem("901", "TWD", "Новый тайваньский доллар"));
			items.Add(new OkvItem("894", "ZMK", "Квача (замбийская)"));
			items.Add(new OkvItem("891", "YUM", "Югославский динар"));
			items.Add(new OkvItem("886", "YER", "Йеменский риал"));
			items.Add(new OkvItem("882", "WST", "Тала"));
			items.Add(new OkvItem("862", "VEB", "Боливар"));
			items.Add(new OkvItem("860", "UZS", "Узбекский сум"));
			items.Add(new OkvItem("858", "UYU", "Уругвайское песо"));
			items.Add(new OkvItem("840", "USD", "Доллар США"));
			items.Add(new OkvItem("834", "TZS", "Танзанийский шиллинг"));
			items.Add(new OkvItem("826", "GBP", "Фунт стерлингов"));
			items.Add(new OkvItem("818", "EGP", "Египетский фунт"));
			// Code 810 and code 643 further down both map to the same name, so asking for either
			// returns "Российский рубль", and the name alone cannot tell the two codes apart.
			items.Add(new OkvItem("810", "RUR", "Российский рубль"));
			items.Add(new OkvItem("807", "MKD", "Динар"));
			items.Add(new OkvItem("800", "UGX", "Угандийский шиллинг"));
			items.Add(new OkvItem("795", "TMM", "Манат"));
			items.Add(new OkvItem("792", "TRL", "Турецкая лира"));
			items.Add(new OkvItem("788", "TND", "Тунисский динар"));
			items.Add(new OkvItem("784", "AED", "Дирхам (ОАЭ)"));
			items.Add(new OkvItem("780", "TTD", "Доллар Тринидада и Тобаго"));
			items.Add(new OkvItem("776", "TOP", "Паанга"));
			items.Add(new OkvItem("764", "THB", "Бат"));
			items.Add(new OkvItem("760", "SYP", "Сирийский фунт"));
			items.Add(new OkvItem("756", "CHF", "Швейцарский франк"));
			items.Add(new OkvItem("752", "SEK", "Шведская крона"));
			items.Add(new OkvItem("748", "SZL", "Лилангени"));
			items.Add(new OkvItem("740", "SRG", "Суринамский гульден"));
			items.Add(new OkvItem("736", "SDD", "Суданский динар"));
			items.Add(new OkvItem("716", "ZWD", "Доллар Зимбабве"));
			items.Add(new OkvItem("710", "ZAR", "Рэнд"));
			items.Add(new OkvItem("706", "SOS", "Сомалийский шиллинг"));
			items.Add(new OkvItem("705", "SIT", "Толар"));
			items.Add(new OkvItem("704", "VND", "Донг"));
			items.Add(new OkvItem("703", "SKK", "Словацкая крона"));
			items.Add(new OkvItem("702", "SGD", "Сингапурский доллар"));
			items.Add(new OkvItem("694", "SLL", "Леоне"));
			items.Add(new OkvItem("690", "SCR", "Сейшельская рупия"));
			items.Add(new OkvItem("682", "SAR", "Саудовский риял"));
			items.Add(new OkvItem("678", "STD", "Добра"));
			items.Add(new OkvItem("654", "SHP", "Фунт Острова Святой Елены"));
			items.Add(new OkvItem("646", "RWF", "Франк Руанды"));
			// This entry is matched by "643". It comes after the 810 entry, but the two never
			// compete because their codes differ.
			items.Add(new OkvItem("643", "RUB", "Российский рубль"));
			items.Add(new OkvItem("642", "ROL", "Лей"));
			items.Add(new OkvItem("634", "QAR", "Катарский риал"));
			items.Add(new OkvItem("626", "TPE", "Тиморское эскудо"));
			items.Add(new OkvItem("624", "GWP", "Песо Гвинеи-Бисау"));
			items.Add(new OkvItem("608", "PHP", "Филиппинское песо"));
			items.Add(new OkvItem("604", "PEN", "Новый соль"));
			items.Add(new OkvItem("600", "PYG", "Гуарани"));
			items.Add(new OkvItem("598", "PGK", "Кина"));
			items.Add(new OkvItem("590", "PAB", "Бальбоа"));
			items.Add(new OkvItem("586", "PKR", "Пакистанская рупия"));
			items.Add(new OkvItem("578", "NOK", "Норвежская крона"));
			items.Add(new OkvItem("566", "NGN", "Найра"));
			items.Add(new OkvItem("558", "NIO", "Золотая кордоба"));
			items.Add(new OkvItem("554", "NZD", "Новозеландский доллар"));
			items.Add(new OkvItem("548", "VUV", "Вату"));
			items.Add(new OkvItem("533", "AWG", "Арубанский гульден"));
			items.Add(new OkvItem("532", "ANG", "Нидерландский антильский гульден"));
			items.Add(new OkvItem("524", "NPR", "Непальская рупия"));
			items.Add(new OkvItem("516", "NAD", "Доллар Намибии"));
			items.Add(new OkvItem("512", "OMR", "Оманский риал"));
			items.Add(new OkvItem("508", "MZM", "Метикал"));
			items.Add(new OkvItem("504", "MAD", "Марокканский дирхам"));
			items.Add(new OkvItem("498", "MDL", "Молдавский лей"));
			items.Add(new OkvItem("496", "MNT", "Тугрик"));
			items.Add(new OkvItem("484", "MXN", "Мексиканское песо"));
			items.Add(new OkvItem("480", "MUR", "Маврикийская рупия"));
			items.Add(new OkvItem("478", "MRO", "Угия"));
			items.Add(new OkvItem("470", "MTL", "Мальтийская лира"));
			items.Add(new OkvItem("462", "MVR", "Руфия"));
			items.Add(new OkvItem("458", "MYR", "Малайзийский рингтит"));
			items.Add(new OkvItem("454", "MWK", "Квача"));
			items.Add(new OkvItem("450", "MGF", "Малагасийский франк"));
			items.Add(new OkvItem("446", "MOP", "Патака"));
			items.Add(new OkvItem("440", "LTL", "Литовский лит"));
			items.Add(new OkvItem("434", "LYD", "Ливийский динар"));
			items.Add(new OkvItem("430", "LRD", "Либерийский доллар"));
			items.Add(new OkvItem("428", "LVL", "Латвийский лат"));
			items.Add(new OkvItem("426", "LSL", "Лоти"));
			items.Add(new OkvItem("422", "LBP", "Ливанский фунт"));
			items.Add(new OkvItem("418", "LAK", "Кип"));
			items.Add(new OkvItem("417", "KGS", "Сом"));
			items.Add(new OkvItem("414", "KWD", "Кувейтский динар"));
			items.Add(new OkvItem("410", "KRW", "Вона"));
			items.Add(new OkvItem("408", "KPW", "Северо-корейская вона"));
			items.Add(new OkvItem("404", "KES", "Кенийский шиллинг"));
			items.Add(new OkvItem("400", "JOD", "Иорданский динар"));
			items.Add(new OkvItem("398", "KZT", "Тенге"));
			items.Add(new OkvItem("392", "JPY", "Йена"));
			items.Add(new OkvItem("388", "JMD", "Ямайский доллар"));
			items.Add(new OkvItem("376", "ILS", "Новый израильский шекель"));
			items.Add(new OkvItem("368", "IQD", "Иракский динар"));
			items.Add(new OkvItem("364", "IRR", "Иранский риал"));
			items.Add(new OkvItem("360", "IDR", "Рупия"));
			items.Add(new OkvItem("356", "INR", "Индийская рупия"));
			items.Add(new OkvItem("352", "ISK", "Исландская крона"));
			items.Add(new OkvItem("348", "HUF", "Форинт"));
			items.Add(new OkvItem("344", "HKD", "Гонконгский доллар"));
			items.Add(new OkvItem("340", "HNL", "Лемпира"));
			items.Add(new OkvItem("332", "HTG", "Гурд"));
			items.Add(new OkvItem("328", "GYD", "Гайанский доллар"));
			items.Add(new OkvItem("324", "GNF", "Гвинейский франк"));
			items.Add(new OkvItem("320", "GTQ", "Кетсаль"));
			items.Add(new OkvItem("292", "GIP", "Гибралтарский фунт"));
			items.Add(new OkvItem("288", "GHC", "Седи"));
			items.Add(new OkvItem("270", "GMD", "Даласи"));
			items.Add(new OkvItem("262", "DJF", "Франк Джибути"));
			items.Add(new OkvItem("242", "FJD", "Доллар Фиджи"));
			items.Add(new OkvItem("238", "FKP", "Фунт Фолклендских островов"));
			items.Add(new OkvItem("233", "ЕЕК", "Крона"));
			items.Add(new OkvItem("232", "ERN", "Накфа"));
			items.Add(new OkvItem("230", "ЕТВ", "Эфиопский быр"));
			items.Add(new OkvItem("222", "SVC", "Сальвадорский колон"));
			items.Add(new OkvItem("214", "DOP", "Доминиканское песо"));
			items.Add(new OkvItem("208", "DKK", "Датская крона"));
			items.Add(new OkvItem("203", "CZK", "Чешская крона"));
			items.Add(new OkvItem("196", "CYP", "Кипрский фунт"));
			items.Add(new OkvItem("192", "CUP", "Кубинское песо"));
			items.Add(new OkvItem("191", "HRK", "Куна"));
			items.Add(new OkvItem("188", "CRC", "Костариканский колон"));
			items.Add(new OkvItem("174", "KMF", "Франк Коморских островов"));
			items.Add(new OkvItem("170", "COP", "Колумбийское песо"));
			items.Add(new OkvItem("156", "CNY", "Юань Ренминби"));
			items.Add(new OkvItem("152", "CLP", "Чилийское песо"));
			items.Add(new OkvItem("144", "LKR", "Шри-Ланкийская рупия"));
			items.Add(new OkvItem("136", "KYD", "Доллар Каймановых островов"));
			items.Add(new OkvItem("132", "CVE", "Эскудо Кабо-Верде"));
			items.Add(new OkvItem("124", "CAD", "Канадский доллар"));
			items.Add(new OkvItem("116", "KHR", "Риель"));
			items.Add(new OkvItem("108", "BIF", "Бурундийский франк"));
			items.Add(new OkvItem("104", "MMK", "Кьят"));
			items.Add(new OkvItem("100", "BGL", "Лев"));
			// Codes below 100 are stored with leading zeros, so only three-character input matches
			// them. "096" finds this entry, while "96" finds nothing and yields an empty string.
			items.Add(new OkvItem("096", "BND", "Брунейский доллар"));
			items.Add(new OkvItem("090", "SBD", "Доллар Соломоновых островов"));
			items.Add(new OkvItem("084", "BZD", "Белизский доллар"));
			items.Add(new OkvItem("072", "BWP", "Пула"));
			items.Add(new OkvItem("068", "BOB", "Боливиано"));
			items.Add(new OkvItem("064", "BTN", "Нгултрум"));
			items.Add(new OkvItem("060", "BMD", "Бермудский доллар"));
			items.Add(new OkvItem("052", "BBD", "Барбадосский доллар"));
			items.Add(new OkvItem("051", "AMD", "Армянский драм"));
			items.Add(new OkvItem("050", "BDT", "Така"));
			items.Add(new OkvItem("048", "BHD", "Бахрейнский динар"));
			items.Add(new OkvItem("044", "BSD", "Багамский доллар"));
			items.Add(new OkvItem("036", "AUD", "Австралийский доллар"));
			items.Add(new OkvItem("032", "ARS", "Аргентинское песо"));
			items.Add(new OkvItem("031", "AZM", "Азербайджанский манат"));
			items.Add(new OkvItem("020", "ADP", "Андорская песета"));
			items.Add(new OkvItem("012", "DZD", "Алжирский динар"));
			items.Add(new OkvItem("008", "ALL", "Лек"));
			// This last entry has the lowest code. A new currency can go anywhere in this
			// sequence, as long as its code is not already present and is written with three
			// digits.
			items.Add(new OkvItem("004", "AFA", "Афгани"));
		}

		/// <summary>
		/// Returns the name for a numeric code, or an empty string when no entry matches, never
		/// null. For example, "840" returns "Доллар США", but "USD" returns an empty string because
		/// the abbreviation is not compared.
		/// </summary>
		public string GetCurrencyName(string code) {
			foreach (OkvItem item in items) {
				// Ignoring case changes nothing for digit codes. A null code compares unequal to
				// every stored code, so it falls through to the empty result instead of throwing.
				if (String.Compare(item.Code, code, true) == 0) return item.Name;
			}
			// Every entry in the table has a non-empty name, so an empty result always means that
			// no code matched.
			return String.Empty;
		}

	}

}
