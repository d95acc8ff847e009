using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Client
{
    public partial class CryptoAction
    {
        /// <summary>
        /// Данные владельца сертификата из его субъекта (SN, G = имя и отчество, T, E).
        /// Данные не сертификата бросают CryptographicException
        /// </summary>
        public SignData GetSigner(byte[] rawCert, Set set)
        {
            var cert = new X509Certificate2(rawCert);
            var names = new Dictionary<string, string>();
            foreach (var line in cert.SubjectName.Decode(X500DistinguishedNameFlags.UseNewLines).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = line.IndexOf('=');
                if (i > 0) names[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim().Trim('"');
            }
            Func<string, string> name = key => names.ContainsKey(key) ? names[key] : null;
            var given = (name("G") ?? "").Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            return new SignData
            {
                Cert = cert,
                LastName = name("SN"),
                FirstName = given.Length > 0 ? given[0] : null,
                SecondName = given.Length > 1 ? given[1] : null,
                UserPosition = name("T"),
                Email = name("E") ?? cert.GetNameInfo(X509NameType.EmailName, false)
            };
        }
    }
}
