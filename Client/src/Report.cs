/*
 * Plain settings for a document report: the date range and its basis, the NeedInbox, NeedOutbox
 * and NeedAnnulir flags, counterparties by id, document types, and whether other documents are
 * shown.
 */
using System;
using System.Collections.Generic;

namespace Client
{
    /// <summary>
    /// Параметры отчета по документам
    /// </summary>
    public class Report
    {
        public DateTime SinceDate { get; set; }
        public DateTime UntilDate { get; set; }
        public bool NeedInbox { get; set; }
        public bool NeedOutbox { get; set; }
        public bool NeedAnnulir { get; set; }
        public ReportDateType ReportDateType { get; set; }
        /// <summary>
        /// Контрагенты: id - название
        /// </summary>
        public Dictionary<string, string> OrgName { get; set; }
        public List<DocType> DocType { get; set; }
        public bool NeedShowOtherDocs { get; set; }
    }
}
