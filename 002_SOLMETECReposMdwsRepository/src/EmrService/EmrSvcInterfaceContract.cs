namespace SOLMETEC.Repos.MdwsRepository.EmrService {
    using System.ServiceModel;
    using System.Threading.Tasks;

    /// <summary>
    /// The VIA service contract that EmrSvcInterfaceClient calls through its channel: every operation
    /// with its task-based twin, exchanged as document/literal with the data types of this namespace.
    /// </summary>
    [ServiceContract(Namespace="http://DNS        .URL       /", ConfigurationName="EmrService.EmrSvcInterface")]
    public interface EmrSvcInterface {

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMedicationArrays getImoMeds(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMedicationArrays> getImoMedsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedText getSpecialties(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedText> getSpecialtiesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getClinicsByName(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getClinicsByNameAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO getSurgeryReportText(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> getSurgeryReportTextAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getCytopathologyReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getCytopathologyReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getExpandedAdtReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getExpandedAdtReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedHospitalLocationArray getClinics(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedHospitalLocationArray> getClinicsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedText isSurgeryNote(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedText> isSurgeryNoteAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getOutpatientRxProfile(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getOutpatientRxProfileAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getConfidentiality(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getConfidentialityAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO signNote(string noteIEN, string userDUZ, string esig, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> signNoteAsync(string noteIEN, string userDUZ, string esig, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textArray getReminderReportTemplates(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textArray> getReminderReportTemplatesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO getMedicationDetail(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> getMedicationDetailAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedPatientArray getPatientsBySpecialty(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedPatientArray> getPatientsBySpecialtyAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedLexiconEntryArray getLexiconEntries(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedLexiconEntryArray> getLexiconEntriesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getImmunizations(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getImmunizationsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedNoteArrays getDischargeSummaries(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedNoteArrays> getDischargeSummariesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedSurgicalPathologyRptArrays getSurgicalPathologyReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedSurgicalPathologyRptArrays> getSurgicalPathologyReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedPatientArray getPatientsByTeam(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedPatientArray> getPatientsByTeamAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedPatientArray getPatientsByWard(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedPatientArray> getPatientsByWardAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedConsultArrays getConsultsForPatient(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedConsultArrays> getConsultsForPatientAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMicrobiologyRptArrays getMicrobiologyReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMicrobiologyRptArrays> getMicrobiologyReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMedicationArrays getAllCurrentMeds(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMedicationArrays> getAllCurrentMedsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getPastClinicVisitsReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getPastClinicVisitsReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO closeNoteByAdminAction(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> closeNoteByAdminActionAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMedicationArrays getOtherMeds(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMedicationArrays> getOtherMedsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        radiologyReportTO getImagingReport(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<radiologyReportTO> getImagingReportAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedText getPcpForPatient(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedText> getPcpForPatientAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getAdmissionsReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getAdmissionsReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedRadiologyReportArrays getRadiologyReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedRadiologyReportArrays> getRadiologyReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getLabTestDescription(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getLabTestDescriptionAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getBloodAvailabilityReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getBloodAvailabilityReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        patientArray mpiLookup(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<patientArray> mpiLookupAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedChemHemRptArrays getChemHemReportsSimple(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedChemHemRptArrays> getChemHemReportsSimpleAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedInpatientStayArray getAdmissions(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedInpatientStayArray> getAdmissionsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMedicationArrays getIvMeds(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMedicationArrays> getIvMedsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        userSecurityKeyArray getUserSecurityKeys(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<userSecurityKeyArray> getUserSecurityKeysAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedIcdRptArrays getIcdSurgeryReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedIcdRptArrays> getIcdSurgeryReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO closeNote(string noteIEN, string consultIEN, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> closeNoteAsync(string noteIEN, string consultIEN, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        noteResultTO writeNote(string titleIEN, string encounterString, string text, string authorDUZ, string cosignerDUZ, string consultIEN, string prfIEN, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<noteResultTO> writeNoteAsync(string titleIEN, string encounterString, string text, string authorDUZ, string cosignerDUZ, string consultIEN, string prfIEN, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedHospitalLocationArray getWards(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedHospitalLocationArray> getWardsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO getSiteId(string vistaServer);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> getSiteIdAsync(string vistaServer);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedAllergyArrays getAllergies(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedAllergyArrays> getAllergiesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getTransfersReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getTransfersReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        patientArray nptLookup(string ssn, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<patientArray> nptLookupAsync(string ssn, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedRadiologyReportArrays getRadiologyReportsBySite(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedRadiologyReportArrays> getRadiologyReportsBySiteAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getFutureClinicVisitsReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getFutureClinicVisitsReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getAdvanceDirectives(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getAdvanceDirectivesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getOrderableItemsByName(string name, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getOrderableItemsByNameAsync(string name, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        patientTO getDemographics(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<patientTO> getDemographicsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getElectronMicroscopyReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getElectronMicroscopyReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getMedsAdminLog(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getMedsAdminLogAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getSitesForStation(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getSitesForStationAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMedicationArrays getAllMeds(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMedicationArrays> getAllMedsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getBloodTransfusionReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getBloodTransfusionReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getCareTeamReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getCareTeamReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedPatientArray getPatientsByProvider(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedPatientArray> getPatientsByProviderAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedHealthSummaryArray getHealthSummary(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedHealthSummaryArray> getHealthSummaryAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedVitalSignSetArrays getVitalSigns(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedVitalSignSetArrays> getVitalSignsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        orderTO writeSimpleOrderByPolicy(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<orderTO> writeSimpleOrderByPolicyAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedNoteArrays getSignedNotes(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedNoteArrays> getSignedNotesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedNoteArrays getUncosignedNotes(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedNoteArrays> getUncosignedNotesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedItemForGraphingTypeArray getItemsForGraphingType(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedItemForGraphingTypeArray> getItemsForGraphingTypeAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getDischargesReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getDischargesReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMedicationArrays getUnitDoseMeds(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMedicationArrays> getUnitDoseMedsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedPatientArray getPatientsByClinic(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedPatientArray> getPatientsByClinicAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getCorrespondingIds(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getCorrespondingIdsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO isCosignerRequired(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> isCosignerRequiredAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        userTO login(string siteCode, string accessCode, string verifyCode, string requestingApp);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<userTO> loginAsync(string siteCode, string accessCode, string verifyCode, string requestingApp);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedSurgeryReportArrays getSurgeryReportsWithText(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedSurgeryReportArrays> getSurgeryReportsWithTextAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        boolTO userHasPermission(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<boolTO> userHasPermissionAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        userTO loginVIA(string siteCode, string accessCode, string verifyCode, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<userTO> loginVIAAsync(string siteCode, string accessCode, string verifyCode, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO isPrfNote(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> isPrfNoteAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO getSite(string vistaServer, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> getSiteAsync(string vistaServer, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getBloodBankReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getBloodBankReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedChemHemRptArrays getChemHemReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedChemHemRptArrays> getChemHemReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedNoteArrays getNotesWithText(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedNoteArrays> getNotesWithTextAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO getNote(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> getNoteAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMentalHealthInstrumentAdministrationArrays getMentalHealthInstrumentsForPatient(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMentalHealthInstrumentAdministrationArrays> getMentalHealthInstrumentsForPatientAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedSurgeryReportArrays getSurgeryReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedSurgeryReportArrays> getSurgeryReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getActiveReminderReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getActiveReminderReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        mentalHealthInstrumentResultSetTO getMentalHealthInstrumentResultSet(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<mentalHealthInstrumentResultSetTO> getMentalHealthInstrumentResultSetAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO getAppointmentText(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> getAppointmentTextAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO isConsultNote(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> isConsultNoteAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedProblemArrays getProblemListFromSites(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedProblemArrays> getProblemListFromSitesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedText isOneVisitNote(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedText> isOneVisitNoteAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        admissionTO getCurrentAdmissionDetails(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<admissionTO> getCurrentAdmissionDetailsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getClinicalWarnings(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getClinicalWarningsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getNhinData(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getNhinDataAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getCrisisNotes(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getCrisisNotesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedOrderArrays getAllOrders(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedOrderArrays> getAllOrdersAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedMedicationArrays getOutpatientMeds(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedMedicationArrays> getOutpatientMedsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getAutopsyReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getAutopsyReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedAppointmentArrays getAppointments(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedAppointmentArrays> getAppointmentsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedProblemArrays getProblemList(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedProblemArrays> getProblemListAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedHospitalLocationArray getLocations(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedHospitalLocationArray> getLocationsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getAdhocHealthSummaryByDisplayName(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getAdhocHealthSummaryByDisplayNameAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getOrderDialogsForDisplayGroup(string displayGroupId, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getOrderDialogsForDisplayGroupAsync(string displayGroupId, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        orderDialogItemArray getOrderDialogItems(string dialogId, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<orderDialogItemArray> getOrderDialogItemsAsync(string dialogId, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        patientTO select(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<patientTO> selectAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedPatientAssociateArrays getPatientAssociates(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedPatientAssociateArrays> getPatientAssociatesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedIcdRptArrays getIcdProceduresReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedIcdRptArrays> getIcdProceduresReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO getUsernameOrHospitalLocation(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> getUsernameOrHospitalLocationAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedPatientArray match(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedPatientArray> matchAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        string getVersion(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<string> getVersionAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedLabTestArrays getLabTests(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedLabTestArrays> getLabTestsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray issueConfidentialityBulletin(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> issueConfidentialityBulletinAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO patientInquiry(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> patientInquiryAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedVitalSignArrays getLatestVitalSigns(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedVitalSignArrays> getLatestVitalSignsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getDischargeDiagnosisReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getDischargeDiagnosisReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getOutpatientEncounterReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getOutpatientEncounterReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedText getTeams(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedText> getTeamsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getTreatingSpecialtyReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getTreatingSpecialtyReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedNoteArrays getUnsignedNotes(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedNoteArrays> getUnsignedNotesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getNoteTitles(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getNoteTitlesAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getMedsAdminHx(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getMedsAdminHxAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedGraphingItemDataArray getGraphingItemData(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedGraphingItemDataArray> getGraphingItemDataAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedVisitArray getVisits(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedVisitArray> getVisitsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedHealthFactorArray getHealthFactors(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedHealthFactorArray> getHealthFactorsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedHospitalLocationArray getHospitalLocations(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedHospitalLocationArray> getHospitalLocationsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO isValidEsig(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> isValidEsigAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedCytologyRptArrays getCytologyReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedCytologyRptArrays> getCytologyReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        taggedTextArray getCompAndPenReports(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<taggedTextArray> getCompAndPenReportsAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        personsTO cprsLaunch(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<personsTO> cprsLaunchAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        textTO getOrderStatusForPatient(string pid, string orderableItemId, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<textTO> getOrderStatusForPatientAsync(string pid, string orderableItemId, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        userArray cprsUserLookup(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<userArray> cprsUserLookupAsync(queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        reminderReportPatientListTO getPatientListForReminderReport(string rptId, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<reminderReportPatientListTO> getPatientListForReminderReportAsync(string rptId, queryBean queryBean);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        getPrfNoteActionsResponse1 getPrfNoteActions(getPrfNoteActions1 request);

        [OperationContract(Action="", ReplyAction="*"), XmlSerializerFormat(SupportFaults=true)]
        Task<getPrfNoteActionsResponse1> getPrfNoteActionsAsync(getPrfNoteActions1 request);
    }

    [MessageContract(WrapperName="getPrfNoteActions", WrapperNamespace="http://DNS        .URL       /", IsWrapped=true)]
    public class getPrfNoteActions1 {

        [MessageBodyMember(Namespace="http://DNS        .URL       /", Order=0)]
        public queryBean queryBean;
    }

    [MessageContract(WrapperName="getPrfNoteActionsResponse", WrapperNamespace="http://DNS        .URL       /", IsWrapped=true)]
    public class getPrfNoteActionsResponse1 {

        [MessageBodyMember(Namespace="http://DNS        .URL       /", Order=0)]
        public object PatientRecordFlagArray;
    }
}
