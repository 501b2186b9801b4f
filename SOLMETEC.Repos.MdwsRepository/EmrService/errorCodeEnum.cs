namespace SOLMETEC.Repos.MdwsRepository.EmrService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1085.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eMTP       A.VA.GOV/EMR/")]
    public enum errorCodeEnum {
        
        /// <remarks/>
        COULD_NOT_CREATE_A_URL,
        
        /// <remarks/>
        CONFIDENTIALITY_SENSITIVE_RECORD_ACCESS_EXCEPTION,
        
        /// <remarks/>
        VIA_OPERATION_FAILED,
        
        /// <remarks/>
        VIA_CONSTRAINT_VIOLATED,
        
        /// <remarks/>
        ROOT_CAUSE_MSG,
        
        /// <remarks/>
        METHOD_NOT_IMPLEMENTED,
        
        /// <remarks/>
        MISSING_DUZ_EXCEPTION,
        
        /// <remarks/>
        VIA_AUDIT_LOG_ERROR,
        
        /// <remarks/>
        TRANSACTION_WORK_EXCEPTION,
        
        /// <remarks/>
        MULTIPLE_USER_EXCEPTION,
        
        /// <remarks/>
        MULTIPLE_PATIENT_EXCEPTION,
        
        /// <remarks/>
        NOTE_IEN_EXCEPTION,
        
        /// <remarks/>
        NOTE_NOT_SAVED_EXCEPTION,
        
        /// <remarks/>
        NOTE_INVALID_SIGNATURE_PERMISSION_EXCEPTION,
        
        /// <remarks/>
        NOTE_USER_NOT_AUTHORIZED_EXCEPTION,
        
        /// <remarks/>
        NOTE_INVALID_SIGNATURE_EXCEPTION,
        
        /// <remarks/>
        NOTE_CANNOT_UNLOCK_CONSULT,
        
        /// <remarks/>
        NOTE_UNABLE_TO_CREATE_NOTE,
        
        /// <remarks/>
        NOTE_UNABLE_TO_LOCK_NOTE,
        
        /// <remarks/>
        NOTE_UNABLE_TO_LOCK_ORDER,
        
        /// <remarks/>
        NOTE_ERROR_UPDATING_NOTE,
        
        /// <remarks/>
        NOTE_ERROR_CLOSING_NOTE,
        
        /// <remarks/>
        NOTE_UNABLE_TO_SET_NOTE_TEXT,
        
        /// <remarks/>
        NOTE_INDEX_OUT_OF_BOUNDS,
        
        /// <remarks/>
        NOTE_UNABLE_TO_LINK_PRF_NOTE,
        
        /// <remarks/>
        NOTE_UNABLE_TO_LINK_PRF_NOTE_REASON,
        
        /// <remarks/>
        NOTE_UNABLE_TO_UNLOCK_NOTE,
        
        /// <remarks/>
        NOTE_CANNOT_CREATE_SURGERY_NOTE,
        
        /// <remarks/>
        NOTE_ONE_PER_VISIT,
        
        /// <remarks/>
        NOTE_MISSING_CONSULT_IEN,
        
        /// <remarks/>
        NOTE_MISSING_PRF_IEN,
        
        /// <remarks/>
        NOTE_MISSING_COSIGNER,
        
        /// <remarks/>
        MISSING_ADT_PATIENT,
        
        /// <remarks/>
        WORK_EXCEPTION,
        
        /// <remarks/>
        WORK_EXCEPTION_WITH_CLIENT_MESSAGES,
        
        /// <remarks/>
        READ_WORK_EXCEPTION_WITH_CLIENT_MESSAGES,
        
        /// <remarks/>
        READ_WORK_EXCEPTION_WITH_CLIENT_MESSAGES_FOR_DUZEXCEPTION,
        
        /// <remarks/>
        READ_WORK_EXCEPTION_WITH_CLIENT_MESSAGES_FOR_EXCEPTION,
        
        /// <remarks/>
        LOGIN_UNABLE_TO_DETERMINE_PROVIDER_DUZ,
        
        /// <remarks/>
        LOGIN_UNABLE_TO_GET_USER_INFO,
        
        /// <remarks/>
        LOGIN_NO_USER_ID_FOR_SITE,
        
        /// <remarks/>
        LOGIN_UNABLE_TO_GET_USER_SSN,
        
        /// <remarks/>
        DAO_EXCEPTION_MISSING_ICN,
        
        /// <remarks/>
        DAO_EXCEPTION_UNFOUND_DFN,
        
        /// <remarks/>
        DAO_EXCEPTION_MISSING_DFN,
        
        /// <remarks/>
        DAO_EXCEPTION_MISSING_PATIENT,
        
        /// <remarks/>
        DAO_EXCEPTION_UNFOUND_LRDFN,
        
        /// <remarks/>
        VALIDATION_EXCEPTION,
        
        /// <remarks/>
        SECURITY_EXCEPTION,
    }
}
