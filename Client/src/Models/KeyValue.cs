/*
 * Pairs an integer key with a string value.
 */
namespace Client.Models
{
    public class KeyValue
    {
        public int K { get; set; }
        public string Val { get; set; }
    }
}
