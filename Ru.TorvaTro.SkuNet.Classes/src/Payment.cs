/*
 * Holds one incoming payment: its number and dates, the amount, payer and bank details, who
 * created or hid it, refund data, and the bills and link details tied to it. Compare decides
 * whether two Payment objects carry the same data by checking a chosen subset of fields in a fixed
 * order and returning false at the first difference.
 */
using System;
using System.Linq;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class Payment
    {
        public int Id { set; get; }
        public DateTime CreateDate { set; get; }
        public Operator CreateBy { set; get; }
        public int PaymentNumber { set; get; }
        public DateTime PaymentDate { set; get; }
        public Decimal ReceivedMoney { set; get; }
        public string PaymentDetail { set; get; }
        public string PayerName { set; get; }
        public string PayerInn { set; get; }
        public string PayerAccount { set; get; }
        public string PayerBankBic { set; get; }
        public string PayerBankName { set; get; }
        public string IncomeDoc { set; get; }
        public string RegulatoryDoc { set; get; }
        public DateTime? HiddenDate { set; get; }
        public Operator HiddenBy { set; get; }
        public decimal RefundMoney { set; get; }
        public Operator RefundMoneySetBy { set; get; }
        public SkuFile RefundLetter { set; get; }
        public OrderBillCollection Bills { set; get; }
        public PaymentLinkDetailCollection LinkDetails { set; get; }
        public int XlsNumber { set; get; }
        public BillAndPaymentOwner BillAndPaymentOwner { set; get; }

        /// <summary>
        /// obj must not be null, because the first check reads obj.Id. HiddenBy, RefundMoney,
        /// RefundMoneySetBy, RefundLetter, XlsNumber and BillAndPaymentOwner are not checked, so
        /// they can differ while Compare still returns true.
        /// </summary>
        public bool Compare(Payment obj)
        {
            if (Id != obj.Id) return false;
            if (PaymentNumber != obj.PaymentNumber) return false;
            if (ReceivedMoney != obj.ReceivedMoney) return false;
            // DateTime.Compare looks only at ticks, so two equal clock values with different Kind
            // count as the same.
            if (DateTime.Compare(CreateDate, obj.CreateDate) != 0) return false;
            // The text fields go through System.Comparison.AreEqual rather than ==, one after
            // another in this order.
            if (!System.Comparison.AreEqual(IncomeDoc, obj.IncomeDoc)) return false;
            if (!System.Comparison.AreEqual(PayerAccount, obj.PayerAccount)) return false;
            if (!System.Comparison.AreEqual(PayerBankBic, obj.PayerBankBic)) return false;
            if (!System.Comparison.AreEqual(PayerBankName, obj.PayerBankName)) return false;
            if (!System.Comparison.AreEqual(PayerInn, obj.PayerInn)) return false;
            if (!System.Comparison.AreEqual(PayerName, obj.PayerName)) return false;
            if (!System.Comparison.AreEqual(PaymentDetail, obj.PaymentDetail)) return false;
            if (!System.Comparison.AreEqual(RegulatoryDoc, obj.RegulatoryDoc)) return false;
            // For HiddenDate, both unset counts as equal, one set and one unset counts as a
            // difference, and when both are set their ticks are compared.
            if (!HiddenDate.HasValue && obj.HiddenDate.HasValue) return false;
            if (HiddenDate.HasValue && !obj.HiddenDate.HasValue) return false;
            if (HiddenDate.HasValue && obj.HiddenDate.HasValue)
            {
                if (DateTime.Compare(HiddenDate.Value, obj.HiddenDate.Value) != 0) return false;
            }
            if (DateTime.Compare(PaymentDate, obj.PaymentDate) != 0) return false;
            // Bills and LinkDetails are compared only by presence and Count, not item by item. Two
            // payments that each hold three different bills pass, and both null passes too.
            if (Bills != null && obj.Bills != null)
            {
                if (Bills.Count != obj.Bills.Count) return false;
            }
            else 
            {
                if(Bills != null && obj.Bills == null) return false;
                if (Bills == null && obj.Bills != null) return false;
            }
            if (LinkDetails != null && obj.LinkDetails != null)
            {
                if (LinkDetails.Count != obj.LinkDetails.Count) return false;
            }
            else
            {
                if (LinkDetails != null && obj.LinkDetails == null) return false;
                if (LinkDetails == null && obj.LinkDetails != null) return false;
            }
            // CreateBy is matched by Operator Id alone, so two distinct Operator objects with Id 5
            // count as equal; both null also passes.
            if (CreateBy != null && obj.CreateBy != null)
            {
                if (CreateBy.Id != obj.CreateBy.Id) return false;
            }
            else
            {
                if (CreateBy == null && obj.CreateBy != null) return false;
                if (CreateBy != null && obj.CreateBy == null) return false;
            }
            return true;
        }
    }
}
