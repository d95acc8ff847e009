using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Client.Models
{
    public class DocumentModel
    {
        #region Отображаемые поля
        /// <summary>
        /// These caption strings are what the user sees as column headers, so changing the
        /// attribute changes the header while renaming the property does not.
        /// </summary>
        [DisplayName("Статус")]
        public String StatusDescription { get; set; }
        [DisplayName("Номер")]
        public String Number { get; set; }

        /// <summary>
        /// CreateDate and DocDate are distinct values with different captions. Because they are
        /// non-nullable, an unassigned one shows as DateTime.MinValue.
        /// </summary>
        [DisplayName("Дата создания документа")]
        public DateTime CreateDate { get; set; }

        [DisplayName("Дополнительный статус")]
        public string CorrectStatusString { get; set; }

        [DisplayName("Дата создания")]
        public DateTime DocDate { get; set; }

        /// <summary>
        /// Amounts are kept as strings, so any formatting or arithmetic happens before assignment.
        /// </summary>
        [DisplayName("Сумма без НДС")]
        public String SummCost { get; set; }

        /// <summary>
        /// Unlike the neighbouring amounts, this is typed as Object, so the bound cell shows
        /// whatever value type a caller stores here.
        /// </summary>
        [DisplayName("НДС")]
        public Object SummNalog { get; set; }
        
        [DisplayName("Сумма с НДС")]
        public String SummCostAll { get; set; }
        [DisplayName("Дата отправки")]
        public DateTime SendDate { get; set; }

        [DisplayName("Дата получения")]
        public DateTime ReceiveDate { get; set; }

        [DisplayName("Компания-отправитель")]
        public String CompanySenderName { get; set; }

        [DisplayName("Компания-получатель")]
        public String CompanyReceiverName { get; set; }

        [DisplayName("Имя файла")]
        public String FileName { get; set; }
        /// <summary>
        /// Function, SubType and RowNumbers carry no attributes, so automatic column generation
        /// lists them under their own names.
        /// </summary>
        public string Function { get; set; }
        public Int16 SubType { get; set; }
        public String[] RowNumbers { get; set; }
        /// <summary>
        /// A caption of a single space gives image columns a blank header, and several columns
        /// share that same caption.
        /// </summary>
        [DisplayName(" ")]
        public System.Drawing.Image StatusImage { get; set; }
        /// <summary>
        /// Hidden companion to StatusImage; nothing in this class keeps the index and the image
        /// consistent.
        /// </summary>
        [Browsable(false)]
        public int StatusImageIndex { get; set; }

        [DisplayName(" ")]
        public Image ImgTransact { get; set; }
        public List<ErrorData> ErrorData { get; set; }

        [DisplayName(" ")]
        public System.Drawing.Image PaperStatus { get; set; }
        /// <summary>
        /// Read-only and recomputed on every read from DocType and Function through
        /// DocDesc.GetTypeDescription, so it follows later changes to either property without
        /// storing anything.
        /// </summary>
        [DisplayName("Тип")]
        public String DocTypeDesc { get 
            {
                return DocDesc.GetTypeDescription(this.DocType, this.Function);
            } }
        #endregion

        #region Технологические поля
        /// <summary>
        /// In this region, members without Browsable(false), such as FormatVersion, FileId, id,
        /// GlobalType and DocType, still become columns when columns are generated automatically.
        /// </summary>
        public string FormatVersion { get; set; }
        [Browsable(false)]
        public byte[] TimeStamp { get; set; }
        public string FileId { get; set; }
        public long id { get; set; }
        [Browsable(false)]
        public String ParentId { get; set; }
        [Browsable(false)]
        public String ActionDocId { get; set; }
        public Global GlobalType { get; set; }
        public DocType DocType { get; set; }
        [Browsable(false)]
        public AllTicketsTypes TicketType { get; set; }

        [Browsable(false)]
        public string TicketTypeString { get; set; }
        /// <summary>
        /// Keyed by ticket type, so each type holds at most one string, and assigning an existing
        /// key replaces its value.
        /// </summary>
        [Browsable(false)]
        public Dictionary<AllTicketsTypes, string> ExistingTickets { get; set; }
        /// <summary>
        /// Извещения участника на подтверждения оператора, по имени ячейки оператора (izv_pod_otp_sf, izv_pod_pol_sf,
        /// izv_pod_izv_pol_sf); null - извещения нет
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, string> ExistingNotices { get; set; }
        
        [Browsable(false)]
        public Byte[] FileContent { get; set; }
        /// <summary>
        /// This flag is separate from FileContent rather than derived from it, so the two disagree
        /// if only one of them is set.
        /// </summary>
        public Boolean IsFileContentExists { get; set; }
        //For documents
        public string ConfirmDate { get; set; }
        [Browsable(false)]
        public List<ParentDoc> ParentDocs { get; set; } // Множественные корректировки (а не только одна, как в ФНС)
        /// <summary>
        /// CorrectNumber and CorrectDate are strings while MainSFDate below is a DateTime, so these
        /// related fields use different date representations.
        /// </summary>
        [Browsable(false)]
        public string CorrectNumber { get; set; }
        [Browsable(false)]
        public string CorrectDate { get; set; }
        [Browsable(false)]
        public String MainSFNumber { get; set; }
        [Browsable(false)]
        public DateTime MainSFDate { get; set; }
        /// <summary>
        /// Signature, SignatureGuid, IsSignCorrect and SignDate are independent properties.
        /// IsSignCorrect holds whatever a caller assigns; no verification happens here.
        /// </summary>
        [Browsable(false)]
        public Byte[] Signature { get; set; }
        [Browsable(false)]
        public string SignatureGuid { get; set; }
        public bool IsSignCorrect { get; set; }
        [Browsable(false)]
        public DateTime SignDate { get; set; }
        public string CompanyReceiver { get; set; }
        /// <summary>
        /// Each party appears twice: as a string and, hidden from binding, as an OrgModel with
        /// details. Neither form is filled from the other.
        /// </summary>
        [Browsable(false)]
        public OrgModel CompanyReceiverDetails { get; set; }
        public string Receiver { get; set; }
        public string CompanySender { get; set; }
        [Browsable(false)]
        public OrgModel CompanySenderDetails { get;set; }
        [Browsable(false)]
        public Signer SignerFIO { get; set; }
        [Browsable(false)]
        public bool IsSender { get; set; }
        /// <summary>
        /// The raw int status is hidden from display, while StatusDescription and the status images
        /// carry what the user sees. Mapping between them happens outside this class.
        /// </summary>
        [Browsable(false)]
        public int Status { get; set; }
        [Browsable(false)]
        public bool NeedSecondSign { get; set; }
        [Browsable(false)]
        public CorrectionStatus CorrectStatus { get; set; }
        [Browsable(false)]
        public string OtherStatusString { get; set; }
        [Browsable(false)]
        public long FinalTicketsCount { get; set; }
        [Browsable(false)]
        public bool ErrorTicketExists { get; set; }
        [Browsable(false)]
        public int ActionId { get; set; }
        [Browsable(false)]
        public string LinkHeader { get; set; }
        [Browsable(false)]
        public String[] RelatedDocs { get; set; }
        [Browsable(false)]
        public String[] LinkedDocs { get; set; }
        [Browsable(false)]
        public bool isNewDoc { get; set; }
        [Browsable(false)]
        public bool NotNeedAdd { get; set; }
        [Browsable(false)]
        public String MoneyCode { get; set; }
        [Browsable(false)]
        public TablePart TablePart { get; set; }
        [Browsable(false)]
        public DocConfirm DocConfirm { get; set; }  // данные о накладной для торгового бюро
        [Browsable(false)]
        public string Comment { get; set; }
        [Browsable(false)]
        public bool IsNeedPaper { get; set; }
        /// <summary>
        /// Unlike the hidden flags around them, IsRefused and IsLooked have no Browsable(false), so
        /// they are bound as columns.
        /// </summary>
        public bool IsRefused { get; set; }
        [Browsable(false)]
        public bool IsInternalTransaction { get; set; }
        [Browsable(false)]
        public bool IsDeleted { get; set; }
        [Browsable(false)]
        public bool IsUvutochExists { get; set; }
        public bool IsLooked { get; set; }
        [Browsable(false)]
        public DateTime DateInternalTransaction { get; set; }

        #endregion

    }
    /// <summary>
    /// Wraps the row array of a document's table. TableRows may be null or empty, and no totals are
    /// computed from the rows here.
    /// </summary>
    public class TablePart
    {
        public TableRow[] TableRows { get; set; }
    }

    public class TableRow
    {
        public string GoodsName { get; set; }
        public string OKEI { get; set; }
        public string Quantity { get; set; }
        public string Cost { get; set; }
        public string Price { get; set; }
        public string CostAll { get; set; }
        /// <summary>
        /// Excise and tax amounts are Object while the other money fields are strings, so each can
        /// hold a number or text as supplied.
        /// </summary>
        public Object SummAkciz { get; set; }
        public string NalogPercent { get; set; }
        public Object Nalog { get; set; }
        public string Country { get; set; }
        public string NumberTamoj { get; set; }
    }

    /// <summary>
    /// NeedDover is a public field initialised to false rather than a property, so descriptor-based
    /// data binding does not see it.
    /// </summary>
    public class DoverModel
    {
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public PartConfirmDocInfo GivenFrom { get; set; }
        public PartConfirmDocInfo GivenTo { get; set; }
        public bool NeedDover = false;
    }

    /// <summary>
    /// Person description shared by both sides of a confirmation and of a power of attorney; every
    /// part is free text.
    /// </summary>
    public class PartConfirmDocInfo
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string OrgName { get; set; }
        public string Post { get; set; }
        public string OtherInfo { get; set; }
    }

    /// <summary>
    /// This ConfirmDate is a DateTime, while DocumentModel.ConfirmDate is a separate string value.
    /// </summary>
    public class DocConfirm
    {
        public PartConfirmDocInfo PersonInfoGetter { get; set; }
        public PartConfirmDocInfo PersonInfoReceiver { get; set; }
        public DateTime ConfirmDate { get; set; }
        public string Claim { get; set; }
        public DoverModel GivenDover { get; set; }
    }

    /// <summary>
    /// Each entry describes one parent document of a correction. Its dates are strings, and
    /// ParentIdCorrect defaults to 0 when unset.
    /// </summary>
    public class ParentDoc
    {
        public string Number { get; set; }
        public string DocDate { get; set; }
        public string CorrectParentDocNumber { get; set; }
        public string CorrectParentDocDate { get; set; }
        public long ParentIdCorrect { get; set; }
    }
}
