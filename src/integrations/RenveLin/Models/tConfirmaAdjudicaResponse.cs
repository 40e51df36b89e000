using System.Xml.Serialization;

namespace AlneDex.ExternalIntegration.RenveLin.Models
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    public class tConfirmaAdjudicaResponseGenerated {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dto.external.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dto.external.example", IsNullable=true)]
    public class tConfirmaAdjudicaResponse : tConfirmaAdjudicaResponseGenerated {
    }
}
