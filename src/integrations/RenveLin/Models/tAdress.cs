using System.Xml.Serialization;

namespace AlneDex.ExternalIntegration.RenveLin.Models
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    public class tAdressGenerated {
        
        private string aCRONYMField;
        
        private string sTNAMEField;
        
        private string zIPCODEField;
        
        private string iNDKMField;
        
        private string cNTRYNAMEField;
        
        private string mUNNAMEField;
        
        private string pROVNAMEField;
        
        /// <remarks/>
        public virtual string ACRONYM {
            get {
                return this.aCRONYMField;
            }
            set {
                this.aCRONYMField = value;
            }
        }
        
        /// <remarks/>
        public virtual string STNAME {
            get {
                return this.sTNAMEField;
            }
            set {
                this.sTNAMEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string ZIPCODE {
            get {
                return this.zIPCODEField;
            }
            set {
                this.zIPCODEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string INDKM {
            get {
                return this.iNDKMField;
            }
            set {
                this.iNDKMField = value;
            }
        }
        
        /// <remarks/>
        public virtual string CNTRYNAME {
            get {
                return this.cNTRYNAMEField;
            }
            set {
                this.cNTRYNAMEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string MUNNAME {
            get {
                return this.mUNNAMEField;
            }
            set {
                this.mUNNAMEField = value;
            }
        }
        
        /// <remarks/>
        public virtual string PROVNAME {
            get {
                return this.pROVNAMEField;
            }
            set {
                this.pROVNAMEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    public class tAdress : tAdressGenerated {
    }
}
