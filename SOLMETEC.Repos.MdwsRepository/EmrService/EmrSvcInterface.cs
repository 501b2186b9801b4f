/*
 * Declares the WCF contract that a client channel uses to call a remote SOAP service. Each
 * operation appears twice, once as a blocking method and once as a Task-returning twin, and one
 * operation also has a pair of message-contract classes that shape its request and response
 * explicitly. WCF builds its contract description from these attributes, so the namespace, the
 * configuration name, the method names and the parameter names together decide the XML written and
 * read on the wire. Nearly every operation takes one queryBean and returns a generated tagged or
 * TO type, while a few put plain strings before it or take strings only. Nothing here holds state:
 * behaviour comes from the binding, channel and serializer chosen at runtime, and the
 * ConfigurationName is the contract name a client endpoint's configuration must give to bind to
 * this interface.
 */
namespace SOLMETEC.Repos.MdwsRepository.EmrService {
    using System.ServiceModel;
    using System.Threading.Tasks;

    /// <summary>
    /// The VIA service contract that EmrSvcInterfaceClient calls through its channel: every operation
    /// with its task-based twin, exchanged as document/literal with the data types of this namespace.
    /// </summary>
    [ServiceContract(Namespace="http://DNS        .URL       /", ConfigurationName="EmrService.EmrSvcInterface")]
    public interface EmrSvcInterface {

        /// <summary>
        /// No Action is set, so WCF derives each one from the contract namespace, the contract name
        /// and the operation name. For this first operation the action is the namespace string
        /// followed by EmrSvcInterface/getImoMeds, and the service must accept exactly that value.
        /// Changing the namespace on the interface therefore changes the action of every operation
        /// below at once.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedMedicationArrays getImoMeds(queryBean queryBean);

        /// <summary>
        /// WCF strips the Async suffix from a Task-returning method and pairs it with the
        /// same-named blocking method, so both send the same action and body. Renaming only one of
        /// the pair changes the operation name, and with it the action that method sends. The task
        /// completes with the deserialized reply, or faults with the exception the blocking call
        /// would have thrown.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        Task<taggedMedicationArrays> getImoMedsAsync(queryBean queryBean);

        /// <summary>
        /// The declared return type drives how XmlSerializer maps the reply, which the wrapped
        /// style expects inside a getSpecialtiesResponse element. getSpecialties reads a single
        /// taggedText, while getClinicsByName below reads a taggedTextArray, so swapping these
        /// types would make deserialization look for a different shape.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedText getSpecialties(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedText> getSpecialtiesAsync(queryBean queryBean);

        /// <summary>
        /// The request is wrapped, so the argument is written as a child element named queryBean
        /// inside a getClinicsByName element. The C# parameter name is therefore part of the
        /// message format: renaming it changes the element the service receives, even though the
        /// calling code still compiles.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedTextArray getClinicsByName(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getClinicsByNameAsync(queryBean queryBean);

        /// <summary>
        /// textTO is the reply type shared by many single-value operations here, among them
        /// getNote, getSite, the note-checking operations and the note-closing operations. A change
        /// to that generated type alters how all of them read their replies.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        textTO getSurgeryReportText(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> getSurgeryReportTextAsync(queryBean queryBean);

        /// <summary>
        /// taggedTextArray is the most widely shared response type in this contract, used by
        /// report, lookup and bulletin operations alike. Regenerating or editing it affects every
        /// one of those operations together.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedTextArray getCytopathologyReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getCytopathologyReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getExpandedAdtReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getExpandedAdtReportsAsync(queryBean queryBean);

        /// <summary>
        /// getClinics, getWards, getLocations and getHospitalLocations all return
        /// taggedHospitalLocationArray, while getClinicsByName above returns taggedTextArray. The
        /// name-filtered lookup and the list lookups therefore give callers differently shaped
        /// results.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedHospitalLocationArray getClinics(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedHospitalLocationArray> getClinicsAsync(queryBean queryBean);

        /// <summary>
        /// The is-operations do not share one reply type. isSurgeryNote and isOneVisitNote return
        /// taggedText, while isPrfNote, isConsultNote, isCosignerRequired and isValidEsig return
        /// textTO. Callers must read the type declared on each method rather than assume the family
        /// is uniform.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedText isSurgeryNote(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedText> isSurgeryNoteAsync(queryBean queryBean);

