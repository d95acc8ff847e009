/*
 * Holds one address as structured parts, a free-form Text and a row-version Timestamp, and turns
 * it into display or log text. ToString builds a one-line display, Compare decides whether two
 * addresses hold the same data, and ChangesToString lists each differing field in Russian with its
 * old and new value. String fields go through Comparison.AreEqual, so null and "" count as the
 * same, and the IsNullOrEmpty extension lets the code test fields that may be null.
 * ChangesToString checks the same fields as Compare except Timestamp, so it can return "" for two
 * addresses that Compare calls unequal.
 */
using System;
using System.Linq;
using System.Text;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// A mutable holder with no validation: any property may be null, and which parts are filled is
    /// left to the code that sets them.
    /// </summary>
    public class Address
    {
        /// <summary>
        /// Gives the Russian display label for an address type, or "" for any value not listed.
        /// </summary>
        public static String TypeToString(AddressType type)
        {
            // Each of the four listed members maps to a fixed label; ChangesToString uses these
            // labels for the old and new type.
            switch (type)
            {
                case AddressType.Legal:
                    return "Юридический адрес";
                case AddressType.Fact:
                    return "Фактический адрес";
                case AddressType.Mailing:
                    return "Почтовый адрес";
                case AddressType.Delivery:
                    return "Адрес доставки";
                default: return "";
            }
        }

        /// <summary>
        /// Compared with == in both Compare and ChangesToString; it never appears in ToString.
        /// </summary>
        public AddressType Type { get; set; }
        /// <summary>
        /// A reference to a Country: ToString reads its ShortName, while Compare and
        /// ChangesToString read only its Code.
        /// </summary>
        public Country Country { get; set; }
        public String PostIndex { get; set; }
        /// <summary>
        /// Part of equality and the change log, even though the display text leaves it out.
        /// </summary>
        public String RegionCode { get; set; }
        public String Area { get; set; }
        public String City { get; set; }
        public String Settlement { get; set; }
        public String Street { get; set; }
        public String House { get; set; }
        public String Building { get; set; }
        public String Apartment { get; set; }
        /// <summary>
        /// Free-form form of the address. When non-empty it replaces the whole structured display,
        /// but it is still compared and logged as a field of its own.
        /// </summary>
        public String Text { get; set; }

        /// <summary>
        /// Checked byte by byte in Compare; ChangesToString does not look at it.
        /// </summary>
        public Byte[] Timestamp { get; set; }

        /// <summary>
        /// A non-empty Text wins over the structured fields. Otherwise the short country name comes
        /// first, then each non-empty field joined with ", ". For example, a short name plus
        /// PostIndex "101000" and City "Москва" gives that name followed by ", 101000, Москва".
        /// RegionCode is never shown.
        /// </summary>
        public override String ToString()
        {
            // A Text of only spaces is not empty here, so it is returned as is.
            if (! Text.IsNullOrEmpty())
                return Text;

            // Country must not be null here, or this throws a NullReferenceException.
            String value = this.Country.ShortName;
            // Each part is added only when non-empty, so no doubled ", " appears. If ShortName is
            // null, concatenation treats it as "", so the result starts with ", " such as ",
            // 101000". With every part empty it becomes "".
            value += PostIndex.IsNullOrEmpty() ? String.Empty : ", " + PostIndex;
            value += Area.IsNullOrEmpty() ? String.Empty : ", " + Area;
            value += City.IsNullOrEmpty() ? String.Empty : ", " + City;
            value += Settlement.IsNullOrEmpty() ? String.Empty : ", " + Settlement;
            value += Street.IsNullOrEmpty() ? String.Empty : ", " + Street;
            value += House.IsNullOrEmpty() ? String.Empty : ", " + House;
            value += Building.IsNullOrEmpty() ? String.Empty : ", " + Building;
            value += Apartment.IsNullOrEmpty() ? String.Empty : ", " + Apartment;
            return value;
        }
        /// <summary>
        /// возвращает TRUE если заполнены одинаковые поля
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public Boolean Compare(Address obj)
        {
            // Each string field goes through Comparison.AreEqual, so null and "" count as the
            // same. Type and Country.Code are also compared.
            if (obj == null) return false;
            // Enum values are compared directly, so Legal against Fact fails at once, before any
            // field is read.
            if (!(Type == obj.Type)) return false;
            // Country on both sides must be non-null.
            if (!Comparison.AreEqual(Country.Code, obj.Country.Code)) return false;
            // The two-argument overload is ordinal and case-sensitive, so "Москва" and "москва"
            // make the addresses unequal.
            if (!Comparison.AreEqual(PostIndex, obj.PostIndex)) return false;
            if (!Comparison.AreEqual(RegionCode, obj.RegionCode)) return false;
            if (!Comparison.AreEqual(Area, obj.Area)) return false;
            if (!Comparison.AreEqual(City, obj.City)) return false;
            if (!Comparison.AreEqual(Settlement, obj.Settlement)) return false;
            if (!Comparison.AreEqual(Street, obj.Street)) return false;
            if (!Comparison.AreEqual(House, obj.House)) return false;
            if (!Comparison.AreEqual(Building, obj.Building)) return false;
            if (!Comparison.AreEqual(Apartment, obj.Apartment)) return false;
            // Text is compared even when both addresses have the same structured parts, so a
            // different free-form text alone makes them unequal.
            if (!Comparison.AreEqual(Text, obj.Text)) return false;
            // An address without a stored row version differs from one that has it. A concurrency
            // change alone makes the addresses unequal.
            if (!Comparison.AreEqual(Timestamp, obj.Timestamp)) return false;
            // Reached only when the type, country code, every string field and the row version all
            // match.
            return true;
        }
        /// <summary>
        /// выводит тольок изменённые поля для журнала событий
        /// </summary>
        /// <returns></returns>
        public String ChangesToString(Address newAddress)
        {
            // Collects one block per changed field, in the order the fields are checked below,
            // which sets the order of lines in the log.
            StringBuilder result = new StringBuilder();
            // Each changed field adds its label and then " Было "old" стало "new"" with a line
            // break.
            String temp = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;
            // Gives "" when nothing differs. newAddress must not be null, and Country must be set
            // on both sides.
            if (!(Type == newAddress.Type))
                result.Append("Изменён ТИП АДРЕСА.").AppendFormat(temp, TypeToString(Type), TypeToString(newAddress.Type));
            // Country codes use the same null-equals-"" rule as the other strings, so a null code
            // and a "" code log nothing.
            if (!Comparison.AreEqual(Country.Code, newAddress.Country.Code))
            {
                result.Append("Изменена СТРАНА.");
                // The change test treats "" like null, but this check looks only for null. So a
                // change between "" and a value shows "" and not "НЕ УКАЗАНО".
                if (Country.Code != null)
                    if (newAddress.Country.Code != null)
                        result.AppendFormat(temp, Country.Code, newAddress.Country.Code);
                    else
                        result.AppendFormat(temp, Country.Code, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.Country.Code);
            }
            // Trace: old null and new "101000" give "Изменён ПОЧТОВЫЙ ИНДЕКС. Было "НЕ УКАЗАНО"
            // стало "101000"" and a line break. Old "101000" and new "" give stало "" rather than
            // "НЕ УКАЗАНО", because only null is replaced.
            if (!Comparison.AreEqual(PostIndex, newAddress.PostIndex))
            {
                // The label is followed directly by the formatted " Было … стало …" part on the
                // same line.
                result.Append("Изменён ПОЧТОВЫЙ ИНДЕКС.");
                // Both sides cannot be null here, because AreEqual would have called them equal,
                // so one of the three branches always formats a real value.
                if (PostIndex != null)
                    if (newAddress.PostIndex != null)
                        result.AppendFormat(temp, PostIndex, newAddress.PostIndex);
                    else
                        result.AppendFormat(temp, PostIndex, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.PostIndex);
            }
            // Logged even though the display text never shows this field.
            if (!Comparison.AreEqual(RegionCode, newAddress.RegionCode))
            {
                result.Append("Изменён КОД РЕГИОНА.");
                if (RegionCode != null)
                    if (newAddress.RegionCode != null)
                        result.AppendFormat(temp, RegionCode, newAddress.RegionCode);
                    else
                        result.AppendFormat(temp, RegionCode, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.RegionCode);
            }

            // Same three-way pattern as the postal index: "НЕ УКАЗАНО" stands in only for a null
            // side.
            if (!Comparison.AreEqual(Area, newAddress.Area))
            {
                result.Append("Изменён РАЙОН.");
                if (Area != null)
                    if (newAddress.Area != null)
                        result.AppendFormat(temp, Area, newAddress.Area);
                    else
                        result.AppendFormat(temp, Area, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.Area);
            }

            // A case-only change such as "москва" to "Москва" counts as a change and is logged.
            if (!Comparison.AreEqual(City, newAddress.City))
            {
                result.Append("Изменён ГОРОД.");
                if (City != null)
                    if (newAddress.City != null)
                        result.AppendFormat(temp, City, newAddress.City);
                    else
                        result.AppendFormat(temp, City, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.City);
            }

            // Same null-only substitution as above; "" on either side is printed as empty quotes.
            if (!Comparison.AreEqual(Settlement, newAddress.Settlement))
            {
                result.Append("Изменён НАСЕЛЁННЫЙ ПУНКТ.");
                if (Settlement != null)
                    if (newAddress.Settlement != null)
                        result.AppendFormat(temp, Settlement, newAddress.Settlement);
                    else
                        result.AppendFormat(temp, Settlement, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.Settlement);
            }

            // Same pattern; values are inserted into the log line exactly as stored, with no
            // trimming.
            if (!Comparison.AreEqual(Street, newAddress.Street))
            {
                result.Append("Изменена УЛИЦА.");
                if (Street != null)
                    if (newAddress.Street != null)
                        result.AppendFormat(temp, Street, newAddress.Street);
                    else
                        result.AppendFormat(temp, Street, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.Street);
            }
            // Same pattern as the other fields; the house value is logged as stored.
            if (!Comparison.AreEqual(House, newAddress.House))
            {
                result.Append("Изменён ДОМ.");
                if (House != null)
                    if (newAddress.House != null)
                        result.AppendFormat(temp, House, newAddress.House);
                    else
                        result.AppendFormat(temp, House, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.House);
            }
            // Same pattern as the other fields; the building value is logged as stored.
            if (!Comparison.AreEqual(Building, newAddress.Building))
            {
                result.Append("Изменён КОРПУС.");
                if (Building != null)
                    if (newAddress.Building != null)
                        result.AppendFormat(temp, Building, newAddress.Building);
                    else
                        result.AppendFormat(temp, Building, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.Building);
            }
            // Same pattern as the other fields; the apartment value is logged as stored.
            if (!Comparison.AreEqual(Apartment, newAddress.Apartment))
            {
                result.Append("Изменена КВАРТИРА.");
                if (Apartment != null)
                    if (newAddress.Apartment != null)
                        result.AppendFormat(temp, Apartment, newAddress.Apartment);
                    else
                        result.AppendFormat(temp, Apartment, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.Apartment);
            }
            // Text is checked on its own, so a change that edits both the parts and the free-form
            // text lists both.
            if (!Comparison.AreEqual(Text, newAddress.Text))
            {
                // The same label and value format as the other fields.
                result.Append("Изменен ТЕКСТ адреса.");
                if (Text != null)
                    if (newAddress.Text != null)
                        result.AppendFormat(temp, Text, newAddress.Text);
                    else
                        result.AppendFormat(temp, Text, "НЕ УКАЗАНО");
                else
                    result.AppendFormat(temp, "НЕ УКАЗАНО", newAddress.Text);
            }
            // Gives "" when no checked field differs, including when only Timestamp changed.
            return result.ToString();
        }
    }
}
