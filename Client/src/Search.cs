/*
 * Plain mutable container with no logic of its own; every member is an auto-property that callers
 * set and read directly.
 */
namespace Client
{
    using System;
    using System.Collections.Generic;

    public class Search
    {
        /// <summary>
        /// A list of strings, separate from SelectedTypeOfDate, which holds one TypeOfDate value.
        /// </summary>
        public List<string> TypeOfDate { get; set; }

        public TypeOfDate SelectedTypeOfDate { get; set; }

        public DateTime dateTimeSince { get; set; }

        public DateTime dateTimeUntil { get; set; }

        public string DocNumber { get; set; }

        public TypeControl TypeControl { get; set; }

        public string[] OrgName { get; set; }

        public DocType DocType { get; set; }

        public ReadedDocument ReadedDocument { get; set; }
    }
}
