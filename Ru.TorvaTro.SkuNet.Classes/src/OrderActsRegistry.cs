/*
 * Plain data record for a registry of order acts: creation date and creator, a per-year internal
 * number and text Number, item collection, workflow with current step, deleted and printed flags,
 * comment and a byte-array Timestamp.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class OrderActsRegistry
    {
        public int Id { get; set; }
        public DateTime CreatedDate { get; set; }
        public int InternalNumberInYear { get; set; }
        public string Number { get; set; }
        public bool Deleted { get; set; }
        public string CreatorName { get; set; }
        public OrderActsRegistryComplectationCollection Items { get; set; }
        public bool Printed { get; set; }
        public WorkFlow WorkFlow { get; set; }
        public WorkFlowStep CurrentStep { get; set; }
        public string Comment { get; set; }
        public Byte[] Timestamp { get; set; }
    }
}
