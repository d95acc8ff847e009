/*
 * Plain holder for one provider's name and numeric type, filled by CAPIExt.GetCryptoProviders.
 */
namespace CriptoApiExt{
    public class CryptoProviderGeneralInfo
    {
        private string providerName;
        private int providerType;

        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }

        public int ProviderType
        {
            get { return providerType; }
            set { providerType = value; }
        }
    }
}
