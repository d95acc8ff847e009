/*
 * Carries one SIM card row as plain strings for loading, with every field labelled from
 * Resources.Resources. Unlike SimCard, it holds region and product as text rather than linked
 * objects, and has no id or timestamp.
 */
using System.ComponentModel.DataAnnotations;


namespace Ru.TorvaTro.SkuNet.Classes
{
    //Интерфейс для загрузки sim-карт
    public class SimCardForInsert
    {
        [Display(ResourceType = typeof(Resources.Resources), Name = "Batch")]
        public string Batch { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "iccid")]
        public string ICCID { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "MSISDN")]
        public string MSISDN { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "Region")]
        public string Region { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "Product")]
        public string Product { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "Comment")]
        public string Comment { get; set; }
    }
}
