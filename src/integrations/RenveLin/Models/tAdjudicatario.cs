using System.Xml.Serialization;

namespace AlneDex.ExternalIntegration.RenveLin.Models
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    public class tAdjudicatarioGenerated {
        
        private tPersonaExp adjudicatarioField;
        
        /// <remarks/>
        public virtual tPersonaExp Adjudicatario {
            get {
                return this.adjudicatarioField;
            }
            set {
                this.adjudicatarioField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    public class tAdjudicatario : tAdjudicatarioGenerated {
    }
}
