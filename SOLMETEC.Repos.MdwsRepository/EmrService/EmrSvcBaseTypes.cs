namespace SOLMETEC.Repos.MdwsRepository.EmrService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1085.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://DNS        .URL       /")]
    public class ValidationException {
        
        private string errorDescriptionField;

        private string[] customMsgValuesField;

        private System.Nullable<errorCodeEnum> errorCodeField;

        private System.Nullable<bool> loggedField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string errorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("customMsgValues", Order=1)]
        public string[] customMsgValues {
            get {
                return this.customMsgValuesField;
            }
            set {
                this.customMsgValuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<errorCodeEnum> errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> logged {
            get {
                return this.loggedField;
            }
            set {
                this.loggedField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://DNS        .URL       /")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1085.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPatientListForReminderReportResponse {
        
        private reminderReportPatientListTO returnField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public reminderReportPatientListTO @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1085.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://DNS        .URL       /")]
    public class reminderReportPatientListTO : abstractTO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1085.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(reminderReportPatientListTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personsTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(admissionTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(boolTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(noteResultTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(patientRecordFlagTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(userSecurityKeyTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(textTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cytologyRpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(healthFactorTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(visitTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(graphingItemDataTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(appointmentTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(problemTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(mentalHealthInstrumentResultSetTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(mentalHealthInstrumentAdministrationTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(surgeryReportTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(itemForGraphingTypeTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(vitalSignTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(vitalSignSetTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(healthSummaryTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(symptomTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(observationTypeTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(allergyTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(icdRpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(adtTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dischargeDiagnosesTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(inpatientStayTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(labTestTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(labResultTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(chemHemRpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(radiologyReportTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(microbiologyRpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(orderTypeTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(userTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(orderTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(consultTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(labSpecimenTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(surgicalPathologyRpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(noteTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(lexiconEntryTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(phoneNumTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(addressTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(patientAssociateTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(patientTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(timeSlotTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dataSourceTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(siteTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(hospitalLocationTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(authorTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedText))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(medicationTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(abstractArrayTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(userArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedCytologyRptArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedVitalSignArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedLabTestArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedPatientAssociateArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(orderDialogItemArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedAppointmentArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedOrderArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedProblemArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedMentalHealthInstrumentAdministrationArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedSurgeryReportArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(patientRecordFlagArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedVitalSignSetArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedAllergyArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedIcdRptArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(userSecurityKeyArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedChemHemRptArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(patientArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedRadiologyReportArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedMicrobiologyRptArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedConsultArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedSurgicalPathologyRptArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedNoteArrays))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(textArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(labTestArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedTextArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(siteArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dataSourceArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(abstractTaggedArrayTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedCytologyRptArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedHealthFactorArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedVisitArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedGraphingItemDataArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedVitalSignArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedLabTestArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedPatientAssociateArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedAppointmentArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedOrderArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedProblemArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedMentalHealthInstrumentAdministrationArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedSurgeryReportArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedItemForGraphingTypeArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedVitalSignSetArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedHealthSummaryArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedAllergyArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedIcdRptArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedInpatientStayArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedChemHemRptArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedRadiologyReportArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedMicrobiologyRptArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedConsultArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedSurgicalPathologyRptArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedNoteArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedLexiconEntryArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedPatientArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(timeSlotArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedHospitalLocationArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedMedicationArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(taggedMedicationArrays))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://DNS        .URL       /")]
    public abstract class abstractTO {
        
        private faultTO faultField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public faultTO fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1085.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://DNS        .URL       /")]
    public class faultTO {
        
        private string innerMessageField;
        
        private string innerStackTraceField;
        
        private string innerTypeField;
        
        private string messageField;
        
        private string stackTraceField;
        
        private string suggestionField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string innerMessage {
            get {
                return this.innerMessageField;
            }
            set {
                this.innerMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string innerStackTrace {
            get {
                return this.innerStackTraceField;
            }
            set {
                this.innerStackTraceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string innerType {
            get {
                return this.innerTypeField;
            }
            set {
                this.innerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string stackTrace {
            get {
                return this.stackTraceField;
            }
            set {
                this.stackTraceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string suggestion {
            get {
                return this.suggestionField;
            }
            set {
                this.suggestionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
