using System;
using System.Collections.Generic;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace Client
{
    public partial class CryptoAction
    {
        /// <summary>
        /// Данные владельца сертификата из его субъекта (SN, G = имя и отчество, T, O, E).
        /// Данные не сертификата бросают CryptographicException
        /// </summary>
        public SignData GetSigner(byte[] rawCert, Set set)
        {
            return GetSigner(rawCert, true, set);
        }

        /// <summary>
        /// Данные владельца сертификата из его субъекта; должность (T) - только если isNeedTitle
        /// </summary>
        public SignData GetSigner(byte[] rawCert, bool isNeedTitle, Set set)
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
                FIO = string.Join(" ", name("SN"), name("G")).Trim(),
                UserPosition = isNeedTitle ? name("T") : null,
                OrgName = name("O"),
                Email = name("E") ?? cert.GetNameInfo(X509NameType.EmailName, false)
            };
        }

        /// <summary>
        /// Проверяет отсоединенную подпись документа или извещения и возвращает данные ее подписанта
        /// с датой подписания. Неверная подпись бросает CryptographicException
        /// </summary>
        public SignData ShowNotifSign(byte[] content, byte[] sign, bool isIzvOrDoc, Set set, bool isNeedTitle)
        {
            CheckSignature(content, sign);
            var signedCms = new SignedCms(new ContentInfo(content), true);
            signedCms.Decode(sign);
            SignerInfo signerInfo = signedCms.SignerInfos[0];
            SignData data = GetSigner(signerInfo.Certificate.RawData, isNeedTitle, set);
            foreach (var attribute in signerInfo.SignedAttributes)
            {
                if (attribute.Values.Count > 0 && attribute.Values[0] is Pkcs9SigningTime time)
                    data.signingDate = time.SigningTime;
            }
            return data;
        }
    }
}
