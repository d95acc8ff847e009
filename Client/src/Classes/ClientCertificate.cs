/*
 * Pairs a login with a certificate hash in a plain, mutable data holder.
 */
namespace Client.Classes
{
    public class ClientCertificate
    {
        public string Login { get; set; }
        public string CertificateHash { get; set; }
    }
}
