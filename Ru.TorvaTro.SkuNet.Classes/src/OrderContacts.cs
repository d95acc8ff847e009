/*
 * Holds one contact entry of an order and lets it be compared with another entry and its
 * differences described as text. Compare decides equality on Id, Type, Fio and Value.
 * ChangesToString reports only Type, Fio and Value differences, so Id and Timestamp never appear
 * in the change text.
 */
using System;
using System.Text;
using Ru.TorvaTro.SkuNet.Classes;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class OrderContacts
    {
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Тип контакта, указывающий на то, что в Value.
        /// </summary>
        public ContactType Type
        {
            get;
            set;
        }

        /// <summary>
        /// ФИО контактного лица (кому звонить, например).
        /// </summary>
        public String Fio
        {
            get;
            set;
        }

        /// <summary>
        /// Значение контакта (например, если Type == Phone, то это будет телефонный номер.
        /// </summary>
        public String Value
        {
            get;
            set;
        }

        public byte[] Timestamp
        {
            get;
            set;
        }

        public bool Compare(OrderContacts obj)
        {
            // obj must be non-null because its properties are read directly. Timestamp is not
            // checked, so two entries that differ only in Timestamp compare as equal.
            if (this.Id != obj.Id) return false;
            else if (this.Type != obj.Type) return false;
            else if (!Comparison.AreEqual(this.Fio, obj.Fio)) return false;
            else if (!Comparison.AreEqual(this.Value, obj.Value)) return false;
            return true;
        }

        public String ChangesToString(OrderContacts newContact)
        {
            StringBuilder builder = new StringBuilder();

            // Each reported change ends with this suffix, so every difference sits on its own
            // line; when nothing differs, the method returns an empty string.
            String formatStr = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;

            if (this.Type != newContact.Type)
                builder.Append("Изменено поле \"ТИП АДРЕСА\".").AppendFormat(formatStr, this.Type, newContact.Type);
            if (!Comparison.AreEqual(this.Fio, newContact.Fio))
            {
                builder.Append("Изменено ФИО контактного лица.");
                // The first else pairs with the inner if. An old Fio "A" replaced by null yields '
                // Было "A" стало "НЕ УКАЗАНО"', while a null old Fio puts the placeholder first
                // and the new value second.
                if (this.Fio != null)
                    if (newContact.Fio != null)
                        builder.AppendFormat(formatStr, this.Fio, newContact.Fio);
                    else
                        builder.AppendFormat(formatStr, this.Fio, "НЕ УКАЗАНО");
                else
                    builder.AppendFormat(formatStr, "НЕ УКАЗАНО", newContact.Fio);
            }

            if (!Comparison.AreEqual(this.Value, newContact.Value))
            {
                builder.Append("Изменено значение контакта.");
                // Value uses the same pairing of null placeholders as Fio above.
                if (this.Value != null)
                    if (newContact.Value != null)
                        builder.AppendFormat(formatStr, this.Value, newContact.Value);
                    else
                        builder.AppendFormat(formatStr, this.Value, "НЕ УКАЗАНО");
                else
                    builder.AppendFormat(formatStr, "НЕ УКАЗАНО", newContact.Value);
            }

            return builder.ToString();
        }
    }
}
