using System.Xml.Serialization;

namespace PrescriptionHelper.SissWay.PRSC {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione" +
        "/")]
    [System.Xml.Serialization.XmlRootAttribute("PRSC.registraPrescrizioneResponse", Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione" +
        "/", IsNullable=false)]
    public class PRSCregistraPrescrizioneResponse {
        
        private string esitoField;
        
        private datiRispostaType[] datiRispostaField;
        
        private warningType[] listaWarningField;
        
        private string codiceErroreField;
        
        private string descErroreField;
        
        private eccezioneType[] listaEccezioniField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datiRisposta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datiRispostaType[] datiRisposta {
            get {
                return this.datiRispostaField;
            }
            set {
                this.datiRispostaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("warning", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public warningType[] listaWarning {
            get {
                return this.listaWarningField;
            }
            set {
                this.listaWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceErrore {
            get {
                return this.codiceErroreField;
            }
            set {
                this.codiceErroreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descErrore {
            get {
                return this.descErroreField;
            }
            set {
                this.descErroreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("eccezione", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public eccezioneType[] listaEccezioni {
            get {
                return this.listaEccezioniField;
            }
            set {
                this.listaEccezioniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class datiRispostaType {
        
        private string idRispostaField;

        private datiCittadinoType datiCittadinoField;

        private prescrizioneResponseType[] prescrizioniField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idRisposta {
            get {
                return this.idRispostaField;
            }
            set {
                this.idRispostaField = value;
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
        public prescrizioneResponseType[] prescrizioni {
            get {
                return this.prescrizioniField;
            }
            set {
                this.prescrizioniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class prescrizioneResponseType {
        
        private string esitoOperazioneField;

        private string progressivoPrescrizioneField;

        private string identificativoUnivocoField;

        private string numeroRicettaElettronicaField;

        private string promemoriaREField;

        private string codiceAutenticazioneMEFField;

        private ambulatorioErogazioneType[] datiErogazioneField;

        private datiAmministrativiResponseType datiAmministrativiField;

        private datiSensibiliResponseType datiSensibiliField;

        private warningType[] listaWarningField;

        private string codiceErroreField;

        private string descErroreField;

        private eccezioneType[] listaEccezioniField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string esitoOperazione {
            get {
                return this.esitoOperazioneField;
            }
            set {
                this.esitoOperazioneField = value;
            }
        }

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
        public string identificativoUnivoco {
            get {
                return this.identificativoUnivocoField;
            }
            set {
                this.identificativoUnivocoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroRicettaElettronica {
            get {
                return this.numeroRicettaElettronicaField;
            }
            set {
                this.numeroRicettaElettronicaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string promemoriaRE {
            get {
                return this.promemoriaREField;
            }
            set {
                this.promemoriaREField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceAutenticazioneMEF {
            get {
                return this.codiceAutenticazioneMEFField;
            }
            set {
                this.codiceAutenticazioneMEFField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ambulatorioErogazione", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ambulatorioErogazioneType[] datiErogazione {
            get {
                return this.datiErogazioneField;
            }
            set {
                this.datiErogazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datiAmministrativiResponseType datiAmministrativi {
            get {
                return this.datiAmministrativiField;
            }
            set {
                this.datiAmministrativiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datiSensibiliResponseType datiSensibili {
            get {
                return this.datiSensibiliField;
            }
            set {
                this.datiSensibiliField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("warning", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public warningType[] listaWarning {
            get {
                return this.listaWarningField;
            }
            set {
                this.listaWarningField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceErrore {
            get {
                return this.codiceErroreField;
            }
            set {
                this.codiceErroreField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descErrore {
            get {
                return this.descErroreField;
            }
            set {
                this.descErroreField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("eccezione", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public eccezioneType[] listaEccezioni {
            get {
                return this.listaEccezioniField;
            }
            set {
                this.listaEccezioniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class ambulatorioErogazioneType {
        
        private string codicePrestazioneField;

        private string tipoAmbulatorioField;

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
        public string tipoAmbulatorio {
            get {
                return this.tipoAmbulatorioField;
            }
            set {
                this.tipoAmbulatorioField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable=true)]
    public class datiAmministrativiResponseType {
        
        private string dataEmissionePrescrizioneField;

        private string tipologiaPrescrizioneField;

        private string tipoRicettaField;

        private string tipoModuloPrescrizioneField;

        private string tipoVisitaField;

        private string flagSuggeritaField;

        private string flagOspedalieraField;

        private string flagRicElField;

        private string flagUrgenzaField;

        private string classePrioritaField;

        private string flagRipetibileField;

        private string ricettaInternaField;

        private string contatorePAIField;

        private string nrProtocolloField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataEmissionePrescrizione {
            get {
                return this.dataEmissionePrescrizioneField;
            }
            set {
                this.dataEmissionePrescrizioneField = value;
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
        public string tipoModuloPrescrizione {
            get {
                return this.tipoModuloPrescrizioneField;
            }
            set {
                this.tipoModuloPrescrizioneField = value;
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
    public class datiSensibiliResponseType {
        
        private string testoQuesitoDiagnosticoField;

        private string codQuesitoDiagnosticoField;

        private string criterioErogabilitaField;

        private string flagEsenzionePatologiaField;

        private string codiceEsenzioneField;

        private string codiceEsenzioneStampatoField;

        private string flagAssenzaEsenzioniField;

        private string progrAutocertRedditoField;

        private string flagEsenzioniRedditoField;

        private string flagRiservataField;

        private string flagStampaInizialiField;

        private tipoOscuramentoType[] oscuramentoField;

        private elencoPrestazioniResponseType elencoPrestazioniField;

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
        public string codiceEsenzioneStampato {
            get {
                return this.codiceEsenzioneStampatoField;
            }
            set {
                this.codiceEsenzioneStampatoField = value;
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
        public elencoPrestazioniResponseType elencoPrestazioni {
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
    public class elencoPrestazioniResponseType {
        
        private prestazioneFarmaceuticaType[] prestazioniFarmaceuticheField;

        private prestazioneSpecialisticaResponseType[] prestazioniSpecialisticheField;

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
        public prestazioneSpecialisticaResponseType[] prestazioniSpecialistiche {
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
    public class prestazioneSpecialisticaResponseType {
        
        private string codicePrestazioneField;

        private string descrizionePrestazioneField;

        private string idPrestazioneInternoField;

        private string quantitaPrestazioneField;

        private string notaPrestazioneField;

        private string tipoAccessoField;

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
    }
}
