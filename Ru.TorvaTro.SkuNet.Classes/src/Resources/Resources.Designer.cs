namespace Ru.TorvaTro.SkuNet.Classes.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>Строковые ресурсы подписей полей (Resources.resx).</summary>
    public class Resources
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Ru.TorvaTro.SkuNet.Classes.Resources.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Deleted => ResourceManager.GetString("Deleted", Culture);
        public static string ForeignCompany => ResourceManager.GetString("ForeignCompany", Culture);
        public static string ShortName => ResourceManager.GetString("ShortName", Culture);
        public static string FullName => ResourceManager.GetString("FullName", Culture);
        public static string IsPersonal => ResourceManager.GetString("IsPersonal", Culture);
        public static string BossName => ResourceManager.GetString("BossName", Culture);
        public static string BossTitle => ResourceManager.GetString("BossTitle", Culture);
        public static string BossPowerDoc => ResourceManager.GetString("BossPowerDoc", Culture);
        public static string HasUstavOriginal => ResourceManager.GetString("HasUstavOriginal", Culture);
        public static string Diller1CNumber => ResourceManager.GetString("Diller1CNumber", Culture);
        public static string OgrnSerial => ResourceManager.GetString("OgrnSerial", Culture);
        public static string OgrnNumber => ResourceManager.GetString("OgrnNumber", Culture);
        public static string OgrnDate => ResourceManager.GetString("OgrnDate", Culture);
        public static string OgrnIssuer => ResourceManager.GetString("OgrnIssuer", Culture);
        public static string SimCardFormFactor => ResourceManager.GetString("SimCardFormFactor", Culture);
        public static string Name => ResourceManager.GetString("Name", Culture);
        public static string Batch => ResourceManager.GetString("Batch", Culture);
        public static string iccid => ResourceManager.GetString("iccid", Culture);
        public static string MSISDN => ResourceManager.GetString("MSISDN", Culture);
        public static string Region => ResourceManager.GetString("Region", Culture);
        public static string Product => ResourceManager.GetString("Product", Culture);
        public static string Comment => ResourceManager.GetString("Comment", Culture);
        public static string PopCode => ResourceManager.GetString("PopCode", Culture);
        public static string Provider => ResourceManager.GetString("Provider", Culture);
        public static string ContractNumber => ResourceManager.GetString("ContractNumber", Culture);
    }
}
