namespace PrescriptionHelper.SissWay
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://santer.it/schemas/SISSWAY/2007-01/sissEsitoNegativo/")]
    public class warningType
    {
        
        private string codiceWarningField;
        
        private string descWarningField;
        
        private string nomeCampoField;
        
        private string valoreCampoField;
        
        private string descWarningCampoField;
        
        private string codiceWarningCampoField;
        
        private string rOIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceWarning
        {
            get
            {
                return this.codiceWarningField;
            }
            set
            {
                this.codiceWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descWarning
        {
            get
            {
                return this.descWarningField;
            }
            set
            {
                this.descWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nomeCampo
        {
            get
            {
                return this.nomeCampoField;
            }
            set
            {
                this.nomeCampoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string valoreCampo
        {
            get
            {
                return this.valoreCampoField;
            }
            set
            {
                this.valoreCampoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descWarningCampo
        {
            get
            {
                return this.descWarningCampoField;
            }
            set
            {
                this.descWarningCampoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceWarningCampo
        {
            get
            {
                return this.codiceWarningCampoField;
            }
            set
            {
                this.codiceWarningCampoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROI
        {
            get
            {
                return this.rOIField;
            }
            set
            {
                this.rOIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://santer.it/schemas/SISSWAY/2007-01/sissEsitoNegativo/")]
    public class eccezioneType
    {
        
        private string codiceEccezioneField;
        
        private string descEccezioneField;
        
        private string nomeCampoField;
        
        private string valoreCampoField;
        
        private string descEccezioneCampoField;
        
        private string codiceEccezioneCampoField;
        
        private string rOIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceEccezione
        {
            get
            {
                return this.codiceEccezioneField;
            }
            set
            {
                this.codiceEccezioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descEccezione
        {
            get
            {
                return this.descEccezioneField;
            }
            set
            {
                this.descEccezioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nomeCampo
        {
            get
            {
                return this.nomeCampoField;
            }
            set
            {
                this.nomeCampoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string valoreCampo
        {
            get
            {
                return this.valoreCampoField;
            }
            set
            {
                this.valoreCampoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descEccezioneCampo
        {
            get
            {
                return this.descEccezioneCampoField;
            }
            set
            {
                this.descEccezioneCampoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceEccezioneCampo
        {
            get
            {
                return this.codiceEccezioneCampoField;
            }
            set
            {
                this.codiceEccezioneCampoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROI
        {
            get
            {
                return this.rOIField;
            }
            set
            {
                this.rOIField = value;
            }
        }
    }
}
