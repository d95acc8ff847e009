namespace Client.AdditionalInfo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edo.torvatro.ru/")]
    public class DocInfo {
        
        private string typeField;
        
        private string idField;
        
        private string parentIdField;
        
        private string fileNameField;
        
        private int statusIdField;
        
        private string statusDescriptionField;
        
        private bool isSenderField;
        
        private int actionIdField;
        
        private string actionDescriptionField;
        
        private string actionDocIDField;
        
        private string senderIdField;
        
        private string recipientIdField;
        
        private System.DateTime createDateField;
        
        private System.DateTime sendDateField;
        
        private System.DateTime deliveryDateField;
        
        private string[] relatedSFaktsField;
        
        private string parentLinkField;
        
        private string[] childLinksField;
        
        private bool needSecondSignatureField;
        
        private Receipts receiptsField;
        
        private byte[] rowVersionField;
        
        private DocFlags flagsField;
        
        private string functionField;
        
        private short subTypeField;
        
        private GoodTrace[] goodTracesField;
        
        private string packetIdField;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public int StatusId {
            get {
                return this.statusIdField;
            }
            set {
                this.statusIdField = value;
            }
        }
        
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
            }
        }
        
        public bool IsSender {
            get {
                return this.isSenderField;
            }
            set {
                this.isSenderField = value;
            }
        }
        
        public int ActionId {
            get {
                return this.actionIdField;
            }
            set {
                this.actionIdField = value;
            }
        }
        
        public string ActionDescription {
            get {
                return this.actionDescriptionField;
            }
            set {
                this.actionDescriptionField = value;
            }
        }
        
        public string ActionDocID {
            get {
                return this.actionDocIDField;
            }
            set {
                this.actionDocIDField = value;
            }
        }
        
        public string SenderId {
            get {
                return this.senderIdField;
            }
            set {
                this.senderIdField = value;
            }
        }
        
        public string RecipientId {
            get {
                return this.recipientIdField;
            }
            set {
                this.recipientIdField = value;
            }
        }
        
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        public System.DateTime SendDate {
            get {
                return this.sendDateField;
            }
            set {
                this.sendDateField = value;
            }
        }
        
        public System.DateTime DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        public string[] RelatedSFakts {
            get {
                return this.relatedSFaktsField;
            }
            set {
                this.relatedSFaktsField = value;
            }
        }
        
        public string ParentLink {
            get {
                return this.parentLinkField;
            }
            set {
                this.parentLinkField = value;
            }
        }
        
        public string[] ChildLinks {
            get {
                return this.childLinksField;
            }
            set {
                this.childLinksField = value;
            }
        }
        
        public bool NeedSecondSignature {
            get {
                return this.needSecondSignatureField;
            }
            set {
                this.needSecondSignatureField = value;
            }
        }
        
        public Receipts Receipts {
            get {
                return this.receiptsField;
            }
            set {
                this.receiptsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] RowVersion {
            get {
                return this.rowVersionField;
            }
            set {
                this.rowVersionField = value;
            }
        }
        
        public DocFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        public string Function {
            get {
                return this.functionField;
            }
            set {
                this.functionField = value;
            }
        }
        
        public short SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public GoodTrace[] GoodTraces {
            get {
                return this.goodTracesField;
            }
            set {
                this.goodTracesField = value;
            }
        }
        
        public string PacketId {
            get {
                return this.packetIdField;
            }
            set {
                this.packetIdField = value;
            }
        }
    }
}
