// The operator's own tickets, as the operator makes them when it relays a file: the confirmation of the sending
// date (DP_PDOTPR, to the file's sender) and of the receipt date (DP_PDPOL, to its recipient), format 1.03, in
// windows-1251, signed (detached CMS) with the stand-in's certificate stubs/certs/operator.pfx. Each receipt of a
// document keeps its place in the document's receipt set (Doc.Slot, the names of AdditionalInfo's Receipts).
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace OperatorServer
{
    public partial class Doc
    {
        /// <summary>Place of a receipt in its document's receipt set: pod_otp_sf, pod_pol_sf, izv_pol_sf, ...</summary>
        public string Slot { get; set; }
    }

    public partial class Store
    {
        X509Certificate2 operatorCert;

        X509Certificate2 OperatorCert => operatorCert ??=
            X509CertificateLoader.LoadPkcs12FromFile(Path.Combine(certDir, "../certs/operator.pfx"), "test");

        static string NameOf(string fileName) => Path.GetFileNameWithoutExtension(fileName ?? "");

        /// <summary>Makes the operator's confirmation (kind DP_PDOTPR or DP_PDPOL) of file, a document or a receipt of
        /// parent, and adds it to parent's receipts in slot; changed marks parent as changed (a new row version) for the
        /// next refresh of both sides.</summary>
        public Doc OperatorTicket(Doc parent, Doc file, string kind, string slot, bool changed = true)
        {
            var op = S.Operator;
            bool sent = kind == "DP_PDOTPR";
            var recipient = sent ? file.SenderId : file.RecipientId;
            var now = DateTime.Now;
            var date = sent ? file.SendDate : now;
            var id = Guid.NewGuid().ToString();
            var name = string.Join("_", kind, recipient, op.Id, now.ToString("yyyyMMdd"), id);
            var cert = OperatorCert;
            var signer = (NamePart(cert, "2.5.4.42") ?? "").Split(' ', 2);
            var doc = new XDocument(new XElement("Файл",
                new XAttribute("ИдФайл", name), new XAttribute("ВерсПрог", "Оператор ЭДО (стенд)"), new XAttribute("ВерсФорм", "1.03"),
                new XElement("Документ", new XAttribute("КНД", sent ? "1115111" : "1115112"),
                    new XElement("ОперЭДО", new XAttribute("НаимОрг", op.FullName), new XAttribute("ИННЮЛ", op.Inn), new XAttribute("ИдОперЭДО", op.Id)),
                    new XElement("СведПодтв", new XAttribute("ДатаОтпр", date.ToString("dd.MM.yyyy")), new XAttribute("ВремяОтпр", date.ToString("HH.mm.ss")),
                        new XElement("СведОтпрФайл", new XAttribute("ИмяПостФайла", NameOf(file.FileName)),
                            new XElement("ЭППолФайл", Convert.ToBase64String(file.Signature ?? new byte[0])))),
                    Member("СвОтпрДок", file.SenderId),
                    Member("СвПолДок", file.RecipientId),
                    new XElement("Подписант", new XAttribute("Должность", NamePart(cert, "2.5.4.12") ?? "Уполномоченное лицо"),
                        new XElement("ФИО", new XAttribute("Фамилия", NamePart(cert, "2.5.4.4") ?? op.ShortName), new XAttribute("Имя", signer[0]),
                            signer.Length > 1 ? new XAttribute("Отчество", signer[1]) : null)))));
            var content = new MemoryStream();
            using (var w = XmlWriter.Create(content, new XmlWriterSettings { Encoding = Encoding.GetEncoding("windows-1251"), Indent = true }))
                doc.Save(w);
            var data = content.ToArray();
            var cms = new SignedCms(new ContentInfo(data), true);
            cms.ComputeSignature(new CmsSigner(cert));
            var ticket = new Doc
            {
                Id = id, ParentId = parent.Id, FileName = name + ".xml", Type = kind, SenderId = op.Id, RecipientId = recipient, Author = op.ShortName,
                Content = data, Signature = cms.Encode(), CreateDate = now, SendDate = now, IsSent = true, RowVersion = ++S.RowVersion, Slot = slot
            };
            S.Docs.Add(ticket);
            parent.Receipts.Add(id);
            if (changed) parent.RowVersion = S.RowVersion;
            return ticket;
        }

        /// <summary>A participant element (ИдУчастЭДО with ЮЛ, or ФЛ for a person) of an organisation.</summary>
        XElement Member(string element, string orgId)
        {
            var o = FindOrg(orgId);
            var item = o.IsPersonal
                ? new XElement("ФЛ", new XAttribute("ИННФЛ", o.Inn), new XElement("ФИО", new XAttribute("Фамилия", o.LastName ?? ""),
                    new XAttribute("Имя", o.FirstName ?? ""), o.SecondName != null ? new XAttribute("Отчество", o.SecondName) : null))
                : new XElement("ЮЛ", new XAttribute("НаимОрг", o.Name), new XAttribute("ИННЮЛ", o.Inn), o.Kpp != null ? new XAttribute("КПП", o.Kpp) : null);
            return new XElement(element, new XAttribute("ИдУчастЭДО", o.Id), item);
        }

        /// <summary>Slot of a participant's receipt: a notice of receipt (DP_IZVPOL) of the document itself is izv_pol_sf,
        /// of one of the operator's confirmations "izv_" + that confirmation's slot; a clarification utoch_sf, a proposal
        /// of annulment pr_annul. The operator confirms the sending of the notice of receipt of the document (pod_izv_pol_sf).</summary>
        void PlaceReceipt(Doc parent, Doc receipt)
        {
            var kind = NameOf(receipt.FileName).ToUpperInvariant();
            if (kind.StartsWith("DP_UVUTOCH")) receipt.Slot = "utoch_sf";
            else if (kind.StartsWith("DP_PRANNUL")) receipt.Slot = "pr_annul";
            else if (kind.StartsWith("DP_IZVPOL"))
            {
                string received = null;
                try
                {
                    var x = XDocument.Load(new MemoryStream(receipt.Content));
                    received = x.Descendants("СведПолФайл").Select(e => (string)e.Attribute("ИмяПолФайла") ?? (string)e.Attribute("ИмяПостФайла")).FirstOrDefault();
                }
                catch (XmlException) { }
                if (string.Equals(received, NameOf(parent.FileName), StringComparison.OrdinalIgnoreCase))
                {
                    receipt.Slot = "izv_pol_sf";
                    OperatorTicket(parent, receipt, "DP_PDOTPR", "pod_izv_pol_sf");
                }
                else
                {
                    var confirmed = parent.Receipts.Select(r => S.Docs.First(x => x.Id == r))
                        .FirstOrDefault(r => r.Slot != null && string.Equals(NameOf(r.FileName), received, StringComparison.OrdinalIgnoreCase));
                    if (confirmed != null) receipt.Slot = "izv_" + confirmed.Slot;
                }
            }
        }
    }
}
