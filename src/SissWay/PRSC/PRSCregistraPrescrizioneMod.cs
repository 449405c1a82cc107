using System.Xml.Serialization;

namespace PrescriptionHelper.SissWay.PRSC {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione" +
        "/")]
    public enum PRSCregistraPrescrizioneMod {
        
        GUI,
        
        WS,
    }    
}