        /// <summary>
        /// Most read operations differ only in name and reply type. Their inputs, whatever they
        /// are, travel inside the single queryBean, so the contract itself enforces nothing about
        /// which fields must be set for a given call.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedTextArray getOutpatientRxProfile(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getOutpatientRxProfileAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getConfidentiality(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getConfidentialityAsync(queryBean queryBean);

        /// <summary>
        /// signNote carries three strings before queryBean. In a wrapped document/literal body they
        /// are written as sibling elements in declaration order: noteIEN, userDUZ, esig, then
        /// queryBean. Reordering the parameters reorders the XML. The esig value travels as
        /// ordinary body text, and any protection it gets comes from the binding configured for the
        /// endpoint.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        textTO signNote(string noteIEN, string userDUZ, string esig, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> signNoteAsync(string noteIEN, string userDUZ, string esig, queryBean queryBean);

        /// <summary>
        /// getReminderReportTemplates returns a textArray, not the tagged variant that most list
        /// operations use. Code that handles several of these replies generically cannot treat this
        /// one as a taggedTextArray.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        textArray getReminderReportTemplates(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textArray> getReminderReportTemplatesAsync(queryBean queryBean);

        /// <summary>
        /// Like the other single-queryBean operations, getMedicationDetail has no separate argument
        /// for the item it concerns. Anything that identifies the item has to be carried inside the
        /// queryBean the caller builds.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        textTO getMedicationDetail(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> getMedicationDetailAsync(queryBean queryBean);

        /// <summary>
        /// taggedPatientArray is returned by every patient-list operation: by specialty, team,
        /// ward, provider and clinic, and by match. Code that consumes one of these lists can
        /// consume all of them.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedPatientArray getPatientsBySpecialty(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedPatientArray> getPatientsBySpecialtyAsync(queryBean queryBean);

        /// <summary>
        /// getLexiconEntries has its own reply type, taggedLexiconEntryArray, which no other
        /// operation here shares. Changes to that type are confined to this pair of methods.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedLexiconEntryArray getLexiconEntries(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedLexiconEntryArray> getLexiconEntriesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getImmunizations(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getImmunizationsAsync(queryBean queryBean);

        /// <summary>
        /// taggedNoteArrays is shared by getDischargeSummaries, getSignedNotes, getUncosignedNotes,
        /// getNotesWithText and getUnsignedNotes. getNote, by contrast, returns one textTO.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedNoteArrays getDischargeSummaries(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedNoteArrays> getDischargeSummariesAsync(queryBean queryBean);

        /// <summary>
        /// The laboratory report operations each have a dedicated array type: surgical pathology,
        /// microbiology, chem-hem, cytology and ICD. Unlike the text reports, these cannot be
        /// handled through taggedTextArray.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedSurgicalPathologyRptArrays getSurgicalPathologyReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedSurgicalPathologyRptArrays> getSurgicalPathologyReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedPatientArray getPatientsByTeam(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedPatientArray> getPatientsByTeamAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedPatientArray getPatientsByWard(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedPatientArray> getPatientsByWardAsync(queryBean queryBean);

        /// <summary>
        /// getConsultsForPatient is the only operation returning taggedConsultArrays. Its input
        /// travels in the queryBean, as it does for the other patient-scoped reads.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedConsultArrays getConsultsForPatient(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedConsultArrays> getConsultsForPatientAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedMicrobiologyRptArrays getMicrobiologyReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedMicrobiologyRptArrays> getMicrobiologyReportsAsync(queryBean queryBean);

        /// <summary>
        /// taggedMedicationArrays is the reply for every medication list: IMO, all current, other,
        /// IV, all, unit dose and outpatient. getOutpatientRxProfile, however, returns
        /// taggedTextArray, so it is not interchangeable with these.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedMedicationArrays getAllCurrentMeds(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedMedicationArrays> getAllCurrentMedsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getPastClinicVisitsReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getPastClinicVisitsReportsAsync(queryBean queryBean);

