namespace PrescriptionHelper.SissWay.PRSC
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute("PRSC.registraPrescrizione", Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=false)]
    public class PRSCregistraPrescrizione : SoapRequestData
    {
        
        private string applField;
        
        private datiOperatoreType datiOperatoreField;
        
        private string modAccessoField;
        
        private datiRichiestaType[] datiRichiestaField;
        
        private string dataSetVersionField;
        
        private PRSCregistraPrescrizioneMod modField;
        
        private bool modFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appl
        {
            get
            {
                return this.applField;
            }
            set
            {
                this.applField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datiOperatoreType datiOperatore
        {
            get
            {
                return this.datiOperatoreField;
            }
            set
            {
                this.datiOperatoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modAccesso
        {
            get
            {
                return this.modAccessoField;
            }
            set
            {
                this.modAccessoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datiRichiesta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datiRichiestaType[] datiRichiesta
        {
            get
            {
                return this.datiRichiestaField;
            }
            set
            {
                this.datiRichiestaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dataSetVersion
        {
            get
            {
                return this.dataSetVersionField;
            }
            set
            {
                this.dataSetVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PRSCregistraPrescrizioneMod mod
        {
            get
            {
                return this.modField;
            }
            set
            {
                this.modField = value;
                this.modSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modSpecified
        {
            get
            {
                return this.modFieldSpecified;
            }
            set
            {
                this.modFieldSpecified = value;
            }
        }

        public PRSCregistraPrescrizione()
        {
            dataSetVersionField = "1.0";
        }

        protected override object RequestParameters()
        {
            return this;
        }

        protected override string RootElementAttributes()
        {
            return $"xmlns:m=\"http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/\" dataSetVersion = \"{dataSetVersion}\"";

        }

        protected override string RootElementName()
        {
            return "m:PRSC.registraPrescrizione";
        }

        public override string Namespace()
        {
            return "http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/";
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class datiOperatoreType
    {
        
        private string nomeOperatoreField;
        
        private string cognomeOperatoreField;
        
        private string codiceFiscaleOperatoreField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nomeOperatore
        {
            get
            {
                return this.nomeOperatoreField;
            }
            set
            {
                this.nomeOperatoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cognomeOperatore
        {
            get
            {
                return this.cognomeOperatoreField;
            }
            set
            {
                this.cognomeOperatoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceFiscaleOperatore
        {
            get
            {
                return this.codiceFiscaleOperatoreField;
            }
            set
            {
                this.codiceFiscaleOperatoreField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class prestazioneRicoveroType
    {
        
        private string motivoRicoveroField;
        
        private string schedaAmmissioneField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motivoRicovero
        {
            get
            {
                return this.motivoRicoveroField;
            }
            set
            {
                this.motivoRicoveroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schedaAmmissione
        {
            get
            {
                return this.schedaAmmissioneField;
            }
            set
            {
                this.schedaAmmissioneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class prestazioniRicoveroType
    {
        
        private prestazioneRicoveroType prestazioneRicoveroField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public prestazioneRicoveroType prestazioneRicovero
        {
            get
            {
                return this.prestazioneRicoveroField;
            }
            set
            {
                this.prestazioneRicoveroField = value;
            }
        }
    }
}
