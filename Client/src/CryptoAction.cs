/*
 * Handles the user's signing certificate and CMS signatures. SetCertificateByServerHashes matches
 * thumbprints from the operator against a certificate store, asks the user to pick one when
 * several match, and saves that thumbprint in Set against AuthInfo.Login. GetClientCertificateHash
 * reads the thumbprint back for the current login. GetCertificate resolves it in CurrentUser/My,
 * whatever store was searched when choosing. Sign and IsFizikCertificate build on that lookup,
 * while CheckSignature and IsSignatureCorrect verify detached signatures against their content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Client.Classes;

namespace Client
{
    /// <summary>
    /// Действия с сертификатами пользователя и подписью (CMS, отсоединенная подпись)
    /// </summary>
    public partial class CryptoAction
    {
        /// <summary>
        /// Отпечаток сертификата, выбранного пользователем для текущего логина
        /// </summary>
        public string GetClientCertificateHash(Set set)
        {
            // A null list means nothing was ever chosen. Null is returned here, and GetCertificate
            // turns it into the "no certificate chosen" ClientException.
            if (set.ClientCertificates == null)
                return null;
            // Login comparison ignores case. If several entries exist for one login, the last one
            // added wins.
            var certificate = set.ClientCertificates.LastOrDefault(c => string.Equals(c.Login, AuthInfo.Login, StringComparison.OrdinalIgnoreCase));
            return certificate == null ? null : certificate.CertificateHash;
        }

        /// <summary>
        /// Сертификат из хранилища CurrentUser/My по отпечатку
        /// </summary>
        public X509Certificate2 GetCertificate(string certHash)
        {
            // A null or empty thumbprint is reported to the user as a ClientException rather than
            // as a failed store search.
            if (string.IsNullOrEmpty(certHash))
                throw new ClientException("Не выбран сертификат пользователя");

            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // validOnly is false, so expired or untrusted certificates are still found.
                var found = store.Certificates.Find(X509FindType.FindByThumbprint, certHash, false);
                if (found.Count == 0)
                    throw new ClientException("Сертификат пользователя не найден в хранилище");
                return found[0];
            }
            finally
            {
                store.Close();
            }
        }

        public byte[] GetCertificateRaw(string certHash)
        {
            return GetCertificate(certHash).RawData;
        }

        /// <summary>
        /// Подписывает данные сертификатом с заданным отпечатком
        /// </summary>
        /// <param name="detached">true - отсоединенная подпись (данные в подпись не входят)</param>
        public byte[] Sign(byte[] data, string certHash, bool detached)
        {
            // With detached true the data is not embedded in the result, and the verifier must
            // supply the content separately, as CheckSignature does.
            var signedCms = new SignedCms(new ContentInfo(data), detached);
            var signer = new CmsSigner(GetCertificate(certHash));
            // The signing time is local DateTime.Now. ShowNotifSign later reads this attribute
            // back as the signing date.
            signer.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.Now));
            signedCms.ComputeSignature(signer);
            return signedCms.Encode();
        }

        /// <summary>
        /// Проверяет отсоединенную подпись данных. Неверная подпись бросает CryptographicException
        /// </summary>
        public void CheckSignature(byte[] content, byte[] signature)
        {
            // Missing data is raised as CryptographicException so that IsSignatureCorrect reports
            // it as false instead of failing.
            if (content == null || signature == null)
                throw new CryptographicException("Нет данных или подписи");
            var signedCms = new SignedCms(new ContentInfo(content), true);
            signedCms.Decode(signature);
            // verifySignatureOnly is true, so only the signature value is checked and the
            // certificate chain is not validated.
            signedCms.CheckSignature(true);
        }

        /// <summary>
        /// Верна ли отсоединенная подпись данных (CheckSignature без исключения)
        /// </summary>
        public bool IsSignatureCorrect(byte[] content, byte[] signature)
        {
            try
            {
                CheckSignature(content, signature);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Сертификат пользователя выдан физическому лицу (нет ОГРН и ОГРНИП): подписывает по МЧД
        /// </summary>
        public bool IsFizikCertificate(Set set)
        {
            // Throws ClientException when no certificate is chosen for the login or it is missing
            // from the store.
            var subject = GetCertificate(GetClientCertificateHash(set)).SubjectName.RawData;
            // The raw DER subject is searched for the encoded OIDs instead of parsing its
            // attributes. The certificate counts as a natural person's only when neither OID is
            // present.
            return !HasOid(subject, "1.2.643.100.1") && !HasOid(subject, "1.2.643.100.5");
        }

        /// <summary>
        /// HasOid does a byte-wise substring search of the encoded OID within the DER data. An
        /// empty der, or one shorter than the encoding, gives false.
        /// </summary>
        private static bool HasOid(byte[] der, string oid)
        {
            var encoded = CryptoConfig.EncodeOID(oid);
            // The bound keeps every window inside the array. For a 100-byte der and a 5-byte
            // encoding, i runs 0..95.
            for (int i = 0; i + encoded.Length <= der.Length; i++)
            {
                int j = 0;
                while (j < encoded.Length && der[i + j] == encoded[j]) j++;
                if (j == encoded.Length) return true;
            }
            return false;
        }

        /// <summary>
        /// Ищет в хранилище сертификаты, указанные у оператора для пользователя; если их несколько,
        /// пользователь выбирает один. Выбранный сохраняется в настройках для логина
        /// </summary>
        /// <returns>false - ни одного сертификата с оператора нет в хранилище, или выбор отменен</returns>
        public bool SetCertificateByServerHashes(StoreLocation storeLocation, StoreName storeName, string[] certHashes, Set settings, IWin32Window owner)
        {
            var store = new X509Store(storeName, storeLocation);
            store.Open(OpenFlags.ReadOnly);
            List<X509Certificate2> certificates;
            try
            {
                // Only certificates with a private key qualify, since the chosen one is used for
                // signing. Thumbprints are compared ignoring case.
                certificates = store.Certificates.Cast<X509Certificate2>()
                    .Where(c => c.HasPrivateKey && certHashes.Any(h => string.Equals(h, c.Thumbprint, StringComparison.OrdinalIgnoreCase)))
                    .ToList();
            }
            finally
            {
                store.Close();
            }

            // If nothing matches, false is returned and the settings are left unchanged.
            if (certificates.Count == 0)
                return false;

            X509Certificate2 selected = certificates[0];
            // A single match is taken without showing a dialog.
            if (certificates.Count > 1)
            {
                var control = owner as Control;
                // The dialog must run on the owner's UI thread. Invoke blocks until it closes, and
                // the lambda writes the choice into selected.
                if (control != null && control.InvokeRequired)
                    control.Invoke(new MethodInvoker(() => selected = ChooseCertificate(certificates, owner)));
                else
                    selected = ChooseCertificate(certificates, owner);
                if (selected == null)
                    return false;
            }

            if (settings.ClientCertificates == null)
                settings.ClientCertificates = new List<ClientCertificate>();
            // Older entries for this login are removed, so each login keeps at most one saved
            // thumbprint.
            settings.ClientCertificates.RemoveAll(c => string.Equals(c.Login, AuthInfo.Login, StringComparison.OrdinalIgnoreCase));
            settings.ClientCertificates.Add(new ClientCertificate { Login = AuthInfo.Login, CertificateHash = selected.Thumbprint });
            settings.Save();
            return true;
        }

        /// <summary>
        /// Окно выбора сертификата; null - выбор отменен
        /// </summary>
        private static X509Certificate2 ChooseCertificate(List<X509Certificate2> certificates, IWin32Window owner)
        {
            using (var form = new Form())
            using (var list = new ListBox())
            using (var btnOK = new Button())
            using (var btnCancel = new Button())
            {
                form.Text = "Выбор сертификата";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.ClientSize = new System.Drawing.Size(500, 230);
                list.SetBounds(12, 12, 476, 170);
                foreach (var cert in certificates)
                    list.Items.Add(string.Format("{0} (до {1:dd.MM.yyyy}, {2})", cert.GetNameInfo(X509NameType.SimpleName, false), cert.NotAfter, cert.Thumbprint));
                // Preselecting the first item means OK always yields a valid index.
                list.SelectedIndex = 0;
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.SetBounds(332, 195, 75, 23);
                btnCancel.Text = "Отмена";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(413, 195, 75, 23);
                form.Controls.AddRange(new Control[] { list, btnOK, btnCancel });
                form.AcceptButton = btnOK;
                form.CancelButton = btnCancel;
                // List items were added in the same order as certificates, so SelectedIndex
                // indexes the list directly.
                return form.ShowDialog(owner) == DialogResult.OK ? certificates[list.SelectedIndex] : null;
            }
        }
    }
}