        /// <summary>
        /// closeNoteByAdminAction takes only a queryBean, while closeNote further down passes
        /// noteIEN and consultIEN as separate strings ahead of it. The two operations differ in
        /// their wire requests, not just in their names.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        textTO closeNoteByAdminAction(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> closeNoteByAdminActionAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedMedicationArrays getOtherMeds(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedMedicationArrays> getOtherMedsAsync(queryBean queryBean);

        /// <summary>
        /// getImagingReport returns one radiologyReportTO. getRadiologyReports and
        /// getRadiologyReportsBySite return taggedRadiologyReportArrays, so a single report and a
        /// report list come back in different types.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        radiologyReportTO getImagingReport(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<radiologyReportTO> getImagingReportAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedText getPcpForPatient(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedText> getPcpForPatientAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getAdmissionsReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getAdmissionsReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedRadiologyReportArrays getRadiologyReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedRadiologyReportArrays> getRadiologyReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getLabTestDescription(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getLabTestDescriptionAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getBloodAvailabilityReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getBloodAvailabilityReportsAsync(queryBean queryBean);

        /// <summary>
        /// mpiLookup and nptLookup return the untagged patientArray, while the list operations
        /// return taggedPatientArray. nptLookup also puts an ssn string before its queryBean.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        patientArray mpiLookup(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<patientArray> mpiLookupAsync(queryBean queryBean);

        /// <summary>
        /// getChemHemReportsSimple and getChemHemReports share the reply type
        /// taggedChemHemRptArrays. What separates them on the wire is only the operation name in
        /// the action and the body wrapper.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedChemHemRptArrays getChemHemReportsSimple(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedChemHemRptArrays> getChemHemReportsSimpleAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedInpatientStayArray getAdmissions(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedInpatientStayArray> getAdmissionsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedMedicationArrays getIvMeds(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedMedicationArrays> getIvMedsAsync(queryBean queryBean);

        /// <summary>
        /// getUserSecurityKeys returns userSecurityKeyArray, and userHasPermission further down
        /// returns boolTO. These are separate operations, each needing its own round trip.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        userSecurityKeyArray getUserSecurityKeys(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<userSecurityKeyArray> getUserSecurityKeysAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedIcdRptArrays getIcdSurgeryReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedIcdRptArrays> getIcdSurgeryReportsAsync(queryBean queryBean);

        /// <summary>
        /// closeNote's strings are written as sibling elements in the order noteIEN, consultIEN,
        /// queryBean. Reordering the parameters changes the order in the request body.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        textTO closeNote(string noteIEN, string consultIEN, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> closeNoteAsync(string noteIEN, string consultIEN, queryBean queryBean);

        /// <summary>
        /// writeNote has the longest request here: seven strings followed by queryBean, written in
        /// declaration order inside a writeNote wrapper. It is the only operation returning
        /// noteResultTO. Adding, removing or reordering parameters changes the request body and
        /// must be matched by the service.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        noteResultTO writeNote(string titleIEN, string encounterString, string text, string authorDUZ, string cosignerDUZ, string consultIEN, string prfIEN, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<noteResultTO> writeNoteAsync(string titleIEN, string encounterString, string text, string authorDUZ, string cosignerDUZ, string consultIEN, string prfIEN, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedHospitalLocationArray getWards(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedHospitalLocationArray> getWardsAsync(queryBean queryBean);

        /// <summary>
        /// getSiteId and login are the only operations without a queryBean. getSiteId's request
        /// holds just the vistaServer element, whereas getSite further down sends vistaServer and
        /// then a queryBean and also returns textTO.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        textTO getSiteId(string vistaServer);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> getSiteIdAsync(string vistaServer);

        /// <summary>
        /// getAllergies returns taggedAllergyArrays, a type used by no other operation in this
        /// contract.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedAllergyArrays getAllergies(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedAllergyArrays> getAllergiesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getTransfersReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getTransfersReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        patientArray nptLookup(string ssn, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<patientArray> nptLookupAsync(string ssn, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedRadiologyReportArrays getRadiologyReportsBySite(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedRadiologyReportArrays> getRadiologyReportsBySiteAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getFutureClinicVisitsReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getFutureClinicVisitsReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getAdvanceDirectives(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getAdvanceDirectivesAsync(queryBean queryBean);

