/*
 * Maps one patient row to an Entity Framework entity of the HIModel model, carrying names,
 * Medicare and veteran details, IHI fields, dates and a SafetyNet flag. Every mapped property
 * setter calls ReportPropertyChanging before storing into its private field and
 * ReportPropertyChanged after, which is how the entity's change tracker learns of edits; only
 * PatientId skips this when the value is unchanged. Four read-only string properties format stored
 * fields for display and carry no mapping attributes, so they are not stored. HIBackups reaches
 * related HIBackup entities through the relationship manager rather than a field.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// DataContract with IsReference = true keeps object identity when serialized, so a patient
    /// reached twice through related entities is written once and referenced afterwards; the
    /// EdmEntityType name ties this class to the P2kPatient entity type, whose key is PatientId.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "HIModel", Name = "P2kPatient")]
    [DataContract(IsReference = true)]
    public class P2kPatient : EntityObject
    {
        /// <summary>
        /// Each backing field is written only inside its property's setter, so changes made through
        /// the properties are tracked while a direct field write would not be; value types are
        /// nullable exactly where the mapping says IsNullable = true.
        /// </summary>
        private int _PatientId;
        private string _Surname;
        private string _First_Name;
        private string _Title;
        private string _Initials;
        private string _Sex;
        private string _MedicareNum;
        private short? _Medicare_Issue;
        private DateTime? _Birth_Date;
        private string _VeteranNum;
        private string _VeteranCardColour;
        private string _IHINumber;
        private string _IHINumberStatus;
        private string _IHIRecordStatus;
        private DateTime? _AssignedDate;
        private DateTime? _UnresolvedDate;
        private bool _SafetyNet;
        private DateTime? _DateDeceased;
        private short? _Medicare_Order;

        public string MedicareFull
        {
            get
            {
                // Concatenates with no separator, so a number of "12345" with issue 3 gives
                // "123453"; a null issue adds nothing and gives "12345", while a null or empty
                // number returns empty even when an issue is set.
                if (!string.IsNullOrEmpty(MedicareNum))
                    return MedicareNum + Medicare_Issue;

                return string.Empty;
            }
        }

        public string strDateOfBirth
        {
            get
            {
                // The slash in the format is the current culture's date separator, not a literal,
                // and day comes first: the 5th of the 3rd month gives "05/03/" then the four-digit
                // year; a null date gives an empty string.
                if (Birth_Date!=null)
                    return ((DateTime)Birth_Date).ToString("dd/MM/yyyy");

                return string.Empty;
            }
        }

        public string strDateOfDeadth
        {
            get
            {
                // Formatted the same way as the birth date string; a null DateDeceased gives an
                // empty string.
                if (DateDeceased != null)
                    return ((DateTime)DateDeceased).ToString("dd/MM/yyyy");

                return string.Empty;
            }
        }

        /// <summary>
        /// The date is day-first, like the birth and death strings, with a 24-hour clock.
        /// </summary>
        public string strAssignedDate
        {
            get
            {
                if (AssignedDate != null)
                    return ((DateTime)AssignedDate).ToString("dd/MM/yyyy HH:mm:ss");

                return string.Empty;
            }
        }

        /// <summary>
        /// Sets only the two mapped properties that cannot be null; every other property keeps its
        /// default of null, and a patientId of 0 raises no notifications for the key because it
        /// equals the field's initial value.
        /// </summary>
        public static P2kPatient CreateP2kPatient(int patientId, bool safetyNet)
        {
            P2kPatient patient = new P2kPatient();
            patient.PatientId = patientId;
            patient.SafetyNet = safetyNet;
            return patient;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int PatientId
        {
            get { return _PatientId; }
            set
            {
                // Only this setter compares before notifying; the others below report a change
                // even when the new value equals the old one.
                if (_PatientId != value)
                {
                    // Changing is raised before the field is written so the tracker can still read
                    // the original value, and Changed after it so it sees the new one.
                    ReportPropertyChanging("PatientId");
                    _PatientId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PatientId");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Surname
        {
            get { return _Surname; }
            set
            {
                ReportPropertyChanging("Surname");
                // The true argument allows null, matching IsNullable = true; every string property
                // here passes true in the same way.
                _Surname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Surname");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string First_Name
        {
            get { return _First_Name; }
            set
            {
                ReportPropertyChanging("First_Name");
                _First_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("First_Name");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Title
        {
            get { return _Title; }
            set
            {
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Initials
        {
            get { return _Initials; }
            set
            {
                ReportPropertyChanging("Initials");
                _Initials = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Initials");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Sex
        {
            get { return _Sex; }
            set
            {
                ReportPropertyChanging("Sex");
                _Sex = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sex");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MedicareNum
        {
            get { return _MedicareNum; }
            set
            {
                ReportPropertyChanging("MedicareNum");
                _MedicareNum = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MedicareNum");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public short? Medicare_Issue
        {
            get { return _Medicare_Issue; }
            set
            {
                ReportPropertyChanging("Medicare_Issue");
                _Medicare_Issue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Medicare_Issue");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? Birth_Date
        {
            get { return _Birth_Date; }
            set
            {
                ReportPropertyChanging("Birth_Date");
                _Birth_Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Birth_Date");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string VeteranNum
        {
            get { return _VeteranNum; }
            set
            {
                ReportPropertyChanging("VeteranNum");
                _VeteranNum = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VeteranNum");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string VeteranCardColour
        {
            get { return _VeteranCardColour; }
            set
            {
                ReportPropertyChanging("VeteranCardColour");
                _VeteranCardColour = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VeteranCardColour");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IHINumber
        {
            get { return _IHINumber; }
            set
            {
                ReportPropertyChanging("IHINumber");
                _IHINumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IHINumber");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IHINumberStatus
        {
            get { return _IHINumberStatus; }
            set
            {
                ReportPropertyChanging("IHINumberStatus");
                _IHINumberStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IHINumberStatus");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IHIRecordStatus
        {
            get { return _IHIRecordStatus; }
            set
            {
                ReportPropertyChanging("IHIRecordStatus");
                _IHIRecordStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IHIRecordStatus");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? AssignedDate
        {
            get { return _AssignedDate; }
            set
            {
                ReportPropertyChanging("AssignedDate");
                _AssignedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AssignedDate");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? UnresolvedDate
        {
            get { return _UnresolvedDate; }
            set
            {
                ReportPropertyChanging("UnresolvedDate");
                _UnresolvedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnresolvedDate");
            }
        }

        /// <summary>
        /// SafetyNet is mapped as not nullable, so its bool field always holds a value and is false
        /// until set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool SafetyNet
        {
            get { return _SafetyNet; }
            set
            {
                ReportPropertyChanging("SafetyNet");
                _SafetyNet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SafetyNet");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? DateDeceased
        {
            get { return _DateDeceased; }
            set
            {
                ReportPropertyChanging("DateDeceased");
                _DateDeceased = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateDeceased");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public short? Medicare_Order
        {
            get { return _Medicare_Order; }
            set
            {
                ReportPropertyChanging("Medicare_Order");
                _Medicare_Order = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Medicare_Order");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related backups out of XML and SOAP output, while
        /// DataMember keeps them in data contract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("HIModel", "P2kPatientHIBackup", "HIBackup")]
        public EntityCollection<HIBackup> HIBackups
        {
            get
            {
                // Returns the collection the relationship manager keeps for the P2kPatientHIBackup
                // association, at the HIBackup end; these names must match the
                // EdmRelationshipNavigationProperty attribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HIBackup>("HIModel.P2kPatientHIBackup", "HIBackup");
            }
            set
            {
                // A null assignment is ignored and leaves the relationship manager's collection as
                // it was; a non-null one is handed to InitializeRelatedCollection, which is how a
                // deserialized collection gets attached.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HIBackup>("HIModel.P2kPatientHIBackup", "HIBackup", value);
                }
            }
        }
    }
}
