/*
 * One report row: company and its parameters, document direction, type and date, then sum, year,
 * quarter and count, file name, status and view level.
 */
using System;

namespace Client.Models
{
    public class ReportModel
    {
        public string CompanyName { get; set; }
        public string ParamsCompany { get; set; }
        public string DocDirection { get; set; }
        public string DocType { get; set; }
        public DateTime DocDate { get; set; }
        /// <summary>
        /// These numeric-looking values are strings, so sorting or adding them needs parsing by the
        /// caller.
        /// </summary>
        public string Summ { get; set; }
        public string Year { get; set; }
        public string Quarter { get; set; }
        public string FileName { get; set; }
        public string Count { get; set; }
        public string ExtStatus { get; set; }
        public ReportViewLevel ReportViewLevel { get; set; }
    }
}
