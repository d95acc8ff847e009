/*
 * Holds one record of an integer code, a name and an abbreviation. The constructor takes the name
 * before the abbreviation.
 */
namespace Ru.TorvaTro.Nalog.Pdf
{
    public class OkeiItem
    {
        public int Code { get; set; }
        public string Abr { get; set; }
        public string Name { get; set; }

        public OkeiItem( int code, string name, string abr )
        {
            Code = code;
            Abr = abr;
            Name = name;
        }
    }
}
