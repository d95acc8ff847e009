/*
 * Carries a certificate check outcome: whether reissue is needed, plus a date.
 */
using System;

namespace Client.Models
{
    public class CertCheckResult
    {
        public bool NeedReissue { get; set; }

        public DateTime ValidTo { get; set; }
    }
}
