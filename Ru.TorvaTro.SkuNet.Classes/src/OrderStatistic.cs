/*
 * Data holder pairing an OrderId and a Status with a TransitionsNumber count, a Time string and a
 * Seconds count; it has no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class OrderStatistic
    {
        public int OrderId { get; set; }
        public int Status { set; get; }
        public int TransitionsNumber { set; get; }
        public string Time { set; get; }
        public long Seconds { set; get; }
    }
}
