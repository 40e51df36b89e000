using System.Xml.Serialization;

namespace AlneDex.ExternalIntegration.RenveLin.Models
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    public class tPersonaExpGenerated {
        
        private string vATACRONYMField;
        
        private string iDNUMBERField;
        
        private string cTRLDIGITField;
        
        private string fULLNAMEField;
        
        private string fAMILYNAMEField;
        
        private string sECONDNAMEField;
        
        private string cIANAMEField;
        
        private string pERSONTYPEField;
        
        private string oNLYAGENTField;
        
        private tAdress aDDRESSESField;
        
        /// <remarks/>
        public virtual string VATACRONYM {
            get {
                return this.vATACRONYMField;
            }
            set {
                this.vATACRONYMField = value;
            }
        }
        
        /// <remarks/>
        public virtual string IDNUMBER {
            get {
                return this.iDNUMBERField;
            }
            set {
                this.iDNUMBERField = value;
            }
        }
        
        /// <remarks/>
        public virtual string CTRLDIGIT {
            get {
                return this.cTRLDIGITField;
            }
            set {
                this.cTRLDIGITField = value;
            }
        }
        
        /// <remarks/>
        public virtual string FULLNAME {
            get {
                return this.fULLNAMEField;
            }
            set {
                this.fULLNAMEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string FAMILYNAME {
            get {
                return this.fAMILYNAMEField;
            }
            set {
                this.fAMILYNAMEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string SECONDNAME {
            get {
                return this.sECONDNAMEField;
            }
            set {
                this.sECONDNAMEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string CIANAME {
            get {
                return this.cIANAMEField;
            }
            set {
                this.cIANAMEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string PERSONTYPE {
            get {
                return this.pERSONTYPEField;
            }
            set {
                this.pERSONTYPEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string ONLYAGENT {
            get {
                return this.oNLYAGENTField;
            }
            set {
                this.oNLYAGENTField = value;
            }
        }
        
        /// <remarks/>
        public virtual tAdress ADDRESSES {
            get {
                return this.aDDRESSESField;
            }
            set {
                this.aDDRESSESField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    public class tPersonaExp : tPersonaExpGenerated {
    }
}
