/*
 * Plain pair of an integer Id and a Name, with no behaviour of its own.
 */
namespace Ru.TorvaTro.SkuNet.Classes
{
    public class OrderLogRecordType
    {
        public int Id { set; get; }
        public string Name { set; get; }
    }
}
