using System.Xml.Serialization;

namespace AlneDex.ExternalIntegration.RenveLin.Models
{
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dto.external.example")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ExternalServicesGenerated {
        
        private ExternalServicesConfirmacionAdjudicacion confirmacionAdjudicacionField;
        
        /// <remarks/>
        public virtual ExternalServicesConfirmacionAdjudicacion ConfirmacionAdjudicacion {
            get {
                return this.confirmacionAdjudicacionField;
            }
            set {
                this.confirmacionAdjudicacionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dto.external.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=false)]
    public class ExternalServices : ExternalServicesGenerated {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dto.external.example")]
    public class ExternalServicesConfirmacionAdjudicacionGenerated {
        
        private tConfirmaAdjudicaRequest confirmacionAdjudicacionRequestField;
        
        private tConfirmaAdjudicaResponse confirmacionAdjudicacionResponseField;
        
        /// <remarks/>
        public virtual tConfirmaAdjudicaRequest ConfirmacionAdjudicacionRequest {
            get {
                return this.confirmacionAdjudicacionRequestField;
            }
            set {
                this.confirmacionAdjudicacionRequestField = value;
            }
        }
        
        /// <remarks/>
        public virtual tConfirmaAdjudicaResponse ConfirmacionAdjudicacionResponse {
            get {
                return this.confirmacionAdjudicacionResponseField;
            }
            set {
                this.confirmacionAdjudicacionResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dto.external.example")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ExternalServicesConfirmacionAdjudicacion : ExternalServicesConfirmacionAdjudicacionGenerated {
    }
}
