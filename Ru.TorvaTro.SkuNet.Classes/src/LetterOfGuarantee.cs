/*
 * Holds a guarantee letter's fields and two ways of setting an old copy against a new one. Compare
 * answers whether the tracked fields all match. ChangesToString writes one Russian line for each
 * tracked field that differs. The tracked fields are the three optional promised values and
 * Comment; Compare also checks N. CreatedDate, File and DeliveryDocUsers play no part in either
 * method. Each nullable property has a ShouldSerialize method that the XML serializer calls, so a
 * null value is left out of the XML.
 */
using System;
using System.Text;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class LetterOfGuarantee
    {
        /// <summary>
        /// Индетификатор письма
        /// </summary>
        public Int32 N { get; set; }
        /// <summary>
        /// Дата создания письма
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Файл со скан-копией письма
        /// </summary>
        public SkuFile File { get; set; }
        /// <summary>
        /// Обещанная дата оплаты
        /// </summary>
        public DateTime? PromisedPayDate { get; set; }
        // доступ для xml-сериализатора
        public bool ShouldSerializePromisedPayDate() { return PromisedPayDate != null ? true : false; }
        /// <summary>
        /// Обещанная сумма оплаты с НДС (в рублях)
        /// </summary>
        public Decimal? PromisedSummWithVat { get; set; }
        // доступ для xml-сериализатора
        public bool ShouldSerializePromisedSummWithVat() { return PromisedSummWithVat != null ? true : false; }
        /// <summary>
        /// Обещанная дата отправки документации
        /// </summary>
        public DateTime? PromisedDocDeliveryDate { get; set; }
        // доступ для xml-сериализатора
        public bool ShouldSerializePromisedDocDeliveryDate() { return PromisedDocDeliveryDate != null ? true : false; }
        /// <summary>
        /// Комментарий к письму
        /// </summary>
        public String Comment { get; set; }
        /// <summary>
        /// Получатели письма - ответственные за доставку документов
        /// </summary>
        public LetterOfGuaranteeUserCollection DeliveryDocUsers { get; set; }


        /// <summary>
        /// Gives true only when N, the three nullable values and Comment all match. obj must be
        /// non-null, since its N is read first. Each nullable block runs only when at least one
        /// side has a value, so two nulls count as equal.
        /// </summary>
        public Boolean Compare(LetterOfGuarantee obj)
        {
            // 1. id
            if (N != obj.N)
                return false;
            // 2. дата оплаты
            if (PromisedPayDate != null || obj.PromisedPayDate != null)
            {
                // Exactly one null side is a mismatch. This test must come before the .Value reads
                // below, because .Value on an empty Nullable throws InvalidOperationException.
                if (PromisedPayDate != null && obj.PromisedPayDate == null || PromisedPayDate == null && obj.PromisedPayDate != null)
                    return false;
                // DateTime.CompareTo looks at the full value, including time of day. Two dates on
                // the same day but at different times are therefore unequal here.
                if (PromisedPayDate.Value.CompareTo(obj.PromisedPayDate.Value) != 0)
                    return false;
            }
            // 3. сумма оплаты
            if (PromisedSummWithVat != null || obj.PromisedSummWithVat != null)
            {
                if (PromisedSummWithVat != null && obj.PromisedSummWithVat == null || PromisedSummWithVat == null && obj.PromisedSummWithVat != null)
                    return false;
                // Both sides hold values at this point. The lifted decimal comparison looks at the
                // value, not the scale, so 100m and 100.00m match.
                if (PromisedSummWithVat != obj.PromisedSummWithVat)
                    return false;
            }
            // 4. дата доставки документов
            if (PromisedDocDeliveryDate != null || obj.PromisedDocDeliveryDate != null)
            {
                if (PromisedDocDeliveryDate != null && obj.PromisedDocDeliveryDate == null || PromisedDocDeliveryDate == null && obj.PromisedDocDeliveryDate != null)
                    return false;
                if (PromisedDocDeliveryDate.Value.CompareTo(obj.PromisedDocDeliveryDate.Value) != 0)
                    return false;
            }
            // 5. комментарий
            if (!Comparison.AreEqual(obj.Comment, Comment))
                return false;

            return true;
        }
        
        /// <summary>
        /// This instance is the old state and newLetter the new one, which must be non-null. Lines
        /// come in a fixed order: pay date, sum, delivery date, comment. Each line ends with the
        /// line break that AppendLine adds. N is not compared here.
        /// </summary>
        public String ChangesToString(LetterOfGuarantee newLetter)
        {
            StringBuilder builder = new StringBuilder();
            // 1. дата оплаты
            if (PromisedPayDate != null || newLetter.PromisedPayDate != null)
            {
                // The three branches cover value to none, none to value, and value to value. The
                // last branch always has both sides set, because the enclosing if rules out two
                // nulls. Dates print as dd.MM.yyyy, so a change only in time of day still yields a
                // line whose old and new texts read the same.
                if (PromisedPayDate != null && newLetter.PromisedPayDate == null)
                    builder.AppendLine(String.Format("Изменена обещанная дата платежа. Было \"{0}\" стало \"НЕ УКАЗАНО\""
                        , PromisedPayDate.Value.ToString("dd.MM.yyyy")));
                else
                    if (PromisedPayDate == null && newLetter.PromisedPayDate != null)
                        builder.AppendLine(String.Format("Изменена обещанная дата платежа. Было \"НЕ УКАЗАНО\" стало \"{0}\"",
                             newLetter.PromisedPayDate.Value.ToString("dd.MM.yyyy")));
                    else
                        if (PromisedPayDate.Value.CompareTo(newLetter.PromisedPayDate.Value) != 0)
                            builder.AppendLine(String.Format("Изменена обещанная дата платежа. Было \"{0}\" стало \"{1}\"",
                            PromisedPayDate.Value.ToString("dd.MM.yyyy"), newLetter.PromisedPayDate.Value.ToString("dd.MM.yyyy")));
            }
            // 2. сумма оплаты
            if (PromisedSummWithVat != null || newLetter.PromisedSummWithVat != null)
            {
                // Sums print with N2, meaning two decimals with the current culture's separators.
                // An old 100m against a new 100.00m compares equal and writes nothing.
                if (PromisedSummWithVat != null && newLetter.PromisedSummWithVat == null)
                    builder.AppendLine(String.Format("Изменена обещанная сумма платежа. Было \"{0:N2}\" стало \"НЕ УКАЗАНО\"", 
                        PromisedSummWithVat.Value));
                else
                    if (PromisedSummWithVat == null && newLetter.PromisedSummWithVat != null)
                        builder.AppendLine(String.Format("Изменена обещанная сумма платежа. Было \"НЕ УКАЗАНО\" стало \"{0:N2}\"", 
                            newLetter.PromisedSummWithVat.Value));
                    else
                        if (PromisedSummWithVat.Value.CompareTo(newLetter.PromisedSummWithVat.Value) != 0)
                            builder.AppendLine(String.Format("Изменена обещанная сумма платежа. Было \"{0:N2}\" стало \"{1:N2}\""
                                , PromisedSummWithVat.Value, newLetter.PromisedSummWithVat.Value));
            }
            // 3. дата доставки документов
            if (PromisedDocDeliveryDate != null || newLetter.PromisedDocDeliveryDate != null)
            {
                if (PromisedDocDeliveryDate != null && newLetter.PromisedDocDeliveryDate == null)
                    builder.AppendLine(String.Format("Изменена обещанная дата доставки документов. Было \"{0}\" стало \"НЕ УКАЗАНО\"",
                        PromisedDocDeliveryDate.Value.ToString("dd.MM.yyyy")));
                else
                    if (PromisedDocDeliveryDate == null && newLetter.PromisedDocDeliveryDate != null)
                        builder.AppendLine(String.Format("Изменена обещанная дата доставки документов. Было \"НЕ УКАЗАНО\" стало \"{0}\"",
                            newLetter.PromisedDocDeliveryDate.Value.ToString("dd.MM.yyyy")));
                    else
                        if (PromisedDocDeliveryDate.Value.CompareTo(newLetter.PromisedDocDeliveryDate.Value) != 0)
                            builder.AppendLine(String.Format("Изменена обещанная дата доставки документов. Было \"{0}\" стало \"{1}\"",
                                PromisedDocDeliveryDate.Value.ToString("dd.MM.yyyy"), newLetter.PromisedDocDeliveryDate.Value.ToString("dd.MM.yyyy")));
            }
            // 4. комментарий
            if (!Comparison.AreEqual(Comment, newLetter.Comment))
                builder.AppendLine(String.Format("Изменен комментарий: Было \"{0}\" стало \"{1}\"",
                    Comment, newLetter.Comment));

            // Gives an empty string, never null, when no tracked field changed.
            return builder.ToString();
        }
    }
}
