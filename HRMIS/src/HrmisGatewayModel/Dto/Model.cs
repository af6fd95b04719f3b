/*
 * Defines plain data classes that XmlSerializer maps to and from XML for a message header, a
 * response code wrapper, leave applications with their documents, replacements and approval steps,
 * workflow rules, and lookup lists of states, cities and leave statuses. Each class keeps its
 * values in private backing fields behind get and set properties that only read or store the
 * field, so the serializer and callers can put in any value, null included. Each property name,
 * with its exact casing, is its XML element name, so renaming a property changes the XML it reads
 * and writes. MessageResBase nests a MessageBase, and LeaveAppDetail nests arrays of
 * LeaveAppDocDetail and SetLeaveAppType. Nullable dates marked IsNullable carry an explicit nil
 * when empty, while int, double, decimal and plain DateTime members cannot express absence and
 * fall back to their defaults.
 */
namespace HrmisGatewayModel.Dto {
     
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MessageHeader {
        
        /// <summary>
        /// Backing store for channel. The header strings have no nillable marking, so when one is
        /// null XmlSerializer leaves its element out rather than writing an empty or nil element.
        /// </summary>
        private string channelField;
        
        /// <summary>
        /// Free text: nothing here checks the format, length or uniqueness of transactionId, so any
        /// such rule has to be enforced by the code that fills it.
        /// </summary>
        private string transactionIdField;
        
        /// <summary>
        /// Holds whatever extra text travels in the header. It is stored and returned unchanged,
        /// with no parsing.
        /// </summary>
        private string additionalField;
        
        /// <remarks/>
        public string channel {
            get {
                return this.channelField;
            }
            // Each setter in this file stores the value exactly as given, with no trimming,
            // validation or change notification, which lets XmlSerializer fill an instance member
            // by member.
            set {
                this.channelField = value;
            }
        }
        
        /// <remarks/>
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        /// <remarks/>
        public string additional {
            get {
                return this.additionalField;
            }
            set {
                this.additionalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MessageResBase {
        
        /// <summary>
        /// Holds the nested MessageBase, which is written as a child element named message. A null
        /// value drops that element, so code reading a response should check message for null
        /// before it reads netCode or netMessage.
        /// </summary>
        private MessageBase messageField;
        
        /// <remarks/>
        public MessageBase message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MessageBase {
        
        /// <summary>
        /// The code is kept as a string, not a number, so values with leading zeros or letters
        /// survive a round trip unchanged. Checks against it must compare strings, because "0" and
        /// "00" are different values here.
        /// </summary>
        private string netCodeField;
        
        /// <summary>
        /// Text that goes with netCode. Nothing links the two, so either can be set without the
        /// other.
        /// </summary>
        private string netMessageField;
        
        /// <remarks/>
        public string netCode {
            get {
                return this.netCodeField;
            }
            set {
                this.netCodeField = value;
            }
        }
        
        /// <remarks/>
        public string netMessage {
            get {
                return this.netMessageField;
            }
            set {
                this.netMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CO_AddressTetap {
        
        /// <summary>
        /// AT_1, AT_2 and AT_3 are three separate string elements, not one multi-line value, so a
        /// caller that builds a single address text has to join them itself and decide how to treat
        /// null parts.
        /// </summary>
        private string aT_1Field;
        
        private string aT_2Field;
        
        private string aT_3Field;
        
        /// <summary>
        /// CITY, like the other members here, uses upper-case element names; XML names are
        /// case-sensitive, so an incoming element spelled City or city would not fill this
        /// property.
        /// </summary>
        private string cITYField;
        
        /// <summary>
        /// Typed as object rather than string. On output XmlSerializer tags the value with an
        /// xsi:type for its runtime type, and an incoming element without such a tag does not come
        /// back as a plain string, so code reading POSKOD should check its runtime type before
        /// casting.
        /// </summary>
        private object pOSKODField;
        
        /// <summary>
        /// Stored as free text with no link to the GlobalStateDetail lookup type, so nothing here
        /// checks it against a known state.
        /// </summary>
        private string sTATEField;
        
        /// <summary>
        /// ADD_TYPE is free text; no set of allowed values is enforced by this class.
        /// </summary>
        private string aDD_TYPEField;
        
        /// <remarks/>
        public string AT_1 {
            get {
                return this.aT_1Field;
            }
            set {
                this.aT_1Field = value;
            }
        }
        
        /// <remarks/>
        public string AT_2 {
            get {
                return this.aT_2Field;
            }
            set {
                this.aT_2Field = value;
            }
        }
        
        /// <remarks/>
        public string AT_3 {
            get {
                return this.aT_3Field;
            }
            set {
                this.aT_3Field = value;
            }
        }
        
        /// <remarks/>
        public string CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }
        
        /// <remarks/>
        public object POSKOD {
            get {
                return this.pOSKODField;
            }
            set {
                this.pOSKODField = value;
            }
        }
        
        /// <remarks/>
        public string STATE {
            get {
                return this.sTATEField;
            }
            set {
                this.sTATEField = value;
            }
        }
        
        /// <remarks/>
        public string ADD_TYPE {
            get {
                return this.aDD_TYPEField;
            }
            set {
                this.aDD_TYPEField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveAppDocDetail {
        
        /// <summary>
        /// docNo has no nillable marking, so a null value leaves the element out of the output.
        /// </summary>
        private string docNoField;
        
        /// <summary>
        /// result is an int with no nullable form, so if the element is missing from incoming XML
        /// it stays 0, and a real 0 cannot be told apart from an absent one.
        /// </summary>
        private int resultField;
        
        /// <remarks/>
        public string docNo {
            get {
                return this.docNoField;
            }
            set {
                this.docNoField = value;
            }
        }
        
        /// <remarks/>
        public int result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveAppDetail {
        
        /// <summary>
        /// leaveAppId cannot express absence: a new instance and a message that lacks this element
        /// both give 0.
        /// </summary>
        private int leaveAppIdField;
        
        /// <summary>
        /// coid is an int, so a value that does not fit Int32 makes deserialization fail rather
        /// than wrap around.
        /// </summary>
        private int coidField;
        
        /// <summary>
        /// empId is a string, so identifiers with leading zeros are kept exactly as sent.
        /// </summary>
        private string empIdField;
        
        /// <summary>
        /// balMethod is free text; nothing here restricts it to a set of values or relates it to
        /// balance.
        /// </summary>
        private string balMethodField;
        
        /// <summary>
        /// Because of IsNullable=true, a null startDate is written as an empty element with
        /// xsi:nil="true" instead of being left out, and that nil element reads back as null.
        /// </summary>
        private System.Nullable<System.DateTime> startDateField;
        
        /// <summary>
        /// endDate is independent of startDate; nothing here checks that it is not earlier or that
        /// both are set together.
        /// </summary>
        private System.Nullable<System.DateTime> endDateField;
        
        /// <summary>
        /// balance is a double, so fractional amounts fit, but binary rounding applies: 0.1 + 0.2
        /// gives 0.30000000000000004, so sums compared for exact equality can differ from the
        /// expected value.
        /// </summary>
        private double balanceField;
        
        /// <summary>
        /// leave, meeting, status and statusEmp are plain strings with no nillable marking; a null
        /// one is left out of the output rather than written as nil.
        /// </summary>
        private string leaveField;
        
        private string meetingField;
        
        private string statusField;
        
        private string statusEmpField;
        
        /// <summary>
        /// leaveReason is stored as given; length and content are not limited here.
        /// </summary>
        private string leaveReasonField;
        
        /// <summary>
        /// leaveLocation, city, state and cityInside are independent strings and are not checked
        /// against GlobalCityDetail or GlobalStateDetail.
        /// </summary>
        private string leaveLocationField;
        
        private string cityField;
        
        private string stateField;
        
        private string cityInsideField;
        
        /// <summary>
        /// workingDays is a double, so it can hold fractions such as 0.5. Its value is not derived
        /// from startDate and endDate here; whoever fills the object sets it.
        /// </summary>
        private double workingDaysField;
        
        /// <summary>
        /// defaultWorkFlow is an int that falls back to 0 when absent, and defaultWorkFlowRemark is
        /// a separate string with no tie to it.
        /// </summary>
        private int defaultWorkFlowField;
        
        private string defaultWorkFlowRemarkField;
        
        /// <summary>
        /// Written as a wrapper element named leaveAppDoc that holds one leaveAppDoc item element
        /// per LeaveAppDocDetail, both without a namespace prefix because of the Unqualified form.
        /// The wrapper is nillable, so a null array gives a nil wrapper, while an empty array gives
        /// an empty wrapper.
        /// </summary>
        private LeaveAppDocDetail[] leaveAppDocField;
        
        /// <summary>
        /// verificationDate, recommendationDate and approvalDate are nullable and nillable, so a
        /// stage that has not happened can be sent as an explicit nil.
        /// </summary>
        private System.Nullable<System.DateTime> verificationDateField;
        
        /// <summary>
        /// Each stage keeps a By value and a ByName value as two independent strings; nothing keeps
        /// the name in step with the id, so both must be set together when either changes.
        /// </summary>
        private string verificationByField;
        
        private string verificationByNameField;
        
        private System.Nullable<System.DateTime> recommendationDateField;
        
        private string recommendationByField;
        
        private string recommendationByNameField;
        
        private System.Nullable<System.DateTime> approvalDateField;
        
        private string approvalByField;
        
        private string approvalByNameField;
        
        /// <summary>
        /// createBy, modifyBy and cancelReason are plain strings; null values are left out of the
        /// output.
        /// </summary>
        private string createByField;
        
        /// <summary>
        /// createDate, modifyDate and cancelDate are separate nullable dates. Nothing here orders
        /// them, so a cancelDate earlier than createDate is accepted.
        /// </summary>
        private System.Nullable<System.DateTime> createDateField;
        
        private string modifyByField;
        
        private System.Nullable<System.DateTime> modifyDateField;
        
        private System.Nullable<System.DateTime> cancelDateField;
        
        private string cancelReasonField;
        
        /// <summary>
        /// Unlike leaveAppDoc, this array wrapper is not nillable, so a null support array is left
        /// out entirely and an empty one gives an empty wrapper. Each SetLeaveAppType item is
        /// written as a support element.
        /// </summary>
        private SetLeaveAppType[] supportField;
        
        /// <remarks/>
        public int leaveAppId {
            get {
                return this.leaveAppIdField;
            }
            set {
                this.leaveAppIdField = value;
            }
        }
        
        /// <remarks/>
        public int coid {
            get {
                return this.coidField;
            }
            set {
                this.coidField = value;
            }
        }
        
        /// <remarks/>
        public string empId {
            get {
                return this.empIdField;
            }
            set {
                this.empIdField = value;
            }
        }
        
        /// <remarks/>
        public string balMethod {
            get {
                return this.balMethodField;
            }
            set {
                this.balMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public double balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        /// <remarks/>
        public string leave {
            get {
                return this.leaveField;
            }
            set {
                this.leaveField = value;
            }
        }
        
        /// <remarks/>
        public string meeting {
            get {
                return this.meetingField;
            }
            set {
                this.meetingField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string statusEmp {
            get {
                return this.statusEmpField;
            }
            set {
                this.statusEmpField = value;
            }
        }
        
        /// <remarks/>
        public string leaveReason {
            get {
                return this.leaveReasonField;
            }
            set {
                this.leaveReasonField = value;
            }
        }
        
        /// <remarks/>
        public string leaveLocation {
            get {
                return this.leaveLocationField;
            }
            set {
                this.leaveLocationField = value;
            }
        }
        
        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string cityInside {
            get {
                return this.cityInsideField;
            }
            set {
                this.cityInsideField = value;
            }
        }
        
        /// <remarks/>
        public double workingDays {
            get {
                return this.workingDaysField;
            }
            set {
                this.workingDaysField = value;
            }
        }
        
        /// <remarks/>
        public int defaultWorkFlow {
            get {
                return this.defaultWorkFlowField;
            }
            set {
                this.defaultWorkFlowField = value;
            }
        }
        
        /// <remarks/>
        public string defaultWorkFlowRemark {
            get {
                return this.defaultWorkFlowRemarkField;
            }
            set {
                this.defaultWorkFlowRemarkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("leaveAppDoc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public LeaveAppDocDetail[] leaveAppDoc {
            // Returns the stored array itself, not a copy, so changing an element through the
            // returned reference changes this object's data too.
            get {
                return this.leaveAppDocField;
            }
            set {
                this.leaveAppDocField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> verificationDate {
            get {
                return this.verificationDateField;
            }
            set {
                this.verificationDateField = value;
            }
        }
        
        /// <remarks/>
        public string verificationBy {
            get {
                return this.verificationByField;
            }
            set {
                this.verificationByField = value;
            }
        }
        
        /// <remarks/>
        public string verificationByName {
            get {
                return this.verificationByNameField;
            }
            set {
                this.verificationByNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> recommendationDate {
            get {
                return this.recommendationDateField;
            }
            set {
                this.recommendationDateField = value;
            }
        }
        
        /// <remarks/>
        public string recommendationBy {
            get {
                return this.recommendationByField;
            }
            set {
                this.recommendationByField = value;
            }
        }
        
        /// <remarks/>
        public string recommendationByName {
            get {
                return this.recommendationByNameField;
            }
            set {
                this.recommendationByNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> approvalDate {
            get {
                return this.approvalDateField;
            }
            set {
                this.approvalDateField = value;
            }
        }
        
        /// <remarks/>
        public string approvalBy {
            get {
                return this.approvalByField;
            }
            set {
                this.approvalByField = value;
            }
        }
        
        /// <remarks/>
        public string approvalByName {
            get {
                return this.approvalByNameField;
            }
            set {
                this.approvalByNameField = value;
            }
        }
        
        /// <remarks/>
        public string createBy {
            get {
                return this.createByField;
            }
            set {
                this.createByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> createDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        public string modifyBy {
            get {
                return this.modifyByField;
            }
            set {
                this.modifyByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> modifyDate {
            get {
                return this.modifyDateField;
            }
            set {
                this.modifyDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cancelDate {
            get {
                return this.cancelDateField;
            }
            set {
                this.cancelDateField = value;
            }
        }
        
        /// <remarks/>
        public string cancelReason {
            get {
                return this.cancelReasonField;
            }
            set {
                this.cancelReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("support", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SetLeaveAppType[] support {
            get {
                return this.supportField;
            }
            set {
                this.supportField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveAppReplacementDetail {
        
        /// <summary>
        /// status is the first member and so comes first in the output element order. Reordering
        /// members changes the order of the XML elements.
        /// </summary>
        private string statusField;
        
        /// <summary>
        /// id and leaveAppId are ints that default to 0 when absent. The leaveAppId name matches
        /// the one in LeaveAppDetail, but nothing in this type enforces a link between them.
        /// </summary>
        private int idField;
        
        private int leaveAppIdField;
        
        /// <summary>
        /// empId is a string, so leading zeros and letters are kept exactly as sent.
        /// </summary>
        private string empIdField;
        
        /// <summary>
        /// The spelling reolacement is part of the element name, so an incoming element spelled
        /// differently would not fill this property and would leave it null.
        /// </summary>
        private System.Nullable<System.DateTime> reolacementStartDateField;
        
        /// <summary>
        /// The start time is a separate string from the start date, so no time format is enforced,
        /// and combining the two into one moment is left to the caller.
        /// </summary>
        private string reolacementStartTimeField;
        
        /// <summary>
        /// reolacementEndDate and reolacementEndTime mirror the start pair. Nothing here checks
        /// that the end comes after the start.
        /// </summary>
        private System.Nullable<System.DateTime> reolacementEndDateField;
        
        private string reolacementEndTimeField;
        
        /// <summary>
        /// dateMC_OFF_booked_Day is a nullable, nillable date used as it stands; a null value is
        /// sent as xsi:nil.
        /// </summary>
        private System.Nullable<System.DateTime> dateMC_OFF_booked_DayField;
        
        /// <summary>
        /// day is a double and can hold fractions such as 0.5. It is not computed from the dates
        /// here.
        /// </summary>
        private double dayField;
        
        /// <summary>
        /// createBy, modifyBy and cancelReason are plain strings; null values are left out of the
        /// output.
        /// </summary>
        private string createByField;
        
        /// <summary>
        /// createDate, modifyDate and cancelDate are independent nullable dates with no ordering
        /// check.
        /// </summary>
        private System.Nullable<System.DateTime> createDateField;
        
        private string modifyByField;
        
        private System.Nullable<System.DateTime> modifyDateField;
        
        private System.Nullable<System.DateTime> cancelDateField;
        
        private string cancelReasonField;
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int leaveAppId {
            get {
                return this.leaveAppIdField;
            }
            set {
                this.leaveAppIdField = value;
            }
        }
        
        /// <remarks/>
        public string empId {
            get {
                return this.empIdField;
            }
            set {
                this.empIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> reolacementStartDate {
            get {
                return this.reolacementStartDateField;
            }
            set {
                this.reolacementStartDateField = value;
            }
        }
        
        /// <remarks/>
        public string reolacementStartTime {
            get {
                return this.reolacementStartTimeField;
            }
            set {
                this.reolacementStartTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> reolacementEndDate {
            get {
                return this.reolacementEndDateField;
            }
            set {
                this.reolacementEndDateField = value;
            }
        }
        
        /// <remarks/>
        public string reolacementEndTime {
            get {
                return this.reolacementEndTimeField;
            }
            set {
                this.reolacementEndTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dateMC_OFF_booked_Day {
            get {
                return this.dateMC_OFF_booked_DayField;
            }
            set {
                this.dateMC_OFF_booked_DayField = value;
            }
        }
        
        /// <remarks/>
        public double day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
        
        /// <remarks/>
        public string createBy {
            get {
                return this.createByField;
            }
            set {
                this.createByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> createDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        public string modifyBy {
            get {
                return this.modifyByField;
            }
            set {
                this.modifyByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> modifyDate {
            get {
                return this.modifyDateField;
            }
            set {
                this.modifyDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cancelDate {
            get {
                return this.cancelDateField;
            }
            set {
                this.cancelDateField = value;
            }
        }
        
        /// <remarks/>
        public string cancelReason {
            get {
                return this.cancelReasonField;
            }
            set {
                this.cancelReasonField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveAppDefaultVerDetail {
        
        /// <summary>
        /// NCData is an int that falls back to 0 when absent; its upper-case element name differs
        /// from the ncData used by LeaveStatusDetail and LeaveSuppDocDetail.
        /// </summary>
        private int nCDataField;
        
        /// <summary>
        /// workFlow and status are free-text strings with no fixed set of values here.
        /// </summary>
        private string workFlowField;
        
        private string statusField;
        
        /// <summary>
        /// submissionDate is nullable and nillable, so a step not yet submitted can carry an
        /// explicit nil.
        /// </summary>
        private System.Nullable<System.DateTime> submissionDateField;
        
        /// <summary>
        /// submissionAction, submissionName and submissionRemarks are stored independently, and any
        /// of them may be null.
        /// </summary>
        private string submissionActionField;
        
        private string submissionNameField;
        
        private string submissionRemarksField;
        
        /// <summary>
        /// A plain DateTime, unlike the nullable submissionDate. It is always present on the
        /// object, and an incoming message without it leaves DateTime.MinValue.
        /// </summary>
        private System.DateTime modifyDateField;
        
        /// <remarks/>
        public int NCData {
            get {
                return this.nCDataField;
            }
            set {
                this.nCDataField = value;
            }
        }
        
        /// <remarks/>
        public string workFlow {
            get {
                return this.workFlowField;
            }
            set {
                this.workFlowField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> submissionDate {
            get {
                return this.submissionDateField;
            }
            set {
                this.submissionDateField = value;
            }
        }
        
        /// <remarks/>
        public string submissionAction {
            get {
                return this.submissionActionField;
            }
            set {
                this.submissionActionField = value;
            }
        }
        
        /// <remarks/>
        public string submissionName {
            get {
                return this.submissionNameField;
            }
            set {
                this.submissionNameField = value;
            }
        }
        
        /// <remarks/>
        public string submissionRemarks {
            get {
                return this.submissionRemarksField;
            }
            set {
                this.submissionRemarksField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime modifyDate {
            get {
                return this.modifyDateField;
            }
            set {
                this.modifyDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveAppDefaultAprDetail {
        
        /// <summary>
        /// Has the same members and element names as LeaveAppDefaultVerDetail but is a separate
        /// type, so instances of one cannot be assigned to the other without copying field by
        /// field.
        /// </summary>
        private int nCDataField;
        
        private string workFlowField;
        
        private string statusField;
        
        /// <summary>
        /// submissionDate is nullable and nillable, as in LeaveAppDefaultVerDetail.
        /// </summary>
        private System.Nullable<System.DateTime> submissionDateField;
        
        private string submissionActionField;
        
        private string submissionNameField;
        
        private string submissionRemarksField;
        
        /// <summary>
        /// A plain DateTime again: an incoming message without it leaves DateTime.MinValue, which
        /// callers should treat as "not set" rather than as a real time.
        /// </summary>
        private System.DateTime modifyDateField;
        
        /// <remarks/>
        public int NCData {
            get {
                return this.nCDataField;
            }
            set {
                this.nCDataField = value;
            }
        }
        
        /// <remarks/>
        public string workFlow {
            get {
                return this.workFlowField;
            }
            set {
                this.workFlowField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> submissionDate {
            get {
                return this.submissionDateField;
            }
            set {
                this.submissionDateField = value;
            }
        }
        
        /// <remarks/>
        public string submissionAction {
            get {
                return this.submissionActionField;
            }
            set {
                this.submissionActionField = value;
            }
        }
        
        /// <remarks/>
        public string submissionName {
            get {
                return this.submissionNameField;
            }
            set {
                this.submissionNameField = value;
            }
        }
        
        /// <remarks/>
        public string submissionRemarks {
            get {
                return this.submissionRemarksField;
            }
            set {
                this.submissionRemarksField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime modifyDate {
            get {
                return this.modifyDateField;
            }
            set {
                this.modifyDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveAppWorkDaysDetail {
        
        /// <summary>
        /// dateOfWeek has an upper-case O while dateofDay has a lower-case o. XML names are
        /// case-sensitive, so these exact spellings must match the incoming elements or the values
        /// stay null.
        /// </summary>
        private string dateOfWeekField;
        
        /// <summary>
        /// dateofDay is a string rather than a DateTime, so no date format is parsed or checked on
        /// input.
        /// </summary>
        private string dateofDayField;
        
        /// <remarks/>
        public string dateOfWeek {
            get {
                return this.dateOfWeekField;
            }
            set {
                this.dateOfWeekField = value;
            }
        }
        
        /// <remarks/>
        public string dateofDay {
            get {
                return this.dateofDayField;
            }
            set {
                this.dateofDayField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveWorkflowDetail {
        
        /// <summary>
        /// coid and NCData are ints that fall back to 0 when absent.
        /// </summary>
        private int coidField;
        
        private int nCDataField;
        
        /// <summary>
        /// leaveType, workFlow, action and role are free-text strings; this class does not restrict
        /// them to known values.
        /// </summary>
        private string leaveTypeField;
        
        private string workFlowField;
        
        private string actionField;
        
        private string roleField;
        
        /// <summary>
        /// min is a decimal, unlike the double balance and workingDays members elsewhere, so a
        /// value such as 1.25 keeps its exact digits. C# has no implicit conversion between decimal
        /// and double, so comparing min with those members needs an explicit cast.
        /// </summary>
        private decimal minField;
        
        /// <remarks/>
        public int coid {
            get {
                return this.coidField;
            }
            set {
                this.coidField = value;
            }
        }
        
        /// <remarks/>
        public int NCData {
            get {
                return this.nCDataField;
            }
            set {
                this.nCDataField = value;
            }
        }
        
        /// <remarks/>
        public string leaveType {
            get {
                return this.leaveTypeField;
            }
            set {
                this.leaveTypeField = value;
            }
        }
        
        /// <remarks/>
        public string workFlow {
            get {
                return this.workFlowField;
            }
            set {
                this.workFlowField = value;
            }
        }
        
        /// <remarks/>
        public string action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        public string role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        public decimal min {
            get {
                return this.minField;
            }
            set {
                this.minField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GlobalCityDetail {
        
        /// <summary>
        /// NCData and stateId are ints that fall back to 0 when absent.
        /// </summary>
        private int nCDataField;
        
        /// <summary>
        /// stateId is an int, while GlobalStateDetail exposes a string stateCD and an int NCData.
        /// This type does not say which of them stateId matches.
        /// </summary>
        private int stateIdField;
        
        /// <summary>
        /// cityCD, cityENN, cityNAC and cityMAL are four independent strings; any of them may be
        /// null, and nothing keeps them consistent with one another.
        /// </summary>
        private string cityCDField;
        
        private string cityENNField;
        
        private string cityNACField;
        
        private string cityMALField;
        
        /// <remarks/>
        public int NCData {
            get {
                return this.nCDataField;
            }
            set {
                this.nCDataField = value;
            }
        }
        
        /// <remarks/>
        public int stateId {
            get {
                return this.stateIdField;
            }
            set {
                this.stateIdField = value;
            }
        }
        
        /// <remarks/>
        public string cityCD {
            get {
                return this.cityCDField;
            }
            set {
                this.cityCDField = value;
            }
        }
        
        /// <remarks/>
        public string cityENN {
            get {
                return this.cityENNField;
            }
            set {
                this.cityENNField = value;
            }
        }
        
        /// <remarks/>
        public string cityNAC {
            get {
                return this.cityNACField;
            }
            set {
                this.cityNACField = value;
            }
        }
        
        /// <remarks/>
        public string cityMAL {
            get {
                return this.cityMALField;
            }
            set {
                this.cityMALField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GlobalStateDetail {
        
        /// <summary>
        /// NCData is an int that falls back to 0 when absent.
        /// </summary>
        private int nCDataField;
        
        /// <summary>
        /// stateCD, stateENN, stateNAC and stateMAL are independent strings, and each can be null
        /// without affecting the others.
        /// </summary>
        private string stateCDField;
        
        private string stateENNField;
        
        private string stateNACField;
        
        private string stateMALField;
        
        /// <remarks/>
        public int NCData {
            get {
                return this.nCDataField;
            }
            set {
                this.nCDataField = value;
            }
        }
        
        /// <remarks/>
        public string stateCD {
            get {
                return this.stateCDField;
            }
            set {
                this.stateCDField = value;
            }
        }
        
        /// <remarks/>
        public string stateENN {
            get {
                return this.stateENNField;
            }
            set {
                this.stateENNField = value;
            }
        }
        
        /// <remarks/>
        public string stateNAC {
            get {
                return this.stateNACField;
            }
            set {
                this.stateNACField = value;
            }
        }
        
        /// <remarks/>
        public string stateMAL {
            get {
                return this.stateMALField;
            }
            set {
                this.stateMALField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveStatusDetail {
        
        /// <summary>
        /// The element name ncData is lower-case, unlike NCData in other types. Because XML
        /// matching is case-sensitive, an incoming NCData element would not fill this property,
        /// which would stay 0.
        /// </summary>
        private int ncDataField;
        
        /// <summary>
        /// status is the lookup key string, kept as given with no trimming or case folding.
        /// </summary>
        private string statusField;
        
        /// <summary>
        /// description and descriptionMAL are independent texts, and either can be null.
        /// </summary>
        private string descriptionField;
        
        private string descriptionMALField;
        
        /// <remarks/>
        public int ncData {
            get {
                return this.ncDataField;
            }
            set {
                this.ncDataField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string descriptionMAL {
            get {
                return this.descriptionMALField;
            }
            set {
                this.descriptionMALField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LeaveSuppDocDetail {
        
        /// <summary>
        /// ncData again uses lower-case spelling, and coid is an int; both fall back to 0 when
        /// absent.
        /// </summary>
        private int ncDataField;
        
        private int coidField;
        
        /// <summary>
        /// empId and docNo are plain strings; null values are left out of the output.
        /// </summary>
        private string empIdField;
        
        private string docNoField;
        
        /// <summary>
        /// docDate is nullable and nillable, so an undated document is sent as an explicit nil.
        /// </summary>
        private System.Nullable<System.DateTime> docDateField;
        
        /// <summary>
        /// remark, docName and docType are free text. docType is not checked against the runtime
        /// type of attachPhoto.
        /// </summary>
        private string remarkField;
        
        private string docNameField;
        
        private string docTypeField;
        
        /// <summary>
        /// Typed as object and nillable: null is written as xsi:nil, and a non-null value carries
        /// an xsi:type for its runtime type. A value of a type XmlSerializer was not told about
        /// makes serialization throw, and on input the value should be type-checked before casting.
        /// </summary>
        private object attachPhotoField;
        
        /// <summary>
        /// createDate is nullable and nillable, with no ordering check against the other dates.
        /// </summary>
        private System.Nullable<System.DateTime> createDateField;
        
        /// <summary>
        /// LeaveFrom_Date and LeaveTo_Date start with capitals, unlike most members here, and their
        /// element names keep that exact spelling. Nothing checks that the from date comes first.
        /// </summary>
        private System.Nullable<System.DateTime> leaveFrom_DateField;
        
        private System.Nullable<System.DateTime> leaveTo_DateField;
        
        /// <summary>
        /// Day_Of is a double that falls back to 0 when absent and is not computed from the two
        /// leave dates here.
        /// </summary>
        private double day_OfField;
        
        /// <summary>
        /// ApplicationCharacter is free text with a capitalised element name.
        /// </summary>
        private string applicationCharacterField;
        
        /// <summary>
        /// recommendationStatus is free text and is not tied to the LeaveStatusDetail lookup by
        /// this class.
        /// </summary>
        private string recommendationStatusField;
        
        /// <remarks/>
        public int ncData {
            get {
                return this.ncDataField;
            }
            set {
                this.ncDataField = value;
            }
        }
        
        /// <remarks/>
        public int coid {
            get {
                return this.coidField;
            }
            set {
                this.coidField = value;
            }
        }
        
        /// <remarks/>
        public string empId {
            get {
                return this.empIdField;
            }
            set {
                this.empIdField = value;
            }
        }
        
        /// <remarks/>
        public string docNo {
            get {
                return this.docNoField;
            }
            set {
                this.docNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> docDate {
            get {
                return this.docDateField;
            }
            set {
                this.docDateField = value;
            }
        }
        
        /// <remarks/>
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string docName {
            get {
                return this.docNameField;
            }
            set {
                this.docNameField = value;
            }
        }
        
        /// <remarks/>
        public string docType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object attachPhoto {
            get {
                return this.attachPhotoField;
            }
            set {
                this.attachPhotoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> createDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LeaveFrom_Date {
            get {
                return this.leaveFrom_DateField;
            }
            set {
                this.leaveFrom_DateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LeaveTo_Date {
            get {
                return this.leaveTo_DateField;
            }
            set {
                this.leaveTo_DateField = value;
            }
        }
        
        /// <remarks/>
        public double Day_Of {
            get {
                return this.day_OfField;
            }
            set {
                this.day_OfField = value;
            }
        }
        
        /// <remarks/>
        public string ApplicationCharacter {
            get {
                return this.applicationCharacterField;
            }
            set {
                this.applicationCharacterField = value;
            }
        }
        
        /// <remarks/>
        public string recommendationStatus {
            get {
                return this.recommendationStatusField;
            }
            set {
                this.recommendationStatusField = value;
            }
        }
    }
}
