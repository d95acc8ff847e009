/*
 * Holds a region's Id and Name, and its provider as a bare ProviderId integer rather than a
 * SimProvider reference.
 */
using System.ComponentModel.DataAnnotations;


namespace Ru.TorvaTro.SkuNet.Classes
{
    //Регион
    public class SimProviderRegion
    {
        public int Id { get; set; }
        
		[Display(ResourceType = typeof(Resources.Resources), Name = "Name")]
        public string Name { get; set; }
        public int ProviderId { get; set; }
    }
}
