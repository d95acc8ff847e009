/*
 * Gets signer details through CryptoAction, either from the client certificate chosen in the
 * loaded settings or from a document's content and its signature.
 */
namespace Client.Classes
{
    /// <summary>
    /// Класс CryptoWorkflow для работы в защищенном режиме
    /// </summary>
    public class CryptoWorkflow
    {
        public SignData GetCertInfo(bool isNeedTitle, Set set)
        {
            CryptoAction cm = new CryptoAction();

            // The settings are reloaded first, so the certificate hash read next comes from the
            // current saved settings.
            set.Load();
            cm.GetCertificate(cm.GetClientCertificateHash(set));
            byte[] rawCert = cm.GetCertificateRaw(cm.GetClientCertificateHash(set));

            SignData info = new CryptoAction().GetSigner(rawCert, isNeedTitle, set);

            return info;
        }

        /// <summary>
        /// Отображение информации о подписанте
        /// </summary>
        public SignData GetSignInfo(byte[] content, byte[] sign, bool isIzvOrDoc, Set set)
        {
            // Both arrays are checked here so that a missing content or signature raises a
            // ClientException before any cryptographic call.
            if (content == null)
                throw new ClientException("Передан пустой контент документа");
            if (sign == null)
                throw new ClientException("Передана пустая подпись документа");

            return new CryptoAction().ShowNotifSign(content, sign, isIzvOrDoc, set, false);
        }
    }
}
