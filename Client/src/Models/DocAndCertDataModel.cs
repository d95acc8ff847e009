/*
 * Twelve static string fields hold name parts, title, INN and OGRN values, one set for a document
 * and one for a certificate; because they are static, all code shares one copy.
 */
namespace Client.Models
{
    public class DocAndCertDataModel
    {
        /// <summary>
        /// Each write overwrites the shared value for every reader; nothing here resets them.
        /// </summary>
        public static string FirstDocName;
        public static string LastDocName;
        public static string SecondDocName;
        public static string DocTitle;
        public static string DocInn;
        public static string DocOgrn;
        public static string FirstCertName;
        public static string LastCertName;
        public static string SecondCertName;
        public static string CertTitle;
        public static string CertInn;
        public static string CertOgrn;
    }
}
