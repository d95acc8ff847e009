namespace Client.AdditionalInfo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edo.torvatro.ru/")]
    public class Receipts {
        
        private string pod_pol_sfField;
        
        private string pod_otp_sfField;
        
        private string izv_pod_pol_sfField;
        
        private string izv_pod_otp_sfField;
        
        private string izv_pol_sfField;
        
        private string pod_izv_pol_sfField;
        
        private string pod_izv_pol_sf_polField;
        
        private string pod_uvutoch_pol_sfField;
        
        private string pod_uvutoch_pol_sf_polField;
        
        private string pod_otp_pokField;
        
        private string pod_pol_pokField;
        
        private string izv_pod_izv_pol_sfField;
        
        private string utoch_sfField;
        
        private string izv_utoch_sfField;
        
        private string izv_pol_part1Field;
        
        private string part2Field;
        
        private string izv_pol_part2Field;
        
        private string pr_annulField;
        
        private string izv_pr_annulField;
        
        private string pr_annul_answerField;
        
        private string izv_pr_annul_answerField;
        
        private string dp_errorField;

        public string pod_pol_sf {
            get {
                return this.pod_pol_sfField;
            }
            set {
                this.pod_pol_sfField = value;
            }
        }
        
        public string pod_otp_sf {
            get {
                return this.pod_otp_sfField;
            }
            set {
                this.pod_otp_sfField = value;
            }
        }
        
        public string izv_pod_pol_sf {
            get {
                return this.izv_pod_pol_sfField;
            }
            set {
                this.izv_pod_pol_sfField = value;
            }
        }
        
        public string izv_pod_otp_sf {
            get {
                return this.izv_pod_otp_sfField;
            }
            set {
                this.izv_pod_otp_sfField = value;
            }
        }
        
        public string izv_pol_sf {
            get {
                return this.izv_pol_sfField;
            }
            set {
                this.izv_pol_sfField = value;
            }
        }
        
        public string pod_izv_pol_sf {
            get {
                return this.pod_izv_pol_sfField;
            }
            set {
                this.pod_izv_pol_sfField = value;
            }
        }
        
        public string pod_izv_pol_sf_pol {
            get {
                return this.pod_izv_pol_sf_polField;
            }
            set {
                this.pod_izv_pol_sf_polField = value;
            }
        }
        
        public string pod_uvutoch_pol_sf {
            get {
                return this.pod_uvutoch_pol_sfField;
            }
            set {
                this.pod_uvutoch_pol_sfField = value;
            }
        }
        
        public string pod_uvutoch_pol_sf_pol {
            get {
                return this.pod_uvutoch_pol_sf_polField;
            }
            set {
                this.pod_uvutoch_pol_sf_polField = value;
            }
        }
        
        public string pod_otp_pok {
            get {
                return this.pod_otp_pokField;
            }
            set {
                this.pod_otp_pokField = value;
            }
        }
        
        public string pod_pol_pok {
            get {
                return this.pod_pol_pokField;
            }
            set {
                this.pod_pol_pokField = value;
            }
        }
        
        public string izv_pod_izv_pol_sf {
            get {
                return this.izv_pod_izv_pol_sfField;
            }
            set {
                this.izv_pod_izv_pol_sfField = value;
            }
        }
        
        public string utoch_sf {
            get {
                return this.utoch_sfField;
            }
            set {
                this.utoch_sfField = value;
            }
        }
        
        public string izv_utoch_sf {
            get {
                return this.izv_utoch_sfField;
            }
            set {
                this.izv_utoch_sfField = value;
            }
        }
        
        public string izv_pol_part1 {
            get {
                return this.izv_pol_part1Field;
            }
            set {
                this.izv_pol_part1Field = value;
            }
        }
        
        public string part2 {
            get {
                return this.part2Field;
            }
            set {
                this.part2Field = value;
            }
        }
        
        public string izv_pol_part2 {
            get {
                return this.izv_pol_part2Field;
            }
            set {
                this.izv_pol_part2Field = value;
            }
        }
        
        public string pr_annul {
            get {
                return this.pr_annulField;
            }
            set {
                this.pr_annulField = value;
            }
        }
        
        public string izv_pr_annul {
            get {
                return this.izv_pr_annulField;
            }
            set {
                this.izv_pr_annulField = value;
            }
        }
        
        public string pr_annul_answer {
            get {
                return this.pr_annul_answerField;
            }
            set {
                this.pr_annul_answerField = value;
            }
        }
        
        public string izv_pr_annul_answer {
            get {
                return this.izv_pr_annul_answerField;
            }
            set {
                this.izv_pr_annul_answerField = value;
            }
        }
        
        public string dp_error {
            get {
                return this.dp_errorField;
            }
            set {
                this.dp_errorField = value;
            }
        }
    }
}
