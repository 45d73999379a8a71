/*
 * Maps one row of the HIModel HIBackup entity set onto an Entity Framework EntityObject. The row
 * holds a saved copy of an IHI number, its statuses and the identity details it came with, plus
 * audit columns for who created, updated and deleted it and when. Every setter wraps its field
 * write in ReportPropertyChanging/ReportPropertyChanged, so the ObjectContext change tracker
 * records the edit and writes it back on save. The constructor stamps each new object with the
 * local time and the user name held in HICommon's shared static state. One navigation reference
 * links the backup to a P2kPatient through the P2kPatientHIBackup association.
 */
namespace Cynozo.HI.Adapter
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <summary>
    /// IsReference=true makes DataContract serialization keep object identity, so a backup and a
    /// related P2kPatient that points back to it are each written once instead of looping. The Edm
    /// attribute binds this class to the HIBackup type of the HIModel conceptual model by name, so
    /// renaming either side breaks the mapping.
    /// </summary>
    [global::System.Serializable, DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="HIModel", Name="HIBackup")]
    public class HIBackup : EntityObject
    {
        /// <summary>
        /// Entity Framework also calls this constructor when it materializes query rows, then
        /// overwrites CreatedDate and UserName with the stored column values. The defaults set here
        /// therefore last only on objects created in code.
        /// </summary>
        public HIBackup()
        {
            // Local time, not UTC, taken when the object is built rather than when it is saved, so
            // an object built and saved later keeps the earlier time.
            this.CreatedDate = DateTime.Now;
            // Copied once from the static HICommon.UserName. If that has not been assigned yet,
            // the value is null, which the nullable column accepts; later changes to
            // HICommon.UserName do not reach objects already built.
            this.UserName = HICommon.UserName;
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new HIBackup object.
        /// </summary>
        /// <param name="iHIGUID">Initial value of the IHIGUID property.</param>
        public static HIBackup CreateHIBackup(global::System.Guid iHIGUID)
        {
            // The object initializer runs after the constructor, so the returned object carries
            // the given key plus the constructor's CreatedDate and UserName; every other column
            // stays null.
            return new HIBackup() {IHIGUID = iHIGUID};
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// Backing field for the entity key, the only property the model marks as key and as
        /// non-nullable.
        /// </summary>
        private global::System.Guid _IHIGUID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IHIGUID
        {
            get
            {
                return _IHIGUID;
            }
            set
            {
                // This equality guard appears only on the key setter: assigning the same Guid
                // again raises no change events, so a no-op key assignment does not mark the
                // entity modified.
                if (_IHIGUID != value)
                {
                    // Changing must come before the field write and Changed after it, because the
                    // tracker takes the original value between the two calls; dropping either call
                    // leaves the edit untracked and unsaved.
                    ReportPropertyChanging("IHIGUID");
                    _IHIGUID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IHIGUID");
                }
            }
        }
        private Nullable<global::System.Guid> _ContactGUID;
        /// <summary>
        /// 对应Patient或者StaffMember中的GUID，用来唯一确定病人或医生
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ContactGUID
        {
            get
            {
                return _ContactGUID;
            }
            set
            {
                // Unlike the key, this setter and all the ones after it report a change on every
                // assignment, even when the value is the same, so writing an unchanged value still
                // flags the property as modified for the next save.
                ReportPropertyChanging("ContactGUID");
                _ContactGUID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactGUID");
            }
        }
        /// <summary>
        /// Nullable; null stores NULL, and nothing in this class checks it against ContactGUID,
        /// DoctorID or the P2kPatient reference.
        /// </summary>
        private Nullable<int> _PatientID;
        /// <summary>
        /// 对应P2k病人编号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> PatientID
        {
            get
            {
                return _PatientID;
            }
            set
            {
                ReportPropertyChanging("PatientID");
                _PatientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PatientID");
            }
        }
        private Nullable<int> _DoctorID;
        /// <summary>
        /// 对应P2k医生编号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DoctorID
        {
            get
            {
                return _DoctorID;
            }
            set
            {
                ReportPropertyChanging("DoctorID");
                _DoctorID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoctorID");
            }
        }
        private string _IHINumber;
        /// <summary>
        /// IHI Number
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IHINumber
        {
            get
            {
                return _IHINumber;
            }
            set
            {
                ReportPropertyChanging("IHINumber");
                // The true argument tells SetValidValue the column is nullable, so null is stored
                // as is; with false, a null would throw a constraint exception instead.
                _IHINumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IHINumber");
            }
        }
        private string _IHINumberStatus;
        /// <summary>
        /// IHI Number Status
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IHINumberStatus
        {
            get
            {
                return _IHINumberStatus;
            }
            set
            {
                // No check is made on the text: any string, including one outside the status words
                // defined in HICommon, is accepted and saved.
                ReportPropertyChanging("IHINumberStatus");
                _IHINumberStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IHINumberStatus");
            }
        }
        private string _IHIRecordStatus;
        /// <summary>
        /// IHI Record Status
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IHIRecordStatus
        {
            get
            {
                return _IHIRecordStatus;
            }
            set
            {
                ReportPropertyChanging("IHIRecordStatus");
                _IHIRecordStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IHIRecordStatus");
            }
        }
        /// <summary>
        /// A nullable DateTime, unlike Dob, which is kept as text.
        /// </summary>
        private Nullable<global::System.DateTime> _AssignedDate;
        /// <summary>
        /// IHI Assigned Date
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AssignedDate
        {
            get
            {
                return _AssignedDate;
            }
            set
            {
                ReportPropertyChanging("AssignedDate");
                _AssignedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AssignedDate");
            }
        }
        private string _Notes;
        /// <summary>
        /// IHI 相关说明
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
            }
        }
        /// <summary>
        /// The constructor fills none of the three user GUID columns; callers set them.
        /// </summary>
        private Nullable<global::System.Guid> _CreatedGUID;
        /// <summary>
        /// 添加记录的用户ID
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CreatedGUID
        {
            get
            {
                return _CreatedGUID;
            }
            set
            {
                ReportPropertyChanging("CreatedGUID");
                _CreatedGUID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedGUID");
            }
        }
        private Nullable<global::System.Guid> _UpdatedGUID;
        /// <summary>
        /// 最后更新记录的用户ID
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UpdatedGUID
        {
            get
            {
                return _UpdatedGUID;
            }
            set
            {
                ReportPropertyChanging("UpdatedGUID");
                _UpdatedGUID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedGUID");
            }
        }
        /// <summary>
        /// Setting DeletedGUID or DeletedDate only changes column values; it does not remove the
        /// object from the context.
        /// </summary>
        private Nullable<global::System.Guid> _DeletedGUID;
        /// <summary>
        /// 从数据库中删除记录的用户ID
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> DeletedGUID
        {
            get
            {
                return _DeletedGUID;
            }
            set
            {
                ReportPropertyChanging("DeletedGUID");
                _DeletedGUID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeletedGUID");
            }
        }
        /// <summary>
        /// Pre-filled by the constructor, but the setter still lets callers overwrite it or set it
        /// to null.
        /// </summary>
        private Nullable<global::System.DateTime> _CreatedDate;
        /// <summary>
        /// 添加记录的时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        private Nullable<global::System.DateTime> _UpdatedDate;
        /// <summary>
        /// 最后更新记录的时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UpdatedDate
        {
            get
            {
                return _UpdatedDate;
            }
            set
            {
                ReportPropertyChanging("UpdatedDate");
                _UpdatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedDate");
            }
        }
        private Nullable<global::System.DateTime> _DeletedDate;
        /// <summary>
        /// 从数据库中删除记录的时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletedDate
        {
            get
            {
                return _DeletedDate;
            }
            set
            {
                ReportPropertyChanging("DeletedDate");
                _DeletedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeletedDate");
            }
        }
        private string _UserName;
        /// <summary>
        /// 操作用户名
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                // Pre-filled from HICommon.UserName by the constructor; like the other string
                // columns it accepts null.
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
        private string _FamilyName;
        /// <summary>
        /// 病人家庭名
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FamilyName
        {
            get
            {
                return _FamilyName;
            }
            set
            {
                ReportPropertyChanging("FamilyName");
                _FamilyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FamilyName");
            }
        }
        private string _GivenName;
        /// <summary>
        /// 病人名
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string GivenName
        {
            get
            {
                return _GivenName;
            }
            set
            {
                ReportPropertyChanging("GivenName");
                _GivenName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GivenName");
            }
        }
        /// <summary>
        /// Date of birth is kept as a string rather than DateTime, so no parsing or format check
        /// happens on assignment and its layout is whatever the caller supplies.
        /// </summary>
        private string _Dob;
        /// <summary>
        /// 病人生日
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Dob
        {
            get
            {
                return _Dob;
            }
            set
            {
                ReportPropertyChanging("Dob");
                _Dob = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dob");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("HIModel", "P2kPatientHIBackup", "P2kPatient")]
        public P2kPatient P2kPatient
        {
            get
            {
                // Looks the reference up through the relationship manager on each access by
                // association name and target role, so both strings must match the model exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<P2kPatient>("HIModel.P2kPatientHIBackup", "P2kPatient").Value;
            }
            // Assigning replaces the related patient on the same reference; assigning null clears
            // the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<P2kPatient>("HIModel.P2kPatientHIBackup", "P2kPatient").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<P2kPatient> P2kPatientReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can call Load on it or read its
                // EntityKey without going through the patient object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<P2kPatient>("HIModel.P2kPatientHIBackup", "P2kPatient");
            }
            set
            {
                // A null value is ignored rather than clearing anything. A non-null one is
                // attached with InitializeRelatedReference, which wires a deserialized reference
                // back to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<P2kPatient>("HIModel.P2kPatientHIBackup", "P2kPatient", value);
                }
            }
        }

        #endregion
    }
}
