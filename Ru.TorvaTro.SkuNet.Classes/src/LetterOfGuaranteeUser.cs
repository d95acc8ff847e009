/*
 * Describes one recipient of a guarantee letter and diffs an old copy against a new one. Compare
 * checks N, UserName, Comment and OrderProductN. ChangesToString reports differences in the last
 * three and puts a header naming the old record above them. CreatedDate plays no part in either
 * method.
 */
using System;
using System.Text;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class LetterOfGuaranteeUser
    {
        /// <summary>
        /// Индетификатор получателя письма о гарантиях
        /// </summary>
        public Int32 N { get; set; }
        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// ФИО получателя
        /// </summary>
        public String UserName { get; set; }
        /// <summary>
        /// Комментарий
        /// </summary>
        public String Comment { get; set; }
        /// <summary>
        /// Привязанный продукт(спсок продуктов в котором добавилось письмо)
        /// </summary>
        public Int32? OrderProductN { get; set; }    // доступ для xml-сериализатора
        /// <summary>
        /// The XML serializer calls this by naming convention and leaves OrderProductN out of the
        /// XML when it is null.
        /// </summary>
        public bool ShouldSerializeOrderProductN() { return OrderProductN != null ? true : false; }


        /// <summary>
        /// The nullable product check follows the same rule as LetterOfGuarantee.Compare: two nulls
        /// match, and exactly one null is a mismatch. obj must be non-null.
        /// </summary>
        public Boolean Compare(LetterOfGuaranteeUser obj)
        {
            // 1. id
            if (N != obj.N)
                return false;
            // 2. ФИО
            if (!Comparison.AreEqual(obj.UserName, UserName))
                return false;
            // 3. комментарий
            if (!Comparison.AreEqual(obj.Comment, Comment))
                return false;
            // 4. продукт
            if (OrderProductN != null || obj.OrderProductN != null)
            {
                if (OrderProductN != null && obj.OrderProductN == null || OrderProductN == null && obj.OrderProductN != null)
                    return false;
                // Both values are present here, so the lifted != compares the two ints directly.
                if (OrderProductN != obj.OrderProductN)
                    return false;
            }                        
            return true;
        }
        
        /// <summary>
        /// newUser is the new state and must be non-null. Its N is not checked, so only names,
        /// comments and products are compared. Unlike LetterOfGuarantee.ChangesToString, this
        /// returns null rather than an empty string when nothing changed.
        /// </summary>
        public string ChangesToString(LetterOfGuaranteeUser newUser)
        {
            StringBuilder builder = new StringBuilder();
            // 1-1 ФИО
            if (!Comparison.AreEqual(newUser.UserName, UserName))
                builder.AppendLine(String.Format("  - Изменено ФИО: Было \"{0}\" стало \"{1}\"",
                    UserName, newUser.UserName));
            // 1-2 комментарий
            if (!Comparison.AreEqual(newUser.Comment, Comment))
                builder.AppendLine(String.Format("  - Изменен комментарий: Было \"{0}\" стало \"{1}\"",
                    Comment, newUser.Comment));
            // 1-2 продукт
            if (OrderProductN != null || newUser.OrderProductN != null)
            {
                if (OrderProductN != null && newUser.OrderProductN == null)
                    builder.AppendLine(String.Format("  - Изменен привязанный продукт. Было \"{0}\"" + 
                        " стало \"НЕ УКАЗАНО\"", OrderProductN));
                else
                    if (OrderProductN == null && newUser.OrderProductN != null)
                        builder.AppendLine(String.Format("  - Изменен привязанный продукт. Было \"НЕ УКАЗАНО\" стало \"{0}\"",
                        newUser.OrderProductN));
                    else
                        if (OrderProductN != newUser.OrderProductN)
                            builder.AppendLine(String.Format("  - Изменен привязанный продукт. Было \"{0}\" стало \"{1}\"",
                                OrderProductN, newUser.OrderProductN));
            }
            // Example: N=7, UserName "A", and only Comment changed. The result is the header
            // "Обновление пользователя №7: A", a CRLF, then one indented comment line. The header
            // always uses this instance's N and old UserName, even when the name changed.
            if (builder.Length > 0)
            {
                return String.Format("Обновление пользователя №{0}: {1}\r\n{2}", N, UserName, builder.ToString());
            }
            return null;
        }
    }
}
