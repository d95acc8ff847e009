/*
 * Holds a provider's Id and Name; the Name label uses the resource key Provider.
 */
using System.ComponentModel.DataAnnotations;


namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Поставщик sim-карт
    /// </summary>
    public class SimProvider
    {
        public int Id { get; set; }
        
        [Display(ResourceType = typeof(Resources.Resources), Name = "Provider")]
        public string Name { get; set; }
    }
}
