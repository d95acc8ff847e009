/*
 * Data classes for a SIM card and its form factor. SimCard links a provider, a region, a provider
 * contract and user wishes, and carries a byte timestamp; only CardFormFactor and the form factor
 * Name get resource labels.
 */
using System.ComponentModel.DataAnnotations;


namespace Ru.TorvaTro.SkuNet.Classes
{
    //Sim-карта
    public class SimCard
    {
        public int Id { get; set; }
        public SimProvider Provider { get; set; }
        public string Batch { get; set; }
        public string ICCID { get; set; }
        public string PhoneNumber { get; set; }
        public string PopCode { get; set; }
        public UserSimInfo UserSimInfo { get; set; }
        
		[Display(ResourceType = typeof(Resources.Resources), Name = "SimCardFormFactor")]
        public SimCardFormFactor CardFormFactor { get; set; }

        public SimProviderRegion Region { get; set; }
        public bool UseIndexRegion { get; set; }
        public int FilialId { get; set; }
        public long TransactionId { get; set; }
        public SimProviderContract ProviderContract { get; set; }
        public byte[] Timestamp { get; set; }
    }

    //Форматы сим-карт
    public class SimCardFormFactor
    {
        /// <summary>
        /// Id is a short, so form factor ids must fit in -32768 to 32767.
        /// </summary>
        public short Id { get; set; } //ShortInt

        [Display(ResourceType = typeof(Resources.Resources), Name = "Name")]
        public string Name { get; set; }
    }
}
