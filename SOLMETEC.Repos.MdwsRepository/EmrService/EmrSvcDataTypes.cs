/*
 * XmlSerializer shapes for the EMR service's SOAP messages: the queryBean sent with each call,
 * plus the login, patient, note, radiology, consult and order results that ViaRepository reads.
 * Every type sits in one XML namespace and marks its members Unqualified, so child elements carry
 * no namespace prefix. Results nest twice: a plural tagged-arrays type holds tagged arrays, and
 * each of those holds the record elements. Elements a type does not declare are skipped when
 * reading, so the many empty types only let their names be recognized.
 */
namespace SOLMETEC.Repos.MdwsRepository.EmrService {
    using System.Xml.Schema;
    using System.Xml.Serialization;

    // The data types that the contract's signatures and abstractTO's XmlInclude list name. Only the
    // members ViaRepository reads or sets are declared; the rest of each message is ignored.

    [XmlType(Namespace="http://DNS        .URL       /")]
    public class queryBean {

        /// <summary>
        /// Order values 0 to 7 fix the element sequence on output: patient, provider, the three
        /// application fields, then startDate, endDate and maxRecords. Once any member uses Order,
        /// XmlSerializer requires it on every serialized member, so a new member needs the next
        /// number, 8.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public patient patient { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public provider provider { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string requestingApp { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string consumingAppToken { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string consumingAppPassword { get; set; }