        /// <summary>
        /// getOrderableItemsByName, getOrderDialogsForDisplayGroup, getOrderDialogItems,
        /// getOrderStatusForPatient and getPatientListForReminderReport all put one or two
        /// identifying strings ahead of queryBean. Those strings sit outside the queryBean, in
        /// their own elements.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedTextArray getOrderableItemsByName(string name, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getOrderableItemsByNameAsync(string name, queryBean queryBean);

        /// <summary>
        /// getDemographics and select both return patientTO, a single patient rather than a list.
        /// They differ on the wire only by operation name.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        patientTO getDemographics(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<patientTO> getDemographicsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getElectronMicroscopyReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getElectronMicroscopyReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getMedsAdminLog(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getMedsAdminLogAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getSitesForStation(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getSitesForStationAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedMedicationArrays getAllMeds(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedMedicationArrays> getAllMedsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getBloodTransfusionReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getBloodTransfusionReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getCareTeamReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getCareTeamReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedPatientArray getPatientsByProvider(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedPatientArray> getPatientsByProviderAsync(queryBean queryBean);

        /// <summary>
        /// getHealthSummary returns taggedHealthSummaryArray, while
        /// getAdhocHealthSummaryByDisplayName further down returns taggedTextArray. Results from
        /// these two health-summary calls therefore cannot be handled as one type.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedHealthSummaryArray getHealthSummary(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedHealthSummaryArray> getHealthSummaryAsync(queryBean queryBean);

        /// <summary>
        /// getVitalSigns returns taggedVitalSignSetArrays, but getLatestVitalSigns further down
        /// returns taggedVitalSignArrays. The names differ by one word, and the types are distinct.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedVitalSignSetArrays getVitalSigns(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedVitalSignSetArrays> getVitalSignsAsync(queryBean queryBean);

        /// <summary>
        /// writeSimpleOrderByPolicy is the only operation here returning orderTO. getAllOrders
        /// returns taggedOrderArrays instead.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        orderTO writeSimpleOrderByPolicy(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<orderTO> writeSimpleOrderByPolicyAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedNoteArrays getSignedNotes(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedNoteArrays> getSignedNotesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedNoteArrays getUncosignedNotes(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedNoteArrays> getUncosignedNotesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedItemForGraphingTypeArray getItemsForGraphingType(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedItemForGraphingTypeArray> getItemsForGraphingTypeAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getDischargesReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getDischargesReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedMedicationArrays getUnitDoseMeds(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedMedicationArrays> getUnitDoseMedsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedPatientArray getPatientsByClinic(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedPatientArray> getPatientsByClinicAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getCorrespondingIds(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getCorrespondingIdsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO isCosignerRequired(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> isCosignerRequiredAsync(queryBean queryBean);

        /// <summary>
        /// login's whole request is four strings: siteCode, accessCode, verifyCode and
        /// requestingApp, written in that order. It returns a userTO. The credential values travel
        /// as plain body elements, protected only by whatever the endpoint's binding provides.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        userTO login(string siteCode, string accessCode, string verifyCode, string requestingApp);

        [OperationContract, XmlSerializerFormat]
        Task<userTO> loginAsync(string siteCode, string accessCode, string verifyCode, string requestingApp);

