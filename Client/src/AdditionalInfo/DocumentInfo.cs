namespace Client.AdditionalInfo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edo.torvatro.ru/")]
    public class DocumentInfo : DocInfo {
        
        private OrgInfoBase receiptorOrgInfoField;
        
        private OrgInfoBase senderOrgInfoField;
        
        private string numberField;
        
        private string dateField;
        
        private string summWithVatField;
        
        private string summWithoutVatField;
        
        private string vatField;
        
        private int visualFormField;
        
        private string statusField;
        
        private StatusType statusTypeField;

        public OrgInfoBase ReceiptorOrgInfo {
            get {
                return this.receiptorOrgInfoField;
            }
            set {
                this.receiptorOrgInfoField = value;
            }
        }
        
        public OrgInfoBase SenderOrgInfo {
            get {
                return this.senderOrgInfoField;
            }
            set {
                this.senderOrgInfoField = value;
            }
        }
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string SummWithVat {
            get {
                return this.summWithVatField;
            }
            set {
                this.summWithVatField = value;
            }
        }
        
        public string SummWithoutVat {
            get {
                return this.summWithoutVatField;
            }
            set {
                this.summWithoutVatField = value;
            }
        }
        
        public string Vat {
            get {
                return this.vatField;
            }
            set {
                this.vatField = value;
            }
        }
        
        public int VisualForm {
            get {
                return this.visualFormField;
            }
            set {
                this.visualFormField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public StatusType StatusType {
            get {
                return this.statusTypeField;
            }
            set {
                this.statusTypeField = value;
            }
        }
    }
}
