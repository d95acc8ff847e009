/*
 * Caller options given to the renderer: a flag and a custom title.
 */
namespace Ru.TorvaTro.Nalog.Pdf
{
    public class ClientData
    {
        public bool UseCustomTitle { get; set; }

        public string CustomTitle { get; set; }
    }
}
