using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlneDex.ExternalIntegration.RenveLin.Models
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    public class tConfirmaAdjudicaRequestGenerated {
        
        private string codigoExpedienteField;
        
        private string fechaActuacionField;
        
        private System.Collections.Generic.List<tAdjudicatario> adjudicatariosField;
        
        private System.Collections.Generic.List<tLicitador> licitadoresField;
        
        private byte[] informeValoracionField;
        
        /// <remarks/>
        public virtual string CodigoExpediente {
            get {
                return this.codigoExpedienteField;
            }
            set {
                this.codigoExpedienteField = value;
            }
        }
        
        /// <remarks/>
        public virtual string FechaActuacion {
            get {
                return this.fechaActuacionField;
            }
            set {
                this.fechaActuacionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Adjudicatarios")]
        public virtual System.Collections.Generic.List<tAdjudicatario> Adjudicatarios {
            get {
                return this.adjudicatariosField;
            }
            set {
                this.adjudicatariosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Licitadores")]
        public virtual System.Collections.Generic.List<tLicitador> Licitadores {
            get {
                return this.licitadoresField;
            }
            set {
                this.licitadoresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public virtual byte[] InformeValoracion {
            get {
                return this.informeValoracionField;
            }
            set {
                this.informeValoracionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    public class tConfirmaAdjudicaRequest : tConfirmaAdjudicaRequestGenerated {
    }
}
