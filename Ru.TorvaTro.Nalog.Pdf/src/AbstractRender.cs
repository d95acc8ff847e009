using System;
using System.Collections.Generic;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography;
using System.IO;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Security;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Collections;

namespace Ru.TorvaTro.Nalog.Pdf
{
    /// <summary>
    /// Класс содержит основные методы работы с PDF
    /// </summary>
    public abstract class AbstractRender
    {
        protected Document document = null;
        protected SignedCms pkcs7SignPart1 = null;
        protected SignedCms pkcs7SignPart2 = null;

        protected BaseDocument baseDocument = null;
        private readonly ClientData clientData = null;

        static AbstractRender()
        {
            PdfSharpCore.Fonts.GlobalFontSettings.FontResolver = new FontResolver();
        }

        /// <summary>
        /// Выполняет проверку одной подписи для документов со структрурой АВС
        /// </summary>
        /// <param name="xml">Отображаемый xml</param>
        /// <param name="signature">Подпись</param>
        public AbstractRender(byte[] xml, byte[] signature, ClientData clientData)
        {
            if (signature == null) return;

            string str = VerifySign(xml, signature, ref pkcs7SignPart1);
            if (str != null) throw new ArgumentException(str);

            this.clientData = clientData;
        }

        public AbstractRender(byte[] xml, byte[] signature, ClientData clientData, string baseDoc) : this(xml, signature,clientData)
        {
            
        }

        public AbstractRender(byte[] xml, byte[] signature, ClientData clientData,string baseDoc,string docTypeName) : this(xml, signature,clientData, baseDoc)
        {
            
        }

        /// <summary>
        /// Выполняет проверку 2х подписей для документов со структрурой AB
        /// </summary>
        /// <param name="xml_part1">Титул продавца в формате xml</param>
        /// <param name="signature_part1">Подпись титула продавца</param>
        /// <param name="xml_part2">Титул покупателя в формате xml</param>
        /// <param name="signature_part2">Подпись титула покупателя</param>
        public AbstractRender(byte[] xml_part1, byte[] signature_part1, byte[] xml_part2, byte[] signature_part2, ClientData clientData)
        {
            string str = null;
            if (signature_part1 != null)
            {
                str = VerifySign(xml_part1, signature_part1, ref pkcs7SignPart1);
                if (str != null) throw new ArgumentException(string.Format("Ошибка проверки подписи титула продавца(исполнителя) \r\n{0}", str));
            }

            if (signature_part2 != null)
            {
                str = VerifySign(xml_part2, signature_part2, ref pkcs7SignPart2);
                if (str != null) throw new ArgumentException(string.Format("Ошибка проверки подписи титула покупателя(заказчика) \r\n{0}", str));
            }

            this.clientData = clientData;
        }


        public AbstractRender(BaseDocument baseDocument)
        {
            this.baseDocument = baseDocument;
        }

        /// <summary>
        /// Сохранить документ в файл
        /// </summary>
        /// <param name="filePath">Путь к файлу</param>
        public void Save(string filePath)
        {
            MigraDocCore.Rendering.PdfDocumentRenderer renderer = new MigraDocCore.Rendering.PdfDocumentRenderer(true);
            renderer.Document = document;
            renderer.RenderDocument();

            renderer.PdfDocument.Save(filePath);
        }