        /// <summary>
        /// The dates and the record limit are all strings, so callers must format them before
        /// setting; a null member is left out of the output.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string startDate { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)]
        public string endDate { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)]
        public string maxRecords { get; set; }
    }

    /// <summary>
    /// Names the patient a call works on by local id, site id and MPI id, all as text; a null id is
    /// omitted from the element rather than written empty.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class patient {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string localPid { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string localSiteId { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string mpiPid { get; set; }
    }

    /// <summary>
    /// The logged-in user as queryBean sends it: login site code, user id and display name, all
    /// text and written in that order.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class provider {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string loginSiteCode { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string userId { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string name { get; set; }
    }

    /// <summary>
    /// An incoming element typed as one of these becomes an empty object with its children skipped,
    /// so none of the data the service puts in it is kept.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")] public class personsTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class admissionTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class boolTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class noteResultTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class patientRecordFlagTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class userSecurityKeyTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class textTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class cytologyRpt : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class healthFactorTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class visitTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class graphingItemDataTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class appointmentTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class problemTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class mentalHealthInstrumentResultSetTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class mentalHealthInstrumentAdministrationTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class surgeryReportTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class itemForGraphingTypeTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class vitalSignTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class vitalSignSetTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class healthSummaryTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class symptomTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class observationTypeTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class allergyTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class icdRpt : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class adtTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class dischargeDiagnosesTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class inpatientStayTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class labTestTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class labResultTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class chemHemRpt : abstractTO { }

    /// <summary>
    /// Every field of a radiology report, timestamp included, stays a string; any conversion is
    /// left to the reader.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class radiologyReportTO : abstractTO {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string id { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string timestamp { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string text { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string impression { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string title { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class microbiologyRpt : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class orderTypeTO : abstractTO { }

    /// <summary>
    /// Returned by login: the user's divisions plus ids, a display name and a site id.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class userTO : abstractTO {

        /// <summary>
        /// With XmlArray and an unnamed XmlArrayItem, the wrapper element is named divisions and
        /// each entry is a siteTO element; an empty wrapper gives an empty array, and a missing one
        /// leaves null.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public siteTO[] divisions { get; set; }

        /// <summary>
        /// vistaDUZ and DUZ are separate elements and are read independently of each other.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string vistaDUZ { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string name { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string siteId { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string DUZ { get; set; }
    }

    /// <summary>
    /// Only the status of an order is declared, so that is all a reader can count or filter on.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class orderTO : abstractTO {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string status { get; set; }
    }

    /// <summary>
    /// A consult with text id, timestamp, body, title, status and start and stop dates, all kept as
    /// strings.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class consultTO : abstractTO {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string id { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string timestamp { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string text { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string title { get; set; }

        /// <summary>
        /// Status is plain text; any filtering by status happens outside this type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string status { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string startDate { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)]
        public string stopDate { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class labSpecimenTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class surgicalPathologyRpt : abstractTO { }

    /// <summary>
    /// A note whose author is a nested authorTO element that holds only a name; a missing author
    /// element leaves the property null.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class noteTO : abstractTO {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string id { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string localTitle { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public authorTO author { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string text { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string timestamp { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class lexiconEntryTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class phoneNumTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class addressTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class personTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class patientAssociateTO : abstractTO { }

    /// <summary>
    /// Patient lookup result with only the local and MPI ids declared; unlike patient, it has no
    /// site id.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class patientTO : abstractTO {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string localPid { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string mpiPid { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class timeSlotTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class dataSourceTO : abstractTO { }

    /// <summary>
    /// One division of a user, given by site id and name.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class siteTO : abstractTO {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string siteId { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string name { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class hospitalLocationTO : abstractTO { }

    /// <summary>
    /// A note's author, reduced to a name.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class authorTO : abstractTO {

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string name { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedText : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class medicationTO : abstractTO { }
    /// <summary>
    /// abstractArrayTO and abstractTaggedArrayTO are abstract, so XmlSerializer never creates them
    /// directly and responses use their concrete subclasses.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")] public abstract class abstractArrayTO : abstractTO { }
    /// <summary>
    /// userArray through taggedAppointmentArrays declare no array member, so their contents are
    /// dropped when read.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")] public class userArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedCytologyRptArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedVitalSignArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedLabTestArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedPatientAssociateArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class orderDialogItemArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedAppointmentArrays : abstractArrayTO { }

    /// <summary>
    /// Orders come in tagged groups, so reading all of them means walking the items of every group
    /// in arrays.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class taggedOrderArrays : abstractArrayTO {

        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public taggedOrderArray[] arrays { get; set; }
    }

    /// <summary>
    /// These plural types also declare no arrays member; only orders, radiology reports, consults
    /// and notes keep their nested lists.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedProblemArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedMentalHealthInstrumentAdministrationArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedSurgeryReportArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class patientRecordFlagArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedVitalSignSetArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedAllergyArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedIcdRptArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class userSecurityKeyArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedChemHemRptArrays : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class patientArray : abstractArrayTO { }

    /// <summary>
    /// Reports nest two deep: arrays holds taggedRadiologyReportArray elements, each with its own
    /// rpts list. Groups of 2 and 1 reports, for example, give 3 radiologyReportTO objects once
    /// flattened.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class taggedRadiologyReportArrays : abstractArrayTO {

        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public taggedRadiologyReportArray[] arrays { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedMicrobiologyRptArrays : abstractArrayTO { }

    /// <summary>
    /// Consults follow the same two-level shape: arrays first, then consults within each group.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class taggedConsultArrays : abstractArrayTO {

        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public taggedConsultArray[] arrays { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedSurgicalPathologyRptArrays : abstractArrayTO { }

    /// <summary>
    /// Notes follow the same two-level shape, arrays then notes; an absent wrapper at either level
    /// leaves that array null, so each level needs a null check before iterating.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class taggedNoteArrays : abstractArrayTO {

        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public taggedNoteArray[] arrays { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class textArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class labTestArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedTextArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class personArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class siteArray : abstractArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class dataSourceArray : abstractArrayTO { }
    /// <summary>
    /// Base of the single tagged groups; the plural Arrays types hold lists of these.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")] public abstract class abstractTaggedArrayTO : abstractTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedCytologyRptArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedHealthFactorArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedVisitArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedGraphingItemDataArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedVitalSignArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedLabTestArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedPatientAssociateArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedAppointmentArray : abstractTaggedArrayTO { }

    [XmlType(Namespace="http://DNS        .URL       /")]
    public class taggedOrderArray : abstractTaggedArrayTO {

        /// <summary>
        /// One group's orders, read as an items element wrapping orderTO elements; a missing items
        /// element leaves null.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public orderTO[] items { get; set; }
    }

    /// <summary>
    /// These tagged types likewise declare no list and read as empty groups.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedProblemArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedMentalHealthInstrumentAdministrationArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedSurgeryReportArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedItemForGraphingTypeArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedVitalSignSetArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedHealthSummaryArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedAllergyArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedIcdRptArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedInpatientStayArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedChemHemRptArray : abstractTaggedArrayTO { }

    /// <summary>
    /// One group's reports, read as an rpts element wrapping radiologyReportTO elements.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class taggedRadiologyReportArray : abstractTaggedArrayTO {

        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public radiologyReportTO[] rpts { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedMicrobiologyRptArray : abstractTaggedArrayTO { }

    /// <summary>
    /// Each group's consults sit in a consults element wrapping consultTO elements.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class taggedConsultArray : abstractTaggedArrayTO {

        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public consultTO[] consults { get; set; }
    }

    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedSurgicalPathologyRptArray : abstractTaggedArrayTO { }

    /// <summary>
    /// Each group's notes sit in a notes element wrapping noteTO elements.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")]
    public class taggedNoteArray : abstractTaggedArrayTO {

        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public noteTO[] notes { get; set; }
    }

    /// <summary>
    /// The remaining tagged types declare no members and read as empty groups.
    /// </summary>
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedLexiconEntryArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedPatientArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class timeSlotArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedHospitalLocationArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedMedicationArray : abstractTaggedArrayTO { }
    [XmlType(Namespace="http://DNS        .URL       /")] public class taggedMedicationArrays : abstractTaggedArrayTO { }
}