        [OperationContract, XmlSerializerFormat]
        taggedSurgeryReportArrays getSurgeryReportsWithText(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedSurgeryReportArrays> getSurgeryReportsWithTextAsync(queryBean queryBean);

        /// <summary>
        /// userHasPermission is the one operation whose reply is boolTO, so its answer is read from
        /// that type rather than from text.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        boolTO userHasPermission(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<boolTO> userHasPermissionAsync(queryBean queryBean);

        /// <summary>
        /// loginVIA also returns userTO, but it replaces login's requestingApp string with a
        /// queryBean placed after the three strings. That gives the two logins different request
        /// bodies.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        userTO loginVIA(string siteCode, string accessCode, string verifyCode, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<userTO> loginVIAAsync(string siteCode, string accessCode, string verifyCode, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO isPrfNote(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> isPrfNoteAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO getSite(string vistaServer, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> getSiteAsync(string vistaServer, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getBloodBankReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getBloodBankReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedChemHemRptArrays getChemHemReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedChemHemRptArrays> getChemHemReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedNoteArrays getNotesWithText(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedNoteArrays> getNotesWithTextAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO getNote(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> getNoteAsync(queryBean queryBean);

        /// <summary>
        /// The mental health operations use two distinct types.
        /// getMentalHealthInstrumentsForPatient returns
        /// taggedMentalHealthInstrumentAdministrationArrays, and getMentalHealthInstrumentResultSet
        /// returns a single mentalHealthInstrumentResultSetTO.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedMentalHealthInstrumentAdministrationArrays getMentalHealthInstrumentsForPatient(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedMentalHealthInstrumentAdministrationArrays> getMentalHealthInstrumentsForPatientAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedSurgeryReportArrays getSurgeryReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedSurgeryReportArrays> getSurgeryReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getActiveReminderReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getActiveReminderReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        mentalHealthInstrumentResultSetTO getMentalHealthInstrumentResultSet(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<mentalHealthInstrumentResultSetTO> getMentalHealthInstrumentResultSetAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO getAppointmentText(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> getAppointmentTextAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO isConsultNote(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> isConsultNoteAsync(queryBean queryBean);

        /// <summary>
        /// getProblemListFromSites and getProblemList share taggedProblemArrays. They differ only
        /// by operation name, and so by action and wrapper.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedProblemArrays getProblemListFromSites(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedProblemArrays> getProblemListFromSitesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedText isOneVisitNote(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedText> isOneVisitNoteAsync(queryBean queryBean);

        /// <summary>
        /// getCurrentAdmissionDetails returns a single admissionTO, while getAdmissions returns
        /// taggedInpatientStayArray and getAdmissionsReports returns taggedTextArray.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        admissionTO getCurrentAdmissionDetails(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<admissionTO> getCurrentAdmissionDetailsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getClinicalWarnings(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getClinicalWarningsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getNhinData(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getNhinDataAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getCrisisNotes(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getCrisisNotesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedOrderArrays getAllOrders(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedOrderArrays> getAllOrdersAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedMedicationArrays getOutpatientMeds(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedMedicationArrays> getOutpatientMedsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getAutopsyReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getAutopsyReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedAppointmentArrays getAppointments(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedAppointmentArrays> getAppointmentsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedProblemArrays getProblemList(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedProblemArrays> getProblemListAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedHospitalLocationArray getLocations(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedHospitalLocationArray> getLocationsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getAdhocHealthSummaryByDisplayName(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getAdhocHealthSummaryByDisplayNameAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getOrderDialogsForDisplayGroup(string displayGroupId, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getOrderDialogsForDisplayGroupAsync(string displayGroupId, queryBean queryBean);

        /// <summary>
        /// getOrderDialogItems is the only operation returning orderDialogItemArray. Its dialogId
        /// string is written ahead of queryBean.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        orderDialogItemArray getOrderDialogItems(string dialogId, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<orderDialogItemArray> getOrderDialogItemsAsync(string dialogId, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        patientTO select(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<patientTO> selectAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedPatientAssociateArrays getPatientAssociates(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedPatientAssociateArrays> getPatientAssociatesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedIcdRptArrays getIcdProceduresReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedIcdRptArrays> getIcdProceduresReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO getUsernameOrHospitalLocation(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> getUsernameOrHospitalLocationAsync(queryBean queryBean);

        /// <summary>
        /// match returns taggedPatientArray, the same type as the patient-list operations above, so
        /// match results and list results can share handling code.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedPatientArray match(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedPatientArray> matchAsync(queryBean queryBean);

        /// <summary>
        /// getVersion returns a bare string rather than a generated type. The reply body carries
        /// only that text, which under the wrapped style sits in a getVersionResult element.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        string getVersion(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<string> getVersionAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedLabTestArrays getLabTests(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedLabTestArrays> getLabTestsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray issueConfidentialityBulletin(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> issueConfidentialityBulletinAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO patientInquiry(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> patientInquiryAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedVitalSignArrays getLatestVitalSigns(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedVitalSignArrays> getLatestVitalSignsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getDischargeDiagnosisReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getDischargeDiagnosisReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getOutpatientEncounterReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getOutpatientEncounterReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedText getTeams(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedText> getTeamsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getTreatingSpecialtyReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getTreatingSpecialtyReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedNoteArrays getUnsignedNotes(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedNoteArrays> getUnsignedNotesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getNoteTitles(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getNoteTitlesAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getMedsAdminHx(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getMedsAdminHxAsync(queryBean queryBean);

        /// <summary>
        /// getGraphingItemData returns taggedGraphingItemDataArray, and getItemsForGraphingType
        /// above returns taggedItemForGraphingTypeArray. The graphing operations use two separate
        /// types.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        taggedGraphingItemDataArray getGraphingItemData(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedGraphingItemDataArray> getGraphingItemDataAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedVisitArray getVisits(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedVisitArray> getVisitsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedHealthFactorArray getHealthFactors(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedHealthFactorArray> getHealthFactorsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedHospitalLocationArray getHospitalLocations(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedHospitalLocationArray> getHospitalLocationsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        textTO isValidEsig(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> isValidEsigAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedCytologyRptArrays getCytologyReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedCytologyRptArrays> getCytologyReportsAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        taggedTextArray getCompAndPenReports(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<taggedTextArray> getCompAndPenReportsAsync(queryBean queryBean);

        /// <summary>
        /// cprsLaunch is the only operation returning personsTO, and cprsUserLookup below is the
        /// only one returning userArray.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        personsTO cprsLaunch(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<personsTO> cprsLaunchAsync(queryBean queryBean);

        /// <summary>
        /// getOrderStatusForPatient writes pid, then orderableItemId, then queryBean as sibling
        /// elements. Swapping the two string parameters would silently swap their values on the
        /// wire, because both are strings.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        textTO getOrderStatusForPatient(string pid, string orderableItemId, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<textTO> getOrderStatusForPatientAsync(string pid, string orderableItemId, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        userArray cprsUserLookup(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<userArray> cprsUserLookupAsync(queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        reminderReportPatientListTO getPatientListForReminderReport(string rptId, queryBean queryBean);

        [OperationContract, XmlSerializerFormat]
        Task<reminderReportPatientListTO> getPatientListForReminderReportAsync(string rptId, queryBean queryBean);

        /// <summary>
        /// Unlike every other operation, getPrfNoteActions takes and returns message-contract
        /// objects instead of plain parameters. WCF builds the body from getPrfNoteActions1 and
        /// reads the reply into getPrfNoteActionsResponse1, so callers wrap their queryBean in a
        /// request object and read the result from the response's field.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        getPrfNoteActionsResponse1 getPrfNoteActions(getPrfNoteActions1 request);

        /// <summary>
        /// The Task twin uses the same message-contract classes, so it shares the wire format and
        /// the action derived from the getPrfNoteActions operation name.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        Task<getPrfNoteActionsResponse1> getPrfNoteActionsAsync(getPrfNoteActions1 request);
    }

