#pragma warning disable 1591

namespace PrescriptionHelper.SissWay.PRSC {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class prestazioneSpecialisticaType {
        
        private string codicePrestazioneField;
        
        private string descrizionePrestazioneField;
        
        private string idPrestazioneInternoField;
        
        private string chiaveTranscodificaField;
        
        private string quantitaPrestazioneField;
        
        private string notaPrestazioneField;
        
        private string tipoAccessoField;
        
        private string numeroNotaMefField;
        
        private string condErogabilitaMefField;
        
        private string approprPrescrittivaField;
        
        private string patologiaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codicePrestazione {
            get {
                return this.codicePrestazioneField;
            }
            set {
                this.codicePrestazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descrizionePrestazione {
            get {
                return this.descrizionePrestazioneField;
            }
            set {
                this.descrizionePrestazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idPrestazioneInterno {
            get {
                return this.idPrestazioneInternoField;
            }
            set {
                this.idPrestazioneInternoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chiaveTranscodifica {
            get {
                return this.chiaveTranscodificaField;
            }
            set {
                this.chiaveTranscodificaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantitaPrestazione {
            get {
                return this.quantitaPrestazioneField;
            }
            set {
                this.quantitaPrestazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notaPrestazione {
            get {
                return this.notaPrestazioneField;
            }
            set {
                this.notaPrestazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoAccesso {
            get {
                return this.tipoAccessoField;
            }
            set {
                this.tipoAccessoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroNotaMef {
            get {
                return this.numeroNotaMefField;
            }
            set {
                this.numeroNotaMefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string condErogabilitaMef {
            get {
                return this.condErogabilitaMefField;
            }
            set {
                this.condErogabilitaMefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string approprPrescrittiva {
            get {
                return this.approprPrescrittivaField;
            }
            set {
                this.approprPrescrittivaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string patologia {
            get {
                return this.patologiaField;
            }
            set {
                this.patologiaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class prestazioneFarmaceuticaType {
        
        private string codiceAICField;
        
        private string descrizioneAICField;
        
        private string codiceGEField;
        
        private string descrizioneGEField;
        
        private string notaCufField;
        
        private string quantitaPrestazioneField;
        
        private string notaPrestazioneField;
        
        private string flagNonSostituibileField;
        
        private string codMotivazioneField;
        
        private string motivazNoteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceAIC {
            get {
                return this.codiceAICField;
            }
            set {
                this.codiceAICField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descrizioneAIC {
            get {
                return this.descrizioneAICField;
            }
            set {
                this.descrizioneAICField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceGE {
            get {
                return this.codiceGEField;
            }
            set {
                this.codiceGEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descrizioneGE {
            get {
                return this.descrizioneGEField;
            }
            set {
                this.descrizioneGEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notaCuf {
            get {
                return this.notaCufField;
            }
            set {
                this.notaCufField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantitaPrestazione {
            get {
                return this.quantitaPrestazioneField;
            }
            set {
                this.quantitaPrestazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notaPrestazione {
            get {
                return this.notaPrestazioneField;
            }
            set {
                this.notaPrestazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagNonSostituibile {
            get {
                return this.flagNonSostituibileField;
            }
            set {
                this.flagNonSostituibileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codMotivazione {
            get {
                return this.codMotivazioneField;
            }
            set {
                this.codMotivazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string motivazNote {
            get {
                return this.motivazNoteField;
            }
            set {
                this.motivazNoteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class elencoPrestazioniType {
        
        private prestazioneFarmaceuticaType[] prestazioniFarmaceuticheField;
        
        private prestazioneSpecialisticaType[] prestazioniSpecialisticheField;
        
        private prestazioniRicoveroType prestazioniRicoveroField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("prestazioneFarmaceutica", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public prestazioneFarmaceuticaType[] prestazioniFarmaceutiche {
            get {
                return this.prestazioniFarmaceuticheField;
            }
            set {
                this.prestazioniFarmaceuticheField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("prestazioneSpecialistica", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public prestazioneSpecialisticaType[] prestazioniSpecialistiche {
            get {
                return this.prestazioniSpecialisticheField;
            }
            set {
                this.prestazioniSpecialisticheField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public prestazioniRicoveroType prestazioniRicovero {
            get {
                return this.prestazioniRicoveroField;
            }
            set {
                this.prestazioniRicoveroField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class tipoOscuramentoType {
        
        private string codiceCausaleOscuramentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceCausaleOscuramento {
            get {
                return this.codiceCausaleOscuramentoField;
            }
            set {
                this.codiceCausaleOscuramentoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class datiSensibiliType {
        
        private string testoQuesitoDiagnosticoField;
        
        private string codQuesitoDiagnosticoField;
        
        private string criterioErogabilitaField;
        
        private string flagEsenzionePatologiaField;
        
        private string codiceEsenzioneField;
        
        private string flagAssenzaEsenzioniField;
        
        private string progrAutocertRedditoField;
        
        private string flagEsenzioniRedditoField;
        
        private string flagRiservataField;
        
        private string flagStampaInizialiField;
        
        private tipoOscuramentoType[] oscuramentoField;
        
        private elencoPrestazioniType elencoPrestazioniField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string testoQuesitoDiagnostico {
            get {
                return this.testoQuesitoDiagnosticoField;
            }
            set {
                this.testoQuesitoDiagnosticoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codQuesitoDiagnostico {
            get {
                return this.codQuesitoDiagnosticoField;
            }
            set {
                this.codQuesitoDiagnosticoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string criterioErogabilita {
            get {
                return this.criterioErogabilitaField;
            }
            set {
                this.criterioErogabilitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagEsenzionePatologia {
            get {
                return this.flagEsenzionePatologiaField;
            }
            set {
                this.flagEsenzionePatologiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceEsenzione {
            get {
                return this.codiceEsenzioneField;
            }
            set {
                this.codiceEsenzioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagAssenzaEsenzioni {
            get {
                return this.flagAssenzaEsenzioniField;
            }
            set {
                this.flagAssenzaEsenzioniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string progrAutocertReddito {
            get {
                return this.progrAutocertRedditoField;
            }
            set {
                this.progrAutocertRedditoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagEsenzioniReddito {
            get {
                return this.flagEsenzioniRedditoField;
            }
            set {
                this.flagEsenzioniRedditoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagRiservata {
            get {
                return this.flagRiservataField;
            }
            set {
                this.flagRiservataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagStampaIniziali {
            get {
                return this.flagStampaInizialiField;
            }
            set {
                this.flagStampaInizialiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("tipoOscuramento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public tipoOscuramentoType[] oscuramento {
            get {
                return this.oscuramentoField;
            }
            set {
                this.oscuramentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public elencoPrestazioniType elencoPrestazioni {
            get {
                return this.elencoPrestazioniField;
            }
            set {
                this.elencoPrestazioniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class datiAmministrativiType {
        
        private string dataEmissioneField;
        
        private string tipologiaPrescrizioneField;
        
        private string tipoRicettaField;
        
        private string tipoModuloField;
        
        private string tipoVisitaField;
        
        private string flagSuggeritaField;
        
        private string flagOspedalieraField;
        
        private string flagRicElField;
        
        private string flagUrgenzaField;
        
        private string classePrioritaField;
        
        private string flagRipetibileField;
        
        private string ricettaInternaField;
        
        private string generaPromemoriaField;
        
        private string contatorePAIField;
        
        private string nrProtocolloField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataEmissione {
            get {
                return this.dataEmissioneField;
            }
            set {
                this.dataEmissioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipologiaPrescrizione {
            get {
                return this.tipologiaPrescrizioneField;
            }
            set {
                this.tipologiaPrescrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoRicetta {
            get {
                return this.tipoRicettaField;
            }
            set {
                this.tipoRicettaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoModulo {
            get {
                return this.tipoModuloField;
            }
            set {
                this.tipoModuloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoVisita {
            get {
                return this.tipoVisitaField;
            }
            set {
                this.tipoVisitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagSuggerita {
            get {
                return this.flagSuggeritaField;
            }
            set {
                this.flagSuggeritaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagOspedaliera {
            get {
                return this.flagOspedalieraField;
            }
            set {
                this.flagOspedalieraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagRicEl {
            get {
                return this.flagRicElField;
            }
            set {
                this.flagRicElField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagUrgenza {
            get {
                return this.flagUrgenzaField;
            }
            set {
                this.flagUrgenzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classePriorita {
            get {
                return this.classePrioritaField;
            }
            set {
                this.classePrioritaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flagRipetibile {
            get {
                return this.flagRipetibileField;
            }
            set {
                this.flagRipetibileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ricettaInterna {
            get {
                return this.ricettaInternaField;
            }
            set {
                this.ricettaInternaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string generaPromemoria {
            get {
                return this.generaPromemoriaField;
            }
            set {
                this.generaPromemoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contatorePAI {
            get {
                return this.contatorePAIField;
            }
            set {
                this.contatorePAIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrProtocollo {
            get {
                return this.nrProtocolloField;
            }
            set {
                this.nrProtocolloField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class prescrizioneType {
        
        private string progressivoPrescrizioneField;
        
        private string abilitazioneDowngradeField;
        
        private datiAmministrativiType datiAmministrativiField;
        
        private datiSensibiliType datiSensibiliField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string progressivoPrescrizione {
            get {
                return this.progressivoPrescrizioneField;
            }
            set {
                this.progressivoPrescrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string abilitazioneDowngrade {
            get {
                return this.abilitazioneDowngradeField;
            }
            set {
                this.abilitazioneDowngradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datiAmministrativiType datiAmministrativi {
            get {
                return this.datiAmministrativiField;
            }
            set {
                this.datiAmministrativiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datiSensibiliType datiSensibili {
            get {
                return this.datiSensibiliField;
            }
            set {
                this.datiSensibiliField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class datiCittadinoType {
        
        private string idAnagField;
        
        private string codiceFiscaleField;
        
        private string idCittadinoSTPField;
        
        private string numIdentPersField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string sessoField;
        
        private string dataNascitaField;
        
        private string etaField;
        
        private string indirizzoDomicilioField;
        
        private string civicoDomicilioField;
        
        private string idComuneDomicilioField;
        
        private string comuneDomicilioField;
        
        private string cAPDomicilioField;
        
        private string provinciaDomicilioField;
        
        private string numTessSasnField;
        
        private string socNavigazField;
        
        private string istituzCompetenteField;
        
        private string numeroTesseraEuropeaField;
        
        private string dataNascitaAssIstEsteraField;
        
        private string dataScadenzaTesseraEuropeaField;
        
        private string siglaStatoEsteroField;
        
        private string aSLAssistitoField;
        
        private string provAssistitoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idAnag {
            get {
                return this.idAnagField;
            }
            set {
                this.idAnagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idCittadinoSTP {
            get {
                return this.idCittadinoSTPField;
            }
            set {
                this.idCittadinoSTPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numIdentPers {
            get {
                return this.numIdentPersField;
            }
            set {
                this.numIdentPersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sesso {
            get {
                return this.sessoField;
            }
            set {
                this.sessoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataNascita {
            get {
                return this.dataNascitaField;
            }
            set {
                this.dataNascitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eta {
            get {
                return this.etaField;
            }
            set {
                this.etaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indirizzoDomicilio {
            get {
                return this.indirizzoDomicilioField;
            }
            set {
                this.indirizzoDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string civicoDomicilio {
            get {
                return this.civicoDomicilioField;
            }
            set {
                this.civicoDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idComuneDomicilio {
            get {
                return this.idComuneDomicilioField;
            }
            set {
                this.idComuneDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comuneDomicilio {
            get {
                return this.comuneDomicilioField;
            }
            set {
                this.comuneDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAPDomicilio {
            get {
                return this.cAPDomicilioField;
            }
            set {
                this.cAPDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provinciaDomicilio {
            get {
                return this.provinciaDomicilioField;
            }
            set {
                this.provinciaDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numTessSasn {
            get {
                return this.numTessSasnField;
            }
            set {
                this.numTessSasnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string socNavigaz {
            get {
                return this.socNavigazField;
            }
            set {
                this.socNavigazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string istituzCompetente {
            get {
                return this.istituzCompetenteField;
            }
            set {
                this.istituzCompetenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroTesseraEuropea {
            get {
                return this.numeroTesseraEuropeaField;
            }
            set {
                this.numeroTesseraEuropeaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataNascitaAssIstEstera {
            get {
                return this.dataNascitaAssIstEsteraField;
            }
            set {
                this.dataNascitaAssIstEsteraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataScadenzaTesseraEuropea {
            get {
                return this.dataScadenzaTesseraEuropeaField;
            }
            set {
                this.dataScadenzaTesseraEuropeaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string siglaStatoEstero {
            get {
                return this.siglaStatoEsteroField;
            }
            set {
                this.siglaStatoEsteroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ASLAssistito {
            get {
                return this.aSLAssistitoField;
            }
            set {
                this.aSLAssistitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provAssistito {
            get {
                return this.provAssistitoField;
            }
            set {
                this.provAssistitoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class datiRichiestaType {
        
        private string idRichiestaField;
        
        private datiCittadinoType datiCittadinoField;
        
        private prescrizioneType[] prescrizioniField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idRichiesta {
            get {
                return this.idRichiestaField;
            }
            set {
                this.idRichiestaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datiCittadinoType datiCittadino {
            get {
                return this.datiCittadinoField;
            }
            set {
                this.datiCittadinoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("prescrizione", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public prescrizioneType[] prescrizioni {
            get {
                return this.prescrizioniField;
            }
            set {
                this.prescrizioniField = value;
            }
        }
    }
}

#pragma warning restore 1591
