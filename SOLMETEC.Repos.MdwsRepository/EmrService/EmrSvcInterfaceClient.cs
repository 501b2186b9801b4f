namespace SOLMETEC.Repos.MdwsRepository.EmrService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EmrSvcInterfaceClient : System.ServiceModel.ClientBase<EmrSvcInterface>, EmrSvcInterface {
        
        public EmrSvcInterfaceClient() {
        }
        
        public EmrSvcInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EmrSvcInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmrSvcInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmrSvcInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public taggedMedicationArrays getImoMeds(queryBean queryBean) {
            return base.Channel.getImoMeds(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMedicationArrays> getImoMedsAsync(queryBean queryBean) {
            return base.Channel.getImoMedsAsync(queryBean);
        }
        
        public taggedText getSpecialties(queryBean queryBean) {
            return base.Channel.getSpecialties(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedText> getSpecialtiesAsync(queryBean queryBean) {
            return base.Channel.getSpecialtiesAsync(queryBean);
        }
        
        public taggedTextArray getClinicsByName(queryBean queryBean) {
            return base.Channel.getClinicsByName(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getClinicsByNameAsync(queryBean queryBean) {
            return base.Channel.getClinicsByNameAsync(queryBean);
        }
        
        public textTO getSurgeryReportText(queryBean queryBean) {
            return base.Channel.getSurgeryReportText(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> getSurgeryReportTextAsync(queryBean queryBean) {
            return base.Channel.getSurgeryReportTextAsync(queryBean);
        }
        
        public taggedTextArray getCytopathologyReports(queryBean queryBean) {
            return base.Channel.getCytopathologyReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getCytopathologyReportsAsync(queryBean queryBean) {
            return base.Channel.getCytopathologyReportsAsync(queryBean);
        }
        
        public taggedTextArray getExpandedAdtReports(queryBean queryBean) {
            return base.Channel.getExpandedAdtReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getExpandedAdtReportsAsync(queryBean queryBean) {
            return base.Channel.getExpandedAdtReportsAsync(queryBean);
        }
        
        public taggedHospitalLocationArray getClinics(queryBean queryBean) {
            return base.Channel.getClinics(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedHospitalLocationArray> getClinicsAsync(queryBean queryBean) {
            return base.Channel.getClinicsAsync(queryBean);
        }
        
        public taggedText isSurgeryNote(queryBean queryBean) {
            return base.Channel.isSurgeryNote(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedText> isSurgeryNoteAsync(queryBean queryBean) {
            return base.Channel.isSurgeryNoteAsync(queryBean);
        }
        
        public taggedTextArray getOutpatientRxProfile(queryBean queryBean) {
            return base.Channel.getOutpatientRxProfile(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getOutpatientRxProfileAsync(queryBean queryBean) {
            return base.Channel.getOutpatientRxProfileAsync(queryBean);
        }
        
        public taggedTextArray getConfidentiality(queryBean queryBean) {
            return base.Channel.getConfidentiality(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getConfidentialityAsync(queryBean queryBean) {
            return base.Channel.getConfidentialityAsync(queryBean);
        }
        
        public textTO signNote(string noteIEN, string userDUZ, string esig, queryBean queryBean) {
            return base.Channel.signNote(noteIEN, userDUZ, esig, queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> signNoteAsync(string noteIEN, string userDUZ, string esig, queryBean queryBean) {
            return base.Channel.signNoteAsync(noteIEN, userDUZ, esig, queryBean);
        }
        
        public textArray getReminderReportTemplates(queryBean queryBean) {
            return base.Channel.getReminderReportTemplates(queryBean);
        }
        
        public System.Threading.Tasks.Task<textArray> getReminderReportTemplatesAsync(queryBean queryBean) {
            return base.Channel.getReminderReportTemplatesAsync(queryBean);
        }
        
        public textTO getMedicationDetail(queryBean queryBean) {
            return base.Channel.getMedicationDetail(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> getMedicationDetailAsync(queryBean queryBean) {
            return base.Channel.getMedicationDetailAsync(queryBean);
        }
        
        public taggedPatientArray getPatientsBySpecialty(queryBean queryBean) {
            return base.Channel.getPatientsBySpecialty(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedPatientArray> getPatientsBySpecialtyAsync(queryBean queryBean) {
            return base.Channel.getPatientsBySpecialtyAsync(queryBean);
        }
        
        public taggedLexiconEntryArray getLexiconEntries(queryBean queryBean) {
            return base.Channel.getLexiconEntries(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedLexiconEntryArray> getLexiconEntriesAsync(queryBean queryBean) {
            return base.Channel.getLexiconEntriesAsync(queryBean);
        }
        
        public taggedTextArray getImmunizations(queryBean queryBean) {
            return base.Channel.getImmunizations(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getImmunizationsAsync(queryBean queryBean) {
            return base.Channel.getImmunizationsAsync(queryBean);
        }
        
        public taggedNoteArrays getDischargeSummaries(queryBean queryBean) {
            return base.Channel.getDischargeSummaries(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedNoteArrays> getDischargeSummariesAsync(queryBean queryBean) {
            return base.Channel.getDischargeSummariesAsync(queryBean);
        }
        
        public taggedSurgicalPathologyRptArrays getSurgicalPathologyReports(queryBean queryBean) {
            return base.Channel.getSurgicalPathologyReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedSurgicalPathologyRptArrays> getSurgicalPathologyReportsAsync(queryBean queryBean) {
            return base.Channel.getSurgicalPathologyReportsAsync(queryBean);
        }
        
        public taggedPatientArray getPatientsByTeam(queryBean queryBean) {
            return base.Channel.getPatientsByTeam(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedPatientArray> getPatientsByTeamAsync(queryBean queryBean) {
            return base.Channel.getPatientsByTeamAsync(queryBean);
        }
        
        public taggedPatientArray getPatientsByWard(queryBean queryBean) {
            return base.Channel.getPatientsByWard(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedPatientArray> getPatientsByWardAsync(queryBean queryBean) {
            return base.Channel.getPatientsByWardAsync(queryBean);
        }
        
        public taggedConsultArrays getConsultsForPatient(queryBean queryBean) {
            return base.Channel.getConsultsForPatient(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedConsultArrays> getConsultsForPatientAsync(queryBean queryBean) {
            return base.Channel.getConsultsForPatientAsync(queryBean);
        }
        
        public taggedMicrobiologyRptArrays getMicrobiologyReports(queryBean queryBean) {
            return base.Channel.getMicrobiologyReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMicrobiologyRptArrays> getMicrobiologyReportsAsync(queryBean queryBean) {
            return base.Channel.getMicrobiologyReportsAsync(queryBean);
        }
        
        public taggedMedicationArrays getAllCurrentMeds(queryBean queryBean) {
            return base.Channel.getAllCurrentMeds(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMedicationArrays> getAllCurrentMedsAsync(queryBean queryBean) {
            return base.Channel.getAllCurrentMedsAsync(queryBean);
        }
        
        public taggedTextArray getPastClinicVisitsReports(queryBean queryBean) {
            return base.Channel.getPastClinicVisitsReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getPastClinicVisitsReportsAsync(queryBean queryBean) {
            return base.Channel.getPastClinicVisitsReportsAsync(queryBean);
        }
        
        public textTO closeNoteByAdminAction(queryBean queryBean) {
            return base.Channel.closeNoteByAdminAction(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> closeNoteByAdminActionAsync(queryBean queryBean) {
            return base.Channel.closeNoteByAdminActionAsync(queryBean);
        }
        
        public taggedMedicationArrays getOtherMeds(queryBean queryBean) {
            return base.Channel.getOtherMeds(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMedicationArrays> getOtherMedsAsync(queryBean queryBean) {
            return base.Channel.getOtherMedsAsync(queryBean);
        }
        
        public radiologyReportTO getImagingReport(queryBean queryBean) {
            return base.Channel.getImagingReport(queryBean);
        }
        
        public System.Threading.Tasks.Task<radiologyReportTO> getImagingReportAsync(queryBean queryBean) {
            return base.Channel.getImagingReportAsync(queryBean);
        }
        
        public taggedText getPcpForPatient(queryBean queryBean) {
            return base.Channel.getPcpForPatient(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedText> getPcpForPatientAsync(queryBean queryBean) {
            return base.Channel.getPcpForPatientAsync(queryBean);
        }
        
        public taggedTextArray getAdmissionsReports(queryBean queryBean) {
            return base.Channel.getAdmissionsReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getAdmissionsReportsAsync(queryBean queryBean) {
            return base.Channel.getAdmissionsReportsAsync(queryBean);
        }
        
        public taggedRadiologyReportArrays getRadiologyReports(queryBean queryBean) {
            return base.Channel.getRadiologyReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedRadiologyReportArrays> getRadiologyReportsAsync(queryBean queryBean) {
            return base.Channel.getRadiologyReportsAsync(queryBean);
        }
        
        public taggedTextArray getLabTestDescription(queryBean queryBean) {
            return base.Channel.getLabTestDescription(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getLabTestDescriptionAsync(queryBean queryBean) {
            return base.Channel.getLabTestDescriptionAsync(queryBean);
        }
        
        public taggedTextArray getBloodAvailabilityReports(queryBean queryBean) {
            return base.Channel.getBloodAvailabilityReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getBloodAvailabilityReportsAsync(queryBean queryBean) {
            return base.Channel.getBloodAvailabilityReportsAsync(queryBean);
        }
        
        public patientArray mpiLookup(queryBean queryBean) {
            return base.Channel.mpiLookup(queryBean);
        }
        
        public System.Threading.Tasks.Task<patientArray> mpiLookupAsync(queryBean queryBean) {
            return base.Channel.mpiLookupAsync(queryBean);
        }
        
        public taggedChemHemRptArrays getChemHemReportsSimple(queryBean queryBean) {
            return base.Channel.getChemHemReportsSimple(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedChemHemRptArrays> getChemHemReportsSimpleAsync(queryBean queryBean) {
            return base.Channel.getChemHemReportsSimpleAsync(queryBean);
        }
        
        public taggedInpatientStayArray getAdmissions(queryBean queryBean) {
            return base.Channel.getAdmissions(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedInpatientStayArray> getAdmissionsAsync(queryBean queryBean) {
            return base.Channel.getAdmissionsAsync(queryBean);
        }
        
        public taggedMedicationArrays getIvMeds(queryBean queryBean) {
            return base.Channel.getIvMeds(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMedicationArrays> getIvMedsAsync(queryBean queryBean) {
            return base.Channel.getIvMedsAsync(queryBean);
        }
        
        public userSecurityKeyArray getUserSecurityKeys(queryBean queryBean) {
            return base.Channel.getUserSecurityKeys(queryBean);
        }
        
        public System.Threading.Tasks.Task<userSecurityKeyArray> getUserSecurityKeysAsync(queryBean queryBean) {
            return base.Channel.getUserSecurityKeysAsync(queryBean);
        }
        
        public taggedIcdRptArrays getIcdSurgeryReports(queryBean queryBean) {
            return base.Channel.getIcdSurgeryReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedIcdRptArrays> getIcdSurgeryReportsAsync(queryBean queryBean) {
            return base.Channel.getIcdSurgeryReportsAsync(queryBean);
        }
        
        public textTO closeNote(string noteIEN, string consultIEN, queryBean queryBean) {
            return base.Channel.closeNote(noteIEN, consultIEN, queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> closeNoteAsync(string noteIEN, string consultIEN, queryBean queryBean) {
            return base.Channel.closeNoteAsync(noteIEN, consultIEN, queryBean);
        }
        
        public noteResultTO writeNote(string titleIEN, string encounterString, string text, string authorDUZ, string cosignerDUZ, string consultIEN, string prfIEN, queryBean queryBean) {
            return base.Channel.writeNote(titleIEN, encounterString, text, authorDUZ, cosignerDUZ, consultIEN, prfIEN, queryBean);
        }
        
        public System.Threading.Tasks.Task<noteResultTO> writeNoteAsync(string titleIEN, string encounterString, string text, string authorDUZ, string cosignerDUZ, string consultIEN, string prfIEN, queryBean queryBean) {
            return base.Channel.writeNoteAsync(titleIEN, encounterString, text, authorDUZ, cosignerDUZ, consultIEN, prfIEN, queryBean);
        }
        
        public taggedHospitalLocationArray getWards(queryBean queryBean) {
            return base.Channel.getWards(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedHospitalLocationArray> getWardsAsync(queryBean queryBean) {
            return base.Channel.getWardsAsync(queryBean);
        }
        
        public textTO getSiteId(string vistaServer) {
            return base.Channel.getSiteId(vistaServer);
        }
        
        public System.Threading.Tasks.Task<textTO> getSiteIdAsync(string vistaServer) {
            return base.Channel.getSiteIdAsync(vistaServer);
        }
        
        public taggedAllergyArrays getAllergies(queryBean queryBean) {
            return base.Channel.getAllergies(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedAllergyArrays> getAllergiesAsync(queryBean queryBean) {
            return base.Channel.getAllergiesAsync(queryBean);
        }
        
        public taggedTextArray getTransfersReports(queryBean queryBean) {
            return base.Channel.getTransfersReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getTransfersReportsAsync(queryBean queryBean) {
            return base.Channel.getTransfersReportsAsync(queryBean);
        }
        
        public patientArray nptLookup(string ssn, queryBean queryBean) {
            return base.Channel.nptLookup(ssn, queryBean);
        }
        
        public System.Threading.Tasks.Task<patientArray> nptLookupAsync(string ssn, queryBean queryBean) {
            return base.Channel.nptLookupAsync(ssn, queryBean);
        }
        
        public taggedRadiologyReportArrays getRadiologyReportsBySite(queryBean queryBean) {
            return base.Channel.getRadiologyReportsBySite(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedRadiologyReportArrays> getRadiologyReportsBySiteAsync(queryBean queryBean) {
            return base.Channel.getRadiologyReportsBySiteAsync(queryBean);
        }
        
        public taggedTextArray getFutureClinicVisitsReports(queryBean queryBean) {
            return base.Channel.getFutureClinicVisitsReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getFutureClinicVisitsReportsAsync(queryBean queryBean) {
            return base.Channel.getFutureClinicVisitsReportsAsync(queryBean);
        }
        
        public taggedTextArray getAdvanceDirectives(queryBean queryBean) {
            return base.Channel.getAdvanceDirectives(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getAdvanceDirectivesAsync(queryBean queryBean) {
            return base.Channel.getAdvanceDirectivesAsync(queryBean);
        }
        
        public taggedTextArray getOrderableItemsByName(string name, queryBean queryBean) {
            return base.Channel.getOrderableItemsByName(name, queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getOrderableItemsByNameAsync(string name, queryBean queryBean) {
            return base.Channel.getOrderableItemsByNameAsync(name, queryBean);
        }
        
        public patientTO getDemographics(queryBean queryBean) {
            return base.Channel.getDemographics(queryBean);
        }
        
        public System.Threading.Tasks.Task<patientTO> getDemographicsAsync(queryBean queryBean) {
            return base.Channel.getDemographicsAsync(queryBean);
        }
        
        public taggedTextArray getElectronMicroscopyReports(queryBean queryBean) {
            return base.Channel.getElectronMicroscopyReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getElectronMicroscopyReportsAsync(queryBean queryBean) {
            return base.Channel.getElectronMicroscopyReportsAsync(queryBean);
        }
        
        public taggedTextArray getMedsAdminLog(queryBean queryBean) {
            return base.Channel.getMedsAdminLog(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getMedsAdminLogAsync(queryBean queryBean) {
            return base.Channel.getMedsAdminLogAsync(queryBean);
        }
        
        public taggedTextArray getSitesForStation(queryBean queryBean) {
            return base.Channel.getSitesForStation(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getSitesForStationAsync(queryBean queryBean) {
            return base.Channel.getSitesForStationAsync(queryBean);
        }
        
        public taggedMedicationArrays getAllMeds(queryBean queryBean) {
            return base.Channel.getAllMeds(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMedicationArrays> getAllMedsAsync(queryBean queryBean) {
            return base.Channel.getAllMedsAsync(queryBean);
        }
        
        public taggedTextArray getBloodTransfusionReports(queryBean queryBean) {
            return base.Channel.getBloodTransfusionReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getBloodTransfusionReportsAsync(queryBean queryBean) {
            return base.Channel.getBloodTransfusionReportsAsync(queryBean);
        }
        
        public taggedTextArray getCareTeamReports(queryBean queryBean) {
            return base.Channel.getCareTeamReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getCareTeamReportsAsync(queryBean queryBean) {
            return base.Channel.getCareTeamReportsAsync(queryBean);
        }
        
        public taggedPatientArray getPatientsByProvider(queryBean queryBean) {
            return base.Channel.getPatientsByProvider(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedPatientArray> getPatientsByProviderAsync(queryBean queryBean) {
            return base.Channel.getPatientsByProviderAsync(queryBean);
        }
        
        public taggedHealthSummaryArray getHealthSummary(queryBean queryBean) {
            return base.Channel.getHealthSummary(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedHealthSummaryArray> getHealthSummaryAsync(queryBean queryBean) {
            return base.Channel.getHealthSummaryAsync(queryBean);
        }
        
        public taggedVitalSignSetArrays getVitalSigns(queryBean queryBean) {
            return base.Channel.getVitalSigns(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedVitalSignSetArrays> getVitalSignsAsync(queryBean queryBean) {
            return base.Channel.getVitalSignsAsync(queryBean);
        }
        
        public orderTO writeSimpleOrderByPolicy(queryBean queryBean) {
            return base.Channel.writeSimpleOrderByPolicy(queryBean);
        }
        
        public System.Threading.Tasks.Task<orderTO> writeSimpleOrderByPolicyAsync(queryBean queryBean) {
            return base.Channel.writeSimpleOrderByPolicyAsync(queryBean);
        }
        
        public taggedNoteArrays getSignedNotes(queryBean queryBean) {
            return base.Channel.getSignedNotes(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedNoteArrays> getSignedNotesAsync(queryBean queryBean) {
            return base.Channel.getSignedNotesAsync(queryBean);
        }
        
        public taggedNoteArrays getUncosignedNotes(queryBean queryBean) {
            return base.Channel.getUncosignedNotes(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedNoteArrays> getUncosignedNotesAsync(queryBean queryBean) {
            return base.Channel.getUncosignedNotesAsync(queryBean);
        }
        
        public taggedItemForGraphingTypeArray getItemsForGraphingType(queryBean queryBean) {
            return base.Channel.getItemsForGraphingType(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedItemForGraphingTypeArray> getItemsForGraphingTypeAsync(queryBean queryBean) {
            return base.Channel.getItemsForGraphingTypeAsync(queryBean);
        }
        
        public taggedTextArray getDischargesReports(queryBean queryBean) {
            return base.Channel.getDischargesReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getDischargesReportsAsync(queryBean queryBean) {
            return base.Channel.getDischargesReportsAsync(queryBean);
        }
        
        public taggedMedicationArrays getUnitDoseMeds(queryBean queryBean) {
            return base.Channel.getUnitDoseMeds(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMedicationArrays> getUnitDoseMedsAsync(queryBean queryBean) {
            return base.Channel.getUnitDoseMedsAsync(queryBean);
        }
        
        public taggedPatientArray getPatientsByClinic(queryBean queryBean) {
            return base.Channel.getPatientsByClinic(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedPatientArray> getPatientsByClinicAsync(queryBean queryBean) {
            return base.Channel.getPatientsByClinicAsync(queryBean);
        }
        
        public taggedTextArray getCorrespondingIds(queryBean queryBean) {
            return base.Channel.getCorrespondingIds(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getCorrespondingIdsAsync(queryBean queryBean) {
            return base.Channel.getCorrespondingIdsAsync(queryBean);
        }
        
        public textTO isCosignerRequired(queryBean queryBean) {
            return base.Channel.isCosignerRequired(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> isCosignerRequiredAsync(queryBean queryBean) {
            return base.Channel.isCosignerRequiredAsync(queryBean);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrfNoteActionsResponse1 EmrSvcInterface.getPrfNoteActions(getPrfNoteActions1 request) {
            return base.Channel.getPrfNoteActions(request);
        }
        
        public object getPrfNoteActions(queryBean queryBean) {
            getPrfNoteActions1 inValue = new getPrfNoteActions1();
            inValue.queryBean = queryBean;
            getPrfNoteActionsResponse1 retVal = ((EmrSvcInterface)(this)).getPrfNoteActions(inValue);
            return retVal.PatientRecordFlagArray;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPrfNoteActionsResponse1> EmrSvcInterface.getPrfNoteActionsAsync(getPrfNoteActions1 request) {
            return base.Channel.getPrfNoteActionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPrfNoteActionsResponse1> getPrfNoteActionsAsync(queryBean queryBean) {
            getPrfNoteActions1 inValue = new getPrfNoteActions1();
            inValue.queryBean = queryBean;
            return ((EmrSvcInterface)(this)).getPrfNoteActionsAsync(inValue);
        }
        
        public userTO login(string siteCode, string accessCode, string verifyCode, string requestingApp) {
            return base.Channel.login(siteCode, accessCode, verifyCode, requestingApp);
        }
        
        public System.Threading.Tasks.Task<userTO> loginAsync(string siteCode, string accessCode, string verifyCode, string requestingApp) {
            return base.Channel.loginAsync(siteCode, accessCode, verifyCode, requestingApp);
        }
        
        public taggedSurgeryReportArrays getSurgeryReportsWithText(queryBean queryBean) {
            return base.Channel.getSurgeryReportsWithText(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedSurgeryReportArrays> getSurgeryReportsWithTextAsync(queryBean queryBean) {
            return base.Channel.getSurgeryReportsWithTextAsync(queryBean);
        }
        
        public boolTO userHasPermission(queryBean queryBean) {
            return base.Channel.userHasPermission(queryBean);
        }
        
        public System.Threading.Tasks.Task<boolTO> userHasPermissionAsync(queryBean queryBean) {
            return base.Channel.userHasPermissionAsync(queryBean);
        }
        
        public userTO loginVIA(string siteCode, string accessCode, string verifyCode, queryBean queryBean) {
            return base.Channel.loginVIA(siteCode, accessCode, verifyCode, queryBean);
        }
        
        public System.Threading.Tasks.Task<userTO> loginVIAAsync(string siteCode, string accessCode, string verifyCode, queryBean queryBean) {
            return base.Channel.loginVIAAsync(siteCode, accessCode, verifyCode, queryBean);
        }
        
        public textTO isPrfNote(queryBean queryBean) {
            return base.Channel.isPrfNote(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> isPrfNoteAsync(queryBean queryBean) {
            return base.Channel.isPrfNoteAsync(queryBean);
        }
        
        public textTO getSite(string vistaServer, queryBean queryBean) {
            return base.Channel.getSite(vistaServer, queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> getSiteAsync(string vistaServer, queryBean queryBean) {
            return base.Channel.getSiteAsync(vistaServer, queryBean);
        }
        
        public taggedTextArray getBloodBankReports(queryBean queryBean) {
            return base.Channel.getBloodBankReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getBloodBankReportsAsync(queryBean queryBean) {
            return base.Channel.getBloodBankReportsAsync(queryBean);
        }
        
        public taggedChemHemRptArrays getChemHemReports(queryBean queryBean) {
            return base.Channel.getChemHemReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedChemHemRptArrays> getChemHemReportsAsync(queryBean queryBean) {
            return base.Channel.getChemHemReportsAsync(queryBean);
        }
        
        public taggedNoteArrays getNotesWithText(queryBean queryBean) {
            return base.Channel.getNotesWithText(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedNoteArrays> getNotesWithTextAsync(queryBean queryBean) {
            return base.Channel.getNotesWithTextAsync(queryBean);
        }
        
        public textTO getNote(queryBean queryBean) {
            return base.Channel.getNote(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> getNoteAsync(queryBean queryBean) {
            return base.Channel.getNoteAsync(queryBean);
        }
        
        public taggedMentalHealthInstrumentAdministrationArrays getMentalHealthInstrumentsForPatient(queryBean queryBean) {
            return base.Channel.getMentalHealthInstrumentsForPatient(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMentalHealthInstrumentAdministrationArrays> getMentalHealthInstrumentsForPatientAsync(queryBean queryBean) {
            return base.Channel.getMentalHealthInstrumentsForPatientAsync(queryBean);
        }
        
        public taggedSurgeryReportArrays getSurgeryReports(queryBean queryBean) {
            return base.Channel.getSurgeryReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedSurgeryReportArrays> getSurgeryReportsAsync(queryBean queryBean) {
            return base.Channel.getSurgeryReportsAsync(queryBean);
        }
        
        public taggedTextArray getActiveReminderReports(queryBean queryBean) {
            return base.Channel.getActiveReminderReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getActiveReminderReportsAsync(queryBean queryBean) {
            return base.Channel.getActiveReminderReportsAsync(queryBean);
        }
        
        public mentalHealthInstrumentResultSetTO getMentalHealthInstrumentResultSet(queryBean queryBean) {
            return base.Channel.getMentalHealthInstrumentResultSet(queryBean);
        }
        
        public System.Threading.Tasks.Task<mentalHealthInstrumentResultSetTO> getMentalHealthInstrumentResultSetAsync(queryBean queryBean) {
            return base.Channel.getMentalHealthInstrumentResultSetAsync(queryBean);
        }
        
        public textTO getAppointmentText(queryBean queryBean) {
            return base.Channel.getAppointmentText(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> getAppointmentTextAsync(queryBean queryBean) {
            return base.Channel.getAppointmentTextAsync(queryBean);
        }
        
        public textTO isConsultNote(queryBean queryBean) {
            return base.Channel.isConsultNote(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> isConsultNoteAsync(queryBean queryBean) {
            return base.Channel.isConsultNoteAsync(queryBean);
        }
        
        public taggedProblemArrays getProblemListFromSites(queryBean queryBean) {
            return base.Channel.getProblemListFromSites(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedProblemArrays> getProblemListFromSitesAsync(queryBean queryBean) {
            return base.Channel.getProblemListFromSitesAsync(queryBean);
        }
        
        public taggedText isOneVisitNote(queryBean queryBean) {
            return base.Channel.isOneVisitNote(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedText> isOneVisitNoteAsync(queryBean queryBean) {
            return base.Channel.isOneVisitNoteAsync(queryBean);
        }
        
        public admissionTO getCurrentAdmissionDetails(queryBean queryBean) {
            return base.Channel.getCurrentAdmissionDetails(queryBean);
        }
        
        public System.Threading.Tasks.Task<admissionTO> getCurrentAdmissionDetailsAsync(queryBean queryBean) {
            return base.Channel.getCurrentAdmissionDetailsAsync(queryBean);
        }
        
        public taggedTextArray getClinicalWarnings(queryBean queryBean) {
            return base.Channel.getClinicalWarnings(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getClinicalWarningsAsync(queryBean queryBean) {
            return base.Channel.getClinicalWarningsAsync(queryBean);
        }
        
        public taggedTextArray getNhinData(queryBean queryBean) {
            return base.Channel.getNhinData(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getNhinDataAsync(queryBean queryBean) {
            return base.Channel.getNhinDataAsync(queryBean);
        }
        
        public taggedTextArray getCrisisNotes(queryBean queryBean) {
            return base.Channel.getCrisisNotes(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getCrisisNotesAsync(queryBean queryBean) {
            return base.Channel.getCrisisNotesAsync(queryBean);
        }
        
        public taggedOrderArrays getAllOrders(queryBean queryBean) {
            return base.Channel.getAllOrders(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedOrderArrays> getAllOrdersAsync(queryBean queryBean) {
            return base.Channel.getAllOrdersAsync(queryBean);
        }
        
        public taggedMedicationArrays getOutpatientMeds(queryBean queryBean) {
            return base.Channel.getOutpatientMeds(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedMedicationArrays> getOutpatientMedsAsync(queryBean queryBean) {
            return base.Channel.getOutpatientMedsAsync(queryBean);
        }
        
        public taggedTextArray getAutopsyReports(queryBean queryBean) {
            return base.Channel.getAutopsyReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getAutopsyReportsAsync(queryBean queryBean) {
            return base.Channel.getAutopsyReportsAsync(queryBean);
        }
        
        public taggedAppointmentArrays getAppointments(queryBean queryBean) {
            return base.Channel.getAppointments(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedAppointmentArrays> getAppointmentsAsync(queryBean queryBean) {
            return base.Channel.getAppointmentsAsync(queryBean);
        }
        
        public taggedProblemArrays getProblemList(queryBean queryBean) {
            return base.Channel.getProblemList(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedProblemArrays> getProblemListAsync(queryBean queryBean) {
            return base.Channel.getProblemListAsync(queryBean);
        }
        
        public taggedHospitalLocationArray getLocations(queryBean queryBean) {
            return base.Channel.getLocations(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedHospitalLocationArray> getLocationsAsync(queryBean queryBean) {
            return base.Channel.getLocationsAsync(queryBean);
        }
        
        public taggedTextArray getAdhocHealthSummaryByDisplayName(queryBean queryBean) {
            return base.Channel.getAdhocHealthSummaryByDisplayName(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getAdhocHealthSummaryByDisplayNameAsync(queryBean queryBean) {
            return base.Channel.getAdhocHealthSummaryByDisplayNameAsync(queryBean);
        }
        
        public taggedTextArray getOrderDialogsForDisplayGroup(string displayGroupId, queryBean queryBean) {
            return base.Channel.getOrderDialogsForDisplayGroup(displayGroupId, queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getOrderDialogsForDisplayGroupAsync(string displayGroupId, queryBean queryBean) {
            return base.Channel.getOrderDialogsForDisplayGroupAsync(displayGroupId, queryBean);
        }
        
        public orderDialogItemArray getOrderDialogItems(string dialogId, queryBean queryBean) {
            return base.Channel.getOrderDialogItems(dialogId, queryBean);
        }
        
        public System.Threading.Tasks.Task<orderDialogItemArray> getOrderDialogItemsAsync(string dialogId, queryBean queryBean) {
            return base.Channel.getOrderDialogItemsAsync(dialogId, queryBean);
        }
        
        public patientTO select(queryBean queryBean) {
            return base.Channel.select(queryBean);
        }
        
        public System.Threading.Tasks.Task<patientTO> selectAsync(queryBean queryBean) {
            return base.Channel.selectAsync(queryBean);
        }
        
        public taggedPatientAssociateArrays getPatientAssociates(queryBean queryBean) {
            return base.Channel.getPatientAssociates(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedPatientAssociateArrays> getPatientAssociatesAsync(queryBean queryBean) {
            return base.Channel.getPatientAssociatesAsync(queryBean);
        }
        
        public taggedIcdRptArrays getIcdProceduresReports(queryBean queryBean) {
            return base.Channel.getIcdProceduresReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedIcdRptArrays> getIcdProceduresReportsAsync(queryBean queryBean) {
            return base.Channel.getIcdProceduresReportsAsync(queryBean);
        }
        
        public textTO getUsernameOrHospitalLocation(queryBean queryBean) {
            return base.Channel.getUsernameOrHospitalLocation(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> getUsernameOrHospitalLocationAsync(queryBean queryBean) {
            return base.Channel.getUsernameOrHospitalLocationAsync(queryBean);
        }
        
        public taggedPatientArray match(queryBean queryBean) {
            return base.Channel.match(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedPatientArray> matchAsync(queryBean queryBean) {
            return base.Channel.matchAsync(queryBean);
        }
        
        public string getVersion(queryBean queryBean) {
            return base.Channel.getVersion(queryBean);
        }
        
        public System.Threading.Tasks.Task<string> getVersionAsync(queryBean queryBean) {
            return base.Channel.getVersionAsync(queryBean);
        }
        
        public taggedLabTestArrays getLabTests(queryBean queryBean) {
            return base.Channel.getLabTests(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedLabTestArrays> getLabTestsAsync(queryBean queryBean) {
            return base.Channel.getLabTestsAsync(queryBean);
        }
        
        public taggedTextArray issueConfidentialityBulletin(queryBean queryBean) {
            return base.Channel.issueConfidentialityBulletin(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> issueConfidentialityBulletinAsync(queryBean queryBean) {
            return base.Channel.issueConfidentialityBulletinAsync(queryBean);
        }
        
        public textTO patientInquiry(queryBean queryBean) {
            return base.Channel.patientInquiry(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> patientInquiryAsync(queryBean queryBean) {
            return base.Channel.patientInquiryAsync(queryBean);
        }
        
        public taggedVitalSignArrays getLatestVitalSigns(queryBean queryBean) {
            return base.Channel.getLatestVitalSigns(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedVitalSignArrays> getLatestVitalSignsAsync(queryBean queryBean) {
            return base.Channel.getLatestVitalSignsAsync(queryBean);
        }
        
        public taggedTextArray getDischargeDiagnosisReports(queryBean queryBean) {
            return base.Channel.getDischargeDiagnosisReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getDischargeDiagnosisReportsAsync(queryBean queryBean) {
            return base.Channel.getDischargeDiagnosisReportsAsync(queryBean);
        }
        
        public taggedTextArray getOutpatientEncounterReports(queryBean queryBean) {
            return base.Channel.getOutpatientEncounterReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getOutpatientEncounterReportsAsync(queryBean queryBean) {
            return base.Channel.getOutpatientEncounterReportsAsync(queryBean);
        }
        
        public taggedText getTeams(queryBean queryBean) {
            return base.Channel.getTeams(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedText> getTeamsAsync(queryBean queryBean) {
            return base.Channel.getTeamsAsync(queryBean);
        }
        
        public taggedTextArray getTreatingSpecialtyReports(queryBean queryBean) {
            return base.Channel.getTreatingSpecialtyReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getTreatingSpecialtyReportsAsync(queryBean queryBean) {
            return base.Channel.getTreatingSpecialtyReportsAsync(queryBean);
        }
        
        public taggedNoteArrays getUnsignedNotes(queryBean queryBean) {
            return base.Channel.getUnsignedNotes(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedNoteArrays> getUnsignedNotesAsync(queryBean queryBean) {
            return base.Channel.getUnsignedNotesAsync(queryBean);
        }
        
        public taggedTextArray getNoteTitles(queryBean queryBean) {
            return base.Channel.getNoteTitles(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getNoteTitlesAsync(queryBean queryBean) {
            return base.Channel.getNoteTitlesAsync(queryBean);
        }
        
        public taggedTextArray getMedsAdminHx(queryBean queryBean) {
            return base.Channel.getMedsAdminHx(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getMedsAdminHxAsync(queryBean queryBean) {
            return base.Channel.getMedsAdminHxAsync(queryBean);
        }
        
        public taggedGraphingItemDataArray getGraphingItemData(queryBean queryBean) {
            return base.Channel.getGraphingItemData(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedGraphingItemDataArray> getGraphingItemDataAsync(queryBean queryBean) {
            return base.Channel.getGraphingItemDataAsync(queryBean);
        }
        
        public taggedVisitArray getVisits(queryBean queryBean) {
            return base.Channel.getVisits(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedVisitArray> getVisitsAsync(queryBean queryBean) {
            return base.Channel.getVisitsAsync(queryBean);
        }
        
        public taggedHealthFactorArray getHealthFactors(queryBean queryBean) {
            return base.Channel.getHealthFactors(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedHealthFactorArray> getHealthFactorsAsync(queryBean queryBean) {
            return base.Channel.getHealthFactorsAsync(queryBean);
        }
        
        public taggedHospitalLocationArray getHospitalLocations(queryBean queryBean) {
            return base.Channel.getHospitalLocations(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedHospitalLocationArray> getHospitalLocationsAsync(queryBean queryBean) {
            return base.Channel.getHospitalLocationsAsync(queryBean);
        }
        
        public textTO isValidEsig(queryBean queryBean) {
            return base.Channel.isValidEsig(queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> isValidEsigAsync(queryBean queryBean) {
            return base.Channel.isValidEsigAsync(queryBean);
        }
        
        public taggedCytologyRptArrays getCytologyReports(queryBean queryBean) {
            return base.Channel.getCytologyReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedCytologyRptArrays> getCytologyReportsAsync(queryBean queryBean) {
            return base.Channel.getCytologyReportsAsync(queryBean);
        }
        
        public taggedTextArray getCompAndPenReports(queryBean queryBean) {
            return base.Channel.getCompAndPenReports(queryBean);
        }
        
        public System.Threading.Tasks.Task<taggedTextArray> getCompAndPenReportsAsync(queryBean queryBean) {
            return base.Channel.getCompAndPenReportsAsync(queryBean);
        }
        
        public personsTO cprsLaunch(queryBean queryBean) {
            return base.Channel.cprsLaunch(queryBean);
        }
        
        public System.Threading.Tasks.Task<personsTO> cprsLaunchAsync(queryBean queryBean) {
            return base.Channel.cprsLaunchAsync(queryBean);
        }
        
        public textTO getOrderStatusForPatient(string pid, string orderableItemId, queryBean queryBean) {
            return base.Channel.getOrderStatusForPatient(pid, orderableItemId, queryBean);
        }
        
        public System.Threading.Tasks.Task<textTO> getOrderStatusForPatientAsync(string pid, string orderableItemId, queryBean queryBean) {
            return base.Channel.getOrderStatusForPatientAsync(pid, orderableItemId, queryBean);
        }
        
        public userArray cprsUserLookup(queryBean queryBean) {
            return base.Channel.cprsUserLookup(queryBean);
        }
        
        public System.Threading.Tasks.Task<userArray> cprsUserLookupAsync(queryBean queryBean) {
            return base.Channel.cprsUserLookupAsync(queryBean);
        }
        
        public reminderReportPatientListTO getPatientListForReminderReport(string rptId, queryBean queryBean) {
            return base.Channel.getPatientListForReminderReport(rptId, queryBean);
        }
        
        public System.Threading.Tasks.Task<reminderReportPatientListTO> getPatientListForReminderReportAsync(string rptId, queryBean queryBean) {
            return base.Channel.getPatientListForReminderReportAsync(rptId, queryBean);
        }
    }
}