    /// <summary>
    /// WrapperName sets the body element to getPrfNoteActions, so the class name and its 1 suffix
    /// never appear on the wire. IsWrapped makes the body members children of that element, giving
    /// the same shape as a parameter-based operation with one queryBean argument.
    /// </summary>
    [MessageContract(WrapperName="getPrfNoteActions", WrapperNamespace="http://DNS        .URL       /", IsWrapped=true)]
    public class getPrfNoteActions1 {

        /// <summary>
        /// The public field is the only body member. Its name gives the element name queryBean,
        /// Order 0 places it first, and its Namespace must match the wrapper namespace for the
        /// service to recognise it.
        /// </summary>
        [MessageBodyMember(Namespace="http://DNS        .URL       /", Order=0)]
        public queryBean queryBean;
    }

    /// <summary>
    /// The reply is expected inside a getPrfNoteActionsResponse element in the same namespace. If
    /// the service names that wrapper differently, the response will not be matched to this class.
    /// </summary>
    [MessageContract(WrapperName="getPrfNoteActionsResponse", WrapperNamespace="http://DNS        .URL       /", IsWrapped=true)]
    public class getPrfNoteActionsResponse1 {

        /// <summary>
        /// The field name sets the expected element name, PatientRecordFlagArray. Because the field
        /// is declared as object, the serializer picks the runtime type from the incoming XML
        /// rather than from a declared type, and callers must inspect or cast the value before
        /// using it.
        /// </summary>
        [MessageBodyMember(Namespace="http://DNS        .URL       /", Order=0)]
        public object PatientRecordFlagArray;
    }
}
