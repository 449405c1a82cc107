/*
 * Builds a SOAP prescription-registration request from a PrescriptionModuleRequest, posts it to a
 * configured endpoint, and maps the reply into a PrescriptionModuleResponse. NotifyPrescription
 * drives the flow: it resolves the three processor delegates (custom ones from Processors,
 * built-in defaults otherwise), serializes the request, passes the XML to the setter hook, applies
 * endpoint and timeout defaults, calls the service, deserializes the envelope and converts it in
 * ManageResponse. GetRegistraPrescrizione writes a RequestId back onto each input request, and
 * ManageResponse later uses those ids to attach OrderId to each response item, so the same request
 * object must reach both. In the synchronous path a failure becomes a negative response; in the
 * asynchronous path it is reported through the base class notification methods instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using PrescriptionHelper.Models;
using PrescriptionHelper.SissWay;
using PrescriptionHelper.SissWay.PRSC;
using PrescriptionHelper.Extensions;
using PrescriptionHelper.SissWay.Processors;
using log4net;

namespace PrescriptionHelper
{
    /// <summary>
    /// The synchronous entry point is the public NotifyPrescription. The asynchronous path enters
    /// through the DoNotifyPrescriptionAsync override and reports its outcome through the base
    /// class methods NotifyNotificationSuccess, NotifyNotificationFaulted and NotifyCompleted.
    /// </summary>
    public class PrescriptionHelperSissWay : PrescriptionHelperBase
    {

        /// <summary>
        /// One logger shared by all instances and named after the declaring type; it logs request
        /// and reply dumps at debug level, unmatched response ids as warnings, and transport
        /// errors.
        /// </summary>
        static ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        #region Properties

        /// <summary>
        /// Metodi che processano richiesta e risposta.
        /// </summary>
        public PrescriptionHelperProcessorDelegates Processors { get; }
       #endregion

        #region Delegates  ***************************************************************************************

        /// <summary>
        /// Processors is created here and has no setter, so callers customise this instance's
        /// delegates; any delegate still null at call time falls back to the built-in default in
        /// GetProcessorDelegates.
        /// </summary>
        public PrescriptionHelperSissWay()
        {
            Processors = new PrescriptionHelperProcessorDelegates();

        }

        #endregion

        #region Methods  *****************************************************************************************

        /// <summary>
        /// Synchronous call: returns the mapped response on success, or a response with Result
        /// false and an OperationError when any pipeline step throws, since both catch blocks
        /// absorb the exception.
        /// </summary>
        public PrescriptionModuleResponse NotifyPrescription(PrescriptionModuleRequest moduleRequest)
        {
            return NotifyPrescription(moduleRequest, false);
        }

        /// <summary>
        /// Asynchronous variant: the return value is discarded, and the outcome reaches the caller
        /// only through the base-class notifications raised inside NotifyPrescription.
        /// </summary>
        protected override void DoNotifyPrescriptionAsync(PrescriptionModuleRequest moduleRequest)
        {
            NotifyPrescription(moduleRequest, true);
        }

        /// <summary>
        /// Shared pipeline for both paths. isAsync decides whether results and errors are returned
        /// or notified; in async mode ret stays null on failure, and NotifyCompleted runs in the
        /// finally block whatever the outcome.
        /// </summary>
        private PrescriptionModuleResponse NotifyPrescription(PrescriptionModuleRequest moduleRequest, bool isAsync)
        {
            PrescriptionModuleResponse ret = null;

            string xmlRegistraPrescrizioneRequest = null;

            try
            {
                // Caricamento proprietà processor (se non sono state assegnate le imposta ai metodi standard)
                var processors = GetProcessorDelegates();

                // Serializzazione XML della richiesta (nel formato specifico)
                xmlRegistraPrescrizioneRequest = processors.GetSissWayPrescriptionRequest(moduleRequest);
                // Hands the serialized XML to the setter hook; the default implementation does
                // nothing, so this step only has an effect when a custom delegate was assigned in
                // Processors.
                processors.SetSissWayPrescriptionRequest(xmlRegistraPrescrizioneRequest);

                // When the request carries a Setting, the defaults below are written into that
                // same object, so the caller's settings change; a null request or Setting gets a
                // fresh Settings instance instead.
                var settings = moduleRequest?.Setting != null ? moduleRequest.Setting : new Settings();

                // Endpoint per default in locale
                if (string.IsNullOrWhiteSpace(settings.EndpointAddress))
                {
                    // A blank or whitespace-only EndpointAddress is replaced with a fixed local
                    // endpoint.
                    settings.EndpointAddress = "http://localhost:8047/";
                }

                // Timeout per default 1 secondo
                if (settings.TimeoutInSeconds <= 0)
                {
                    // A zero or negative timeout becomes 1; the value is passed unchanged to
                    // GetSissWayPrescriptionResponse and from there to the SISSWebClient
                    // constructor.
                    settings.TimeoutInSeconds = 1;
                }

                // FormatXml is applied only for the log output; the unformatted string is what
                // gets sent.
                log.DebugFormat(">> RegistraPrescrizione Request - URL {0}\n\n{1}", settings.EndpointAddress, xmlRegistraPrescrizioneRequest.FormatXml());

                // Transport step; with the default delegate this is CallWebService, which logs and
                // rethrows any failure so that it lands in the generic catch below.
                var xmlRegistraPrescrizioneResponse = processors.GetSissWayPrescriptionResponse(xmlRegistraPrescrizioneRequest, settings.EndpointAddress, settings.TimeoutInSeconds);

                log.DebugFormat("<< RegistraPrescrizione Response \n\n{0}", xmlRegistraPrescrizioneResponse.FormatXml());

                // Throws ResponseFaultException for a SOAP Fault and other exceptions for an empty
                // or unexpected body, and each is routed to the matching catch block.
                var registraPrescrizioneResponse = DeserializeRegistraPrescrizioneResponse(xmlRegistraPrescrizioneResponse);

                // moduleRequest is passed along so that response ids can be mapped back to OrderId
                // values.
                ret = ManageResponse(registraPrescrizioneResponse, moduleRequest);

                if (isAsync)
                {
                    // Success is notified only after mapping completes, so an exception during
                    // mapping produces a faulted notification instead.
                    NotifyNotificationSuccess(moduleRequest, ret);
                }
            }
            catch (ResponseFaultException ex)
            {
                // This catch must stay before the generic one: it keeps the service's fault code,
                // detail code and detail stack, which the generic handler would lose.
                var operationError = new OperationError
                {
                    Code = ex.Code,
                    DetailCode = ex.FaultDetailCode,
                    Type = ex.GetType().ToString(),
                    Message = ex.Message,
                    StackTrace = ex.FaultDetailStack
                };

                if (isAsync)
                {
                    NotifyNotificationFaulted(moduleRequest, operationError);
                }
                else
                {
                    // The synchronous failure result echoes Operator from the request (null when
                    // the request itself is null) and carries the error.
                    ret = new PrescriptionModuleResponse
                              {
                                  Result = false, 
                                  Operator = moduleRequest?.Operator, 
                                  OperationError = operationError
                              };
                                  
                }
            }

            catch (Exception ex)
            {
                // Any other failure (argument checks, serialization, transport, XML parsing,
                // number parsing in ManageResponse) yields an error with only type, message and
                // .NET stack trace; Code and DetailCode stay unset.
                var operationError = new OperationError
                {
                    Type = ex.GetType().ToString(),
                    Message = ex.Message,
                    StackTrace = ex.StackTrace
                };

                if (isAsync)
                {
                    NotifyNotificationFaulted(moduleRequest, operationError);
                }
                else
                {
                    ret = new PrescriptionModuleResponse
                    {
                        Result = false,
                        Operator = moduleRequest?.Operator,
                        OperationError = operationError
                    };
                }
            }

            finally
            {
                // NotifyCompleted is raised once per asynchronous call in every outcome, after the
                // success or faulted notification.
                if (isAsync)
                    NotifyCompleted();
            }
            // In async mode this is the success result or null, and DoNotifyPrescriptionAsync
            // ignores it.
            return ret;
        }

       
        /// <summary>
        /// Assegna metodi per il processing della richiesta e della risposta.
        /// Le proprietà non assegnate utilizzano i metodi standard di elaborazione.
        /// </summary>
        /// <returns></returns>
        private PrescriptionHelperProcessorDelegates GetProcessorDelegates()
        {
            // Defaults are assigned on the object returned by Clone, not written back through the
            // Processors property, so the null checks below see only what the caller assigned.
            var processorDelegates = (PrescriptionHelperProcessorDelegates)this.Processors.Clone();

            // Each of the three delegates is checked on its own, so a caller can override a single
            // step, for example only the transport, and keep the default serializer and hook.
            if (processorDelegates.GetSissWayPrescriptionRequest == null)
            {
                processorDelegates.GetSissWayPrescriptionRequest = GetSissWayPrescriptionRequest;
            }

            if (processorDelegates.GetSissWayPrescriptionResponse == null)
            {
                processorDelegates.GetSissWayPrescriptionResponse = GetSissWayPrescriptionResponse;
            }

            if (processorDelegates.SetSissWayPrescriptionRequest == null)
            {
                processorDelegates.SetSissWayPrescriptionRequest = SetSissWayPrescriptionRequest;
            }

            return processorDelegates;
        }

        /// <summary>
        /// Crea il messaggio Soap come richiesto dalla Siss
        /// </summary>
        /// <param name="moduleRequest"></param>
        /// <returns></returns>
        private string GetSissWayPrescriptionRequest(PrescriptionModuleRequest moduleRequest)
        {
            // A null request is rejected here with ArgumentNullException, which NotifyPrescription
            // turns into an OperationError.
            if (moduleRequest == null)
            {
                throw new ArgumentNullException(nameof(moduleRequest));
            }

            var registraPrescrizione = GetRegistraPrescrizione(moduleRequest);

            // Setting is dereferenced here for its Encoding, so the default serializer requires a
            // non-null Setting on the request.
            return this.SerializeRegistraPrescrizione(registraPrescrizione, moduleRequest.Setting.Encoding);
        }

        private string GetSissWayPrescriptionResponse(string xmlRequest, string url, int timeout)
        {
            // Default transport delegate; custom GetSissWayPrescriptionResponse delegates take the
            // same (xml, url, timeout) arguments and must return the raw reply text.
            return this.CallWebService(xmlRequest, url, timeout);
        }

        /// <summary>
        /// Performing data used for registration
        /// </summary>
        /// <param name="registraPrescrizioneRequest">Request in XML format</param>
        private void SetSissWayPrescriptionRequest(string registraPrescrizioneRequest)
        {
            
        }


        /// <summary>
        /// Maps the module request into the service's PRSC registration object: one datiRichiesta
        /// entry per input request, each with patient data and zero or more prescriptions carrying
        /// exams. As a side effect it stamps each input request's RequestId, which ManageResponse
        /// relies on.
        /// </summary>
        private PRSCregistraPrescrizione GetRegistraPrescrizione(PrescriptionModuleRequest prescriptionRequest)
        {
            var ret = new PRSCregistraPrescrizione();

            // Versione di questo dataset 1.0
            ret.dataSetVersion = "1.0";

            // Modalità di richiesta WS o stand alone GUI
            switch (prescriptionRequest.Mode)
            {
                // Stanalone maps to GUI; WS and any other mode value map to WS.
                case RequestType.WS:
                    ret.mod = PRSCregistraPrescrizioneMod.WS;
                    break;
                case RequestType.Stanalone:
                    ret.mod = PRSCregistraPrescrizioneMod.GUI;
                    break;
                default:
                    ret.mod = PRSCregistraPrescrizioneMod.WS;
                    break;
            }

            // Identificativo applicazione chiamante (Concordato con Siss)
            ret.appl = prescriptionRequest.Setting.ApplicationId;

            // Informazioni medico prescrittore
            var datiOperatore = new datiOperatoreType();
            // Operator must be non-null; one operator is sent for the whole batch of requests.
            datiOperatore.nomeOperatore = prescriptionRequest.Operator.Name;
            datiOperatore.cognomeOperatore = prescriptionRequest.Operator.Surname;
            datiOperatore.codiceFiscaleOperatore = prescriptionRequest.Operator.FiscalCode;
            ret.datiOperatore = datiOperatore;

            // Elenco delle prescrizioni (Una OrdinePrescrizioni e più Prescrizione)
            var countPrescriptionRequest = prescriptionRequest.Requests.Count();

            // Coda della Richiesta
            var datiRichiestaList = new List<datiRichiestaType>();
            // Requests is counted with Count() and then read by index, so it must be an indexable
            // collection; the position idx feeds both the request id and the prescription counter.
            for (int idx = 0; idx < countPrescriptionRequest; idx++)
            {
                var request = prescriptionRequest.Requests[idx];

                var datiRichiestaItem = new datiRichiestaType();
                // The id joins the zero-based position and OrderId, for example idx 2 with OrderId
                // A7 gives 2|A7; the position prefix keeps two requests with the same OrderId
                // distinct.
                datiRichiestaItem.idRichiesta = $"{idx}|{request.OrderId}";

                // Registro di abbinamento requestId/orderId
                request.RequestId = datiRichiestaItem.idRichiesta;

                // datiCittadino is attached before it is filled; the fields below are set on the
                // same referenced object.
                var datiCittadino = new datiCittadinoType();
                datiRichiestaItem.datiCittadino = datiCittadino;

                // Ricetta per cittadino italiano
                datiCittadino.idAnag = request.Patient.ExternalCode;
                // The fiscal code is sent only for patients without an STP code, while STP is
                // copied in both cases, so an Italian patient sends an empty or null STP and a
                // foreign patient sends no fiscal code.
                if (string.IsNullOrEmpty(request.Patient.STP))
                {
                    datiCittadino.codiceFiscale = request.Patient.FiscalCode;
                }
                // Ricetta per cittadino straniero
                datiCittadino.idCittadinoSTP = request.Patient.STP;

                datiCittadino.cognome = request.Patient.Surname;
                datiCittadino.nome = request.Patient.Name;
                datiCittadino.sesso = request.Patient.Sex.GetSissSex();
                // BirthDate goes through DateTime.ToLocalTime first; under .NET rules a value of
                // Kind Unspecified is treated as UTC and shifted, while a Local value is left
                // unchanged.
                datiCittadino.dataNascita = SissTypeConverter2017.GetSissDate(request.Patient.BirthDate.ToLocalTime());

                // Aggiunto PRSC1.6_Appendix_Attach_3_Dataset_Request_2017_March_27
                datiCittadino.ASLAssistito = request.Patient.AslId;
                // ASL and province of the patient are copied as given, without checks.
                datiCittadino.provAssistito = request.Patient.ProvinceId;


                // Fa una prescrizione senza ricetta stampata, per consentire la gestione del Downgrade
                var countPrescriptionItems = request.Prescriptions.Count();
                // A request with no prescriptions is still sent, with prescrizioni null, and in
                // standalone mode it sets modAccesso to S instead of D. Prescriptions must be
                // non-null and indexable.
                if (countPrescriptionItems > 0)
                {
                    var prescrizioniList = new List<prescrizioneType>();

                    for (int prescriptionIdx = 0; prescriptionIdx < countPrescriptionItems; prescriptionIdx++)
                    {
                        var prescription = request.Prescriptions[prescriptionIdx];

                        var prescrizione = new prescrizioneType();

                        // Progressivo prescrizione
                        prescrizione.progressivoPrescrizione = int.Parse($"{idx + 1:D5}{prescriptionIdx + 1:D5}").ToString();

                        // Downgrade della prescrizione abilitato per le prenotazioni da RR (CUP)
                        if (prescriptionRequest.Mode == RequestType.WS)
                        {
                            // Only WS mode sets the downgrade flag; in standalone mode
                            // abilitazioneDowngrade keeps its default.
                            prescrizione.abilitazioneDowngrade = prescription.EnableDowngrade.GetSissBool();
                        }

                        // Dati della Prescrizione 
                        var datiAmministrativiPrescrizione = new datiAmministrativiType();

                        prescrizione.datiAmministrativi = datiAmministrativiPrescrizione;

                        // After the issue date, PrintRUR from the batch settings picks the flag
                        // for every prescription: C (paper) when set, E (electronic) otherwise;
                        // ManageResponse reads E back as IsElectronicPrescription.
                        datiAmministrativiPrescrizione.dataEmissione = prescription.PrescriptionDate.GetSissDate();

                        // Ricetta cartacea o elettronica
                        datiAmministrativiPrescrizione.flagRicEl = prescriptionRequest.Setting.PrintRUR ? "C" : "E";
                        datiAmministrativiPrescrizione.classePriorita = prescription.PriorityClass.GetSissPriorityClass();

                        // Contatore dei PAI (non dei PDTA)
                        datiAmministrativiPrescrizione.contatorePAI = prescription.PaiId;

                        // Metadati della prescrizione
                        datiAmministrativiPrescrizione.tipologiaPrescrizione = prescription.PrescriptionType.GetSissPrescriptionType();
                        // Each enum is translated by its own GetSiss* extension; GenerateReminder
                        // comes from the batch settings, not from the prescription.
                        datiAmministrativiPrescrizione.tipoRicetta = prescription.PrescriptionPatientType.GetSissPrescriptionPatientType();
                        datiAmministrativiPrescrizione.tipoModulo = prescription.PrescriptionModuleType.GetSissModuleType();
                        datiAmministrativiPrescrizione.tipoVisita = prescription.VisitType.GetSissVisitType();
                        datiAmministrativiPrescrizione.ricettaInterna = prescription.InternalPrescription.GetSissBool();
                        datiAmministrativiPrescrizione.generaPromemoria = prescriptionRequest.Setting.GenerateReminder.GetSissExtendedBool();

                        // Dati sensibili della prescrizione
                        var datiSensibili = new datiSensibiliType();
                        prescrizione.datiSensibili = datiSensibili;
                        datiSensibili.codiceEsenzione = prescription.ExemptionId;
                        // flagAssenzaEsenzioni is set to N only when an exemption code is present;
                        // without one it stays unset.
                        if (!string.IsNullOrEmpty(prescription.ExemptionId))
                        {
                            // Abilito Siss al controllo scelte revocate (esenzioni automatiche)
                            datiSensibili.flagAssenzaEsenzioni = "N";
                        }
                        datiSensibili.flagRiservata = prescription.Anonymous.GetSissBool();
                        datiSensibili.flagStampaIniziali = prescription.OnlyInitials.GetSissBool();
                        datiSensibili.testoQuesitoDiagnostico = prescription.DiagnosticQuestion;

                        // ObscureCauses must be non-null; when it is empty, oscuramento stays null
                        // rather than becoming an empty array.
                        if (prescription.ObscureCauses.Any())
                        {
                            datiSensibili.oscuramento = prescription.ObscureCauses
                                .Select(ob => new tipoOscuramentoType
                                {
                                    codiceCausaleOscuramento = ob
                                })
                                .ToArray();
                        }

                        // Elenco delle prestazioni per la prescrizione corrente
                        datiSensibili.elencoPrestazioni = new elencoPrestazioniType();

                        // One service item per exam, in input order; Exams must be non-null, and
                        // an empty list yields an empty array.
                        datiSensibili.elencoPrestazioni.prestazioniSpecialistiche =
                            prescription.Exams.Select(exam =>
                                {
                                    var prestazioneSpecialisticaItem = new prestazioneSpecialisticaType();

                                    // Se si affida la codifica locale alla siss
                                    if (prescriptionRequest.Setting.EnableTranscode)
                                    {
                                        // With transcoding on, the exam id goes into
                                        // idPrestazioneInterno with key 00 and codicePrestazione
                                        // stays unset; ManageResponse reads the id back from
                                        // whichever field the same setting selects.
                                        prestazioneSpecialisticaItem.idPrestazioneInterno = exam.ExamId;
                                        prestazioneSpecialisticaItem.chiaveTranscodifica = "00"; // CHIAVE DI TRANSCODIFICA LOCALE
                                    }
                                    else
                                    {
                                        prestazioneSpecialisticaItem.codicePrestazione = exam.ExamId;
                                    }

                                    // Quantity is sent as text; ManageResponse parses it back with
                                    // int.Parse and treats a blank value as 1.
                                    prestazioneSpecialisticaItem.quantitaPrestazione = exam.Quantity.ToString();
                                    prestazioneSpecialisticaItem.notaPrestazione = exam.Note;

                                    prestazioneSpecialisticaItem.descrizionePrestazione = exam.Description;
                                    prestazioneSpecialisticaItem.numeroNotaMef = exam.MEFNote;
                                    prestazioneSpecialisticaItem.condErogabilitaMef = exam.ConditionsOfDeliverability;
                                    prestazioneSpecialisticaItem.approprPrescrittiva = exam.Appropriateness;
                                    prestazioneSpecialisticaItem.patologia = exam.Pathology;

                                    return prestazioneSpecialisticaItem;
                                })
                                .ToArray();

                        // Aggiungo la prescrizione alla lista
                        prescrizioniList.Add(prescrizione);

                    } // ex. for (int prescriptionIdx = 0; prescriptionIdx < countPrescriptionItems; prescriptionIdx++)

                    datiRichiestaItem.prescrizioni = prescrizioniList.ToArray();

                    // modAccesso is a single field on the batch object, so with several requests
                    // the last one processed decides between D and S.
                    if (prescriptionRequest.Mode == RequestType.Stanalone)
                    {
                        ret.modAccesso = "D"; // Con prescrizione, prescrizione manuale, presenza di data
                    }
                }
                else
                {
                    datiRichiestaItem.prescrizioni = null;

                    if (prescriptionRequest.Mode == RequestType.Stanalone)
                    {
                        ret.modAccesso = "S"; // Con prescrizione, prescrizione seriale
                    }
                }

                datiRichiestaList.Add(datiRichiestaItem);
            }

            ret.datiRichiesta = datiRichiestaList.ToArray();

            return ret;
        }

        /// <summary>
        /// Converts the service reply into the module response: overall result and warnings, then
        /// one PrescriptionsResponse per datiRisposta entry with patient data and one
        /// PrescriptionResult per returned prescription. wsResponse is not null-checked;
        /// DeserializeRegistraPrescrizioneResponse does not return null, and esito and datiRisposta
        /// must be present.
        /// </summary>
        private static PrescriptionModuleResponse ManageResponse(PRSCregistraPrescrizioneResponse wsResponse,
            PrescriptionModuleRequest moduleRequest)
        {
            var ret = new PrescriptionModuleResponse
            {
                Operator = moduleRequest?.Operator
            };

            // The comparison ignores surrounding spaces and case, so an esito of " ok " gives
            // true; any other value gives false.
            ret.Result = wsResponse.esito.Trim().ToUpper() == "OK";
            ret.OperationError = null;

            // Warning Generale
            if ((wsResponse.listaWarning != null) && wsResponse.listaWarning.Any())
            {
                // Top-level warnings are copied field by field, with ROI becoming
                // InputObjectReference; Warnings is left untouched when the list is null or empty.
                ret.Warnings = wsResponse.listaWarning.Select(warning => new PrescriptionWarning
                {
                    Code = warning.codiceWarning,
                    Description = warning.descWarning,
                    FieldName = warning.nomeCampo,
                    FieldValue = warning.valoreCampo,
                    SpecificDescription = warning.descWarningCampo,
                    SpecificCode = warning.codiceWarningCampo,
                    InputObjectReference = warning.ROI
                })
                .ToList();
            }

            // Quando si richiedono informazioni bessere visualizzare le informazioni grezze
            foreach (var currentResponse in wsResponse.datiRisposta)
            {
                var responseItem = new PrescriptionsResponse {ResponseId = currentResponse.idRisposta};

                // Aggiunge orderId nella response in base ai dati
                var request = moduleRequest?.Requests.FirstOrDefault(x => x.RequestId == currentResponse.idRisposta);

                if (request == null)
                {
                    log.WarnFormat("Non è stata trovata una Request con idRichiesta = idRisposta = {0}", currentResponse.idRisposta);
                }
                else
                {
                    responseItem.OrderId = request.OrderId;
                }

                // datiCittadino is dereferenced directly for sesso and dataNascita, so it must be
                // present despite the null-conditional operators on the other fields; a null
                // result from FromSissDate becomes default(DateTime).
                responseItem.Patient = new Patient
                {
                    ExternalCode = currentResponse?.datiCittadino?.idAnag,
                    FiscalCode = currentResponse?.datiCittadino?.codiceFiscale,
                    STP = currentResponse?.datiCittadino?.idCittadinoSTP,

                    Surname = currentResponse?.datiCittadino?.cognome,
                    Name = currentResponse?.datiCittadino?.nome,
                    Sex = currentResponse.datiCittadino.sesso.FromSissSex(),
                    BirthDate = currentResponse.datiCittadino.dataNascita.FromSissDate().GetValueOrDefault(),

                    AslId = currentResponse?.datiCittadino?.ASLAssistito,
                    ProvinceId = currentResponse?.datiCittadino?.provAssistito,
                    SansCardNumber = currentResponse?.datiCittadino?.numTessSasn
                };

                // prescrizioni must be non-null here; each entry becomes one PrescriptionResult,
                // whether it succeeded or failed.
                foreach (var currentPrecriptionReponse in currentResponse.prescrizioni)
                {
                    var prescriptionResult = new PrescriptionResult
                    {
                        Result = currentPrecriptionReponse.esitoOperazione.Trim().ToUpper() == "OK"
                    };

                    // Success and failure fill separate fields: ids, warnings and echoed data on
                    // OK, and error code, description and exceptions otherwise.
                    if (prescriptionResult.Result)
                    {
                        prescriptionResult.PrescriptionId = currentPrecriptionReponse.identificativoUnivoco;
                        prescriptionResult.NRE = currentPrecriptionReponse.numeroRicettaElettronica;
                        prescriptionResult.MEFAuthenticationCode = currentPrecriptionReponse.codiceAutenticazioneMEF;
                        prescriptionResult.PromemoriaBase64 = currentPrecriptionReponse.promemoriaRE;

                        // Warning della Prescrizione
                        if ((currentPrecriptionReponse.listaWarning != null) &&
                            currentPrecriptionReponse.listaWarning.Any())
                        {
                            prescriptionResult.PrescriptionWarnings = currentPrecriptionReponse.listaWarning.Select(warn =>
                                    new PrescriptionWarning
                                    {
                                        Code = warn.codiceWarning,
                                        Description = warn.descWarning,
                                        FieldName = warn.nomeCampo,
                                        FieldValue = warn.valoreCampo,
                                        SpecificCode = warn.codiceWarningCampo,
                                        SpecificDescription = warn.descWarningCampo,
                                        InputObjectReference = warn.ROI
                                    })
                                .ToList();
                        }

                        // Se specificato il tipo di erogazione per esame
                        if ((currentPrecriptionReponse.datiErogazione != null) &&
                            currentPrecriptionReponse.datiErogazione.Any())
                        {
                            // Only the exam code and clinic type are taken from each erogation
                            // entry; the block is skipped when the list is null or empty.
                            prescriptionResult.ErogationData = new ErogationData
                            {
                                ErogationClinics =
                                    currentPrecriptionReponse?.datiErogazione.Select(ambulatorio => new ErogationClinic
                                        {
                                            ExamCode = ambulatorio.codicePrestazione,
                                            ClinicType = ambulatorio.tipoAmbulatorio
                                        })
                                        .ToList()
                            };
                        }

                        // Dati relativi all'amministrazione della prescrizione
                        if (currentPrecriptionReponse.datiAmministrativi != null)
                        {
                            // Dates and enums are converted back with the From* counterparts of
                            // the converters used when building the request.
                            prescriptionResult.PrescriptionDate = currentPrecriptionReponse.datiAmministrativi.dataEmissionePrescrizione.FromSissDate();
                            prescriptionResult.PrescriptionType = currentPrecriptionReponse.datiAmministrativi.tipologiaPrescrizione.FromSissPrescriptionType();
                            prescriptionResult.PrescriptionPatientType = currentPrecriptionReponse.datiAmministrativi.tipoRicetta.FromSissPrescriptionPatientType();
                            prescriptionResult.PrescriptionModuleType = currentPrecriptionReponse.datiAmministrativi.tipoModuloPrescrizione.FromSissModuleType();
                            prescriptionResult.VisitType = currentPrecriptionReponse.datiAmministrativi.tipoVisita.FromSissVisitType();
                            // Only the exact string E counts as electronic; anything else,
                            // including C, gives false.
                            prescriptionResult.IsElectronicPrescription = currentPrecriptionReponse.datiAmministrativi?.flagRicEl == "E";
                            prescriptionResult.PriorityClass = currentPrecriptionReponse.datiAmministrativi.classePriorita.FromSissPriorityClass();
                            prescriptionResult.InternalPrescription = currentPrecriptionReponse.datiAmministrativi.ricettaInterna.FromSissBool();
                            prescriptionResult.PaiId  = currentPrecriptionReponse.datiAmministrativi?.contatorePAI;
                        }


                        // Dati relativi al trattamento e le prestazioni della prescrizione
                        if (currentPrecriptionReponse.datiSensibili != null)
                        {
                            prescriptionResult.ExemptionId = currentPrecriptionReponse.datiSensibili?.codiceEsenzione;
                            prescriptionResult.Anonymous = currentPrecriptionReponse.datiSensibili.flagRiservata.FromSissBool();
                            prescriptionResult.OnlyInitials = currentPrecriptionReponse.datiSensibili.flagStampaIniziali.FromSissBool();

                            if ((currentPrecriptionReponse.datiSensibili?.oscuramento != null) &&
                                currentPrecriptionReponse.datiSensibili.oscuramento.Any())
                            {
                                prescriptionResult.ObscureCauses = currentPrecriptionReponse.datiSensibili.oscuramento
                                    .Select(osc => osc.codiceCausaleOscuramento)
                                    .ToList();
                            }

                            // Elenco delle prestazioni digitali associate alla prescrizione
                            if (currentPrecriptionReponse.datiSensibili.elencoPrestazioni?.prestazioniSpecialistiche !=
                                null)
                            {
                                var examItems = currentPrecriptionReponse.datiSensibili.elencoPrestazioni
                                    .prestazioniSpecialistiche;
                                // ExamId is read from idPrestazioneInterno or codicePrestazione
                                // depending on moduleRequest.Setting.EnableTranscode, mirroring
                                // the request side, so moduleRequest and its Setting must be
                                // non-null here; a blank quantity becomes 1 and a non-numeric one
                                // throws FormatException from int.Parse.
                                prescriptionResult.Exams = examItems.Select(prest => new Exam
                                    {
                                        ExamId = moduleRequest.Setting.EnableTranscode ? prest.idPrestazioneInterno : prest.codicePrestazione,
                                        Description = prest.descrizionePrestazione,
                                        Quantity = string.IsNullOrWhiteSpace(prest.quantitaPrestazione)
                                            ? 1
                                            : int.Parse(prest.quantitaPrestazione),
                                        Note = prest.notaPrestazione
                                    })
                                    .ToList();
                            }
                        }
                    }
                    else // if (prescriptionResult.Result)
                    {
                        // Failed prescriptions carry the service's error code and text, and
                        // compilation exceptions are copied field by field with ROI as
                        // InputObjectReference.
                        prescriptionResult.ErrorCode = currentPrecriptionReponse.codiceErrore;
                        prescriptionResult.ErrorDescription = currentPrecriptionReponse.descErrore;

                        // Eccezioni della Prescrizione (errori di compilazione)
                        if ((currentPrecriptionReponse.listaEccezioni != null) &&
                            currentPrecriptionReponse.listaEccezioni.Any())
                        {
                            prescriptionResult.PrescriptionErrors = currentPrecriptionReponse.listaEccezioni.Select(
                                    e => new PrescriptionError
                                    {
                                        Code = e.codiceEccezione,
                                        Description = e.descEccezione,
                                        FieldName = e.nomeCampo,
                                        FieldValue = e.valoreCampo,
                                        SpecificCode = e.codiceEccezioneCampo,
                                        SpecificDescription = e.descEccezioneCampo,
                                        InputObjectReference = e.ROI
                                    })
                                .ToList();
                        }
                    }

                    responseItem.Prescriptions.Add(prescriptionResult);
                }

                ret.PrescriptionsResponses.Add(responseItem);
            }
            return ret;
        }

        /// <summary>
        /// Wraps the object in a SOAP envelope through GetEvenelopedXml, using the encoding taken
        /// from the request settings.
        /// </summary>
        private string SerializeRegistraPrescrizione(PRSCregistraPrescrizione registraPrescrizione, Encoding encoding)
        {
            return registraPrescrizione.GetEvenelopedXml(encoding);
        }
       
        /// <summary>
        /// A missing envelope or body raises ArgumentNullException, a SOAP Fault raises
        /// ResponseFaultException (handled on its own by NotifyPrescription), and a body without
        /// PrescrizioneResponse raises ArgumentOutOfRangeException; only the remaining case returns
        /// a value, and it is non-null.
        /// </summary>
        private static PRSCregistraPrescrizioneResponse DeserializeRegistraPrescrizioneResponse(string wsResponse)
        {
            PRSCregistraPrescrizioneResponse prescrizioneResponse = null;

            var response = ParseResponse<ResponseBodyPrescription>(wsResponse);
            if ((response != null) && (response.Body != null))
            {
                // The Fault is checked first, so a body with a Fault counts as a failure even if
                // it also carries a payload.
                if (response.Body.Fault != null)
                {
                    throw new ResponseFaultException(response.Body.Fault);
                }
                if (response.Body.PrescrizioneResponse != null)
                {
                    prescrizioneResponse = response.Body.PrescrizioneResponse;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(response.Body), "Ricevuta risposta imprevista");
                }
            }
            else
            {
                throw new ArgumentNullException("Soap", "Nessuna risposta ricevuta");
            }

            return prescrizioneResponse;
        }

        /// <summary>
        /// Deserializzazione dati della risposta.
        /// </summary>
        /// <typeparam name="BodyT"></typeparam>
        /// <param name="xml">Stringa xml di risposta</param>
        /// <returns>Oggetto creato sotto forma di busta</returns>
        private static SoapResponse<BodyT> ParseResponse<BodyT>(string xml)
        {
            // Null or empty replies are rejected before XML deserialization; whitespace-only text
            // still goes on to DeserializeXml.
            if (string.IsNullOrEmpty(xml))
            {
                throw new ArgumentNullException(nameof(xml));
            }

            return xml.DeserializeXml<SoapResponse<BodyT>>();
        }


        /// <summary>
        /// Chiamate al WS con le modalità di autenticazione.
        /// </summary>
        /// <param name="xmlRequest"></param>
        /// <param name="url"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        private string CallWebService(string xmlRequest, string url, int timeout)
        {
            // A new client is created for each call with the given timeout and disposed when the
            // call ends.
            using (var client = new SISSWebClient(timeout))
            {
                try
                {
                    // Sends the XML to url and returns the reply body as text.
                    return client.UploadString(url, xmlRequest);
                }
                catch (Exception ex)
                {
                    // Logs the message and inner message, then rethrows with a bare throw so that
                    // NotifyPrescription's generic handler receives the original stack trace.
                    log.ErrorFormat("CallWebService error: {0}\n\n InnerException: {1}", ex.Message, ex.InnerException?.Message);
                    throw;
                }
            }
        }

        #endregion

    }
}