        /// <summary>
        /// Сохранить документ в массив байтов
        /// </summary>
        /// <returns>Документ в PDF</returns>
        public byte[] Save()
        {
            MigraDocCore.Rendering.PdfDocumentRenderer renderer = new MigraDocCore.Rendering.PdfDocumentRenderer(true);
            renderer.Document = document;
            renderer.RenderDocument();

            using (MemoryStream ms = new MemoryStream())
            {
                renderer.PdfDocument.Save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Сохранить документ в файл и вернуть байты
        /// </summary>
        /// <param name="filePath">Путь к файлу</param>
        /// <returns>Документ в PDF</returns>
        public byte[] SaveByteArray(string filePath)
        {
            Save(filePath);

            return File.ReadAllBytes(filePath);
        }

        /// <summary>
        /// Отображает документ с возможностью последующей печати
        /// </summary>
        public void Display()
        {
            Display(null);
        }

        /// <summary>
        /// Отображает документ с возможностью последующей печати
        /// </summary>
        public void Display(System.Windows.Forms.IWin32Window owner)
        {
            using (Viewer viewer = new Viewer(document))
            {
                viewer.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Метод проверяет подпись в родном формате Pkcs7
        /// </summary>
        /// <param name="data">Подписанные данные</param>
        /// <param name="signature">Подпись этих данных</param>
        /// <param name="pkcs7Sign">Декодированая подпись</param>
        /// <returns>В случае успеха возвращает null, в противном случае - описание ошибки</returns>
        private string VerifySign(byte[] data, byte[] signature, ref SignedCms pkcs7Sign)
        {
            if (data == null || data.Length == 0) return "Получены пустые данные";

            ContentInfo contentInfo = new ContentInfo(data);

            pkcs7Sign = new SignedCms(contentInfo, true);
            try
            {
                pkcs7Sign.Decode(signature);
            }
            catch (CryptographicException ex)
            {
                return string.Format("Ошибка при декодировании подписи.\r\nError: {0}", ex.Message);
            }

            try
            {
                pkcs7Sign.CheckSignature(false);
            }
            catch (CryptographicException ex)
            {
                return string.Format("Ошибка в момент проверки подписи.\r\nError: {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Метод возвращает строку SignerTitle
        /// </summary>
        /// <returns>строка Signer Name + Signer Title</returns>
        [Obsolete()]
        protected string GetSignerNameAndTitleString()
        {
            SignData signData = GetSignerNameAndTitle(this.pkcs7SignPart1);
            string Title = signData.Title;
            string Ogrn = signData.Ogrn;
            string INN = signData.INN + "\r\n";

            string UL_Content = string.IsNullOrEmpty(Title) ? Ogrn + "\r\n" : Title + "\r\n";

            return signData.Name + "\r\n" + UL_Content + INN + "Электронная подпись верна";
        }

        /// <summary>
        /// Метод возвращает данные подписанта титула продавца
        /// </summary>
        /// <returns>Данные подписанта Pkcs7SignPart1</returns>
        protected SignData GetSignerNameAndTitle()
        {
            return GetSignerNameAndTitle(this.pkcs7SignPart1);
        }

        /// <summary>
        /// Метод возвращает данные подписанта
        /// </summary>
        /// <returns>Signer Name, Signer Title, дата подписи, ОГРН, ИНН и номер сертификата</returns>
        protected SignData GetSignerNameAndTitle(SignedCms pkcs7Sign)
        {
            string Name = string.Empty;
            string Date = string.Empty;
            string Title = string.Empty;
            string Ogrn = string.Empty;
            string INN = string.Empty;
            string CertificateNumber = string.Empty;

            if (pkcs7Sign == null)
            {
                return null;
            }

            if (pkcs7Sign.SignerInfos == null || pkcs7Sign.SignerInfos.Count == 0) return new SignData() { Name = "Подписано ЭП" };

            SignerInfo si = pkcs7Sign.SignerInfos[0];
            Name = GetUserNameFromCertificate(si.Certificate);
            
            CryptographicAttributeObjectEnumerator a = si.SignedAttributes.GetEnumerator();
            while (a.MoveNext())
            {
                CryptographicAttributeObject current = a.Current;
                Pkcs9SigningTime signs = new Pkcs9SigningTime();
                if (string.Compare(current.Oid.Value, signs.Oid.Value) == 0)
                {
                    signs.CopyFrom(current.Values[0]);

                    Date = signs.SigningTime.ToString("dd.MM.yyyy");
                    break;
                }
            }

            Title = GetUserTitle(si.Certificate);
            Ogrn = GetOgrn(si.Certificate);
            INN = GetInn(si.Certificate);
            CertificateNumber = si.Certificate.GetSerialNumberString();
            SignData signData = new SignData()
            {
                Name = Name,
                Date = Date,
                Title = Title,
                Ogrn = Ogrn,
                INN = INN,
                CertificateNumber = CertificateNumber
            };

            return signData;
        }

        /// <summary>
        /// Метод возвращает ФИО из сертификата
        /// </summary>
        /// <param name="cert">Сертификат</param>
        /// <returns>ФИО</returns>
        private string GetUserNameFromCertificate(X509Certificate2 cert)
        {
            string surname = string.Empty; 
            string firstName = string.Empty;
            string middlename = string.Empty;

            X509CertificateStructure crtstr = DotNetUtilities.FromX509Certificate(cert).CertificateStructure;
            IList surnameOidList = crtstr.Subject.GetValueList(X509Name.Surname);
            if (surnameOidList.Count == 0)
            {
                return cert.GetNameInfo(X509NameType.SimpleName, false);
            }

            surname = surnameOidList[0] as string;

            IList givenNameOidList = crtstr.Subject.GetValueList(X509Name.GivenName);
            if (givenNameOidList.Count == 1)
            {
                string givenName = givenNameOidList[0] as string;
                if (givenName.IsNullOrEmpty() == false)
                {
                    string[] nameParts = givenName.Split(" ".ToCharArray());
                    if (nameParts.Length >= 2)
                    {
                        firstName = nameParts[0];
                        middlename = nameParts[1];
                    }
                }
            }

            return string.Format("{0} {1} {2}", surname, firstName, middlename);
        }

        /// <summary>
        /// Метод возвращает значение поля субъекта сертификата по идентификатору
        /// </summary>
        /// <param name="cert">Сертификат</param>
        /// <param name="objIden">Идентификатор поля</param>
        /// <returns>Значение поля или null</returns>
        private string GetFileldByIdentifier(X509Certificate2 cert, DerObjectIdentifier objIden)
        {
            X509CertificateStructure crtstr = DotNetUtilities.FromX509Certificate(cert).CertificateStructure;
            X509Name subject = crtstr.Subject;
            IList subjList = subject.GetValueList(objIden);

            if (subjList.Count > 0) return subjList[0] as string;
            return null;
        }

        /// <summary>
        /// Метод возвращает должность подписывана
        /// </summary>
        /// <param name="cert">Сертификат</param>
        private string GetUserTitle(X509Certificate2 cert)
        {
            return GetFileldByIdentifier(cert, X509Name.T);
        }

        /// <summary>
        /// Метод возвращает ОГРН
        /// </summary>
        /// <param name="cert">Сертификат</param>
        private string GetOgrn(X509Certificate2 cert)
        {
            return GetFileldByIdentifier(cert, new DerObjectIdentifier("1.2.643.100.1"));
        }

        /// <summary>
        /// Метод возвращает ИНН
        /// </summary>
        /// <param name="cert">Сертификат</param>
        private string GetInn(X509Certificate2 cert)
        {
            return GetFileldByIdentifier(cert, new DerObjectIdentifier("1.2.643.3.131.1.1"));
        }

        /// <summary>
        /// Заменяет "-" на ""
        /// </summary>
        /// <param name="str">Строка</param>
        protected string DashToEmptyString(string str)
        {
            if (string.Compare(str, "-", /* ignoreCase = */ true) == 0) return string.Empty;
            return str;
        }

        /// <summary>
        /// Преобразует строку в десятичное число с учётом DecimalSeparator
        /// </summary>
        protected bool StringToDecimal(string str, out decimal d)
        {
            if (string.IsNullOrEmpty(str))
            {
                d = 0;
                return false;
            }

            string desimalSep = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            //Произведем замену символов, предусматривая то, что наши цифры могу быть представлены 
            //и с точкой и с запитой в качестки разделителя
            str = str.Replace(".", desimalSep);
            str = str.Replace(",", desimalSep);

            //Произведем преобразование строки в число decimal.
            return decimal.TryParse(str, out d);
        }
    }
}
