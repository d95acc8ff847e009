/*
 * Flat row for an order waiting for certificate issue: the order, workflow and counterparty names,
 * a barcode, a user, the date issue is allowed and a denial reason.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class WaitingIssueCertificateRequest
    {
        public int OrderId { get; set; }
        public string WorkFlowName { get; set; }
        public string ContragentName { get; set; }
        public int Barcode { get; set; }
        public string UserName { get; set; }
        public DateTime IssueAllowDate { get; set; }
        public string RequestDenyReason { get; set; }
    }
}
