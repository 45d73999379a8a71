/*
 * Defines the Address entity of the HIModel Entity Framework model: an integer key, a set of
 * nullable string fields, a nullable birth date, and two collections of THIAddrOrg rows. Each
 * scalar setter runs the same sequence: a partial hook, a change notice to the EntityObject base,
 * the store through StructuralObject.SetValidValue, a second notice and a second hook. This lets
 * the object context see the old value before the new one. Neither collection has a backing field.
 * Both are read and initialised through the relationship manager under the associations
 * AddressTHIAddrOrg and AddressTHIAddrByOrg, whose other ends are the Address and AddressByOrg
 * references on THIAddrOrg.
 */
namespace Cynozo.HI.Adapter
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="HIModel", Name="Address")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Address : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Address object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Address CreateAddress(global::System.Int32 id)
        {
            // Only the key is set, since it is the one scalar the model marks non-nullable; every
            // other field starts as null and both collections start empty. A new object's _ID is
            // already 0, so CreateAddress(0) fails the setter's inequality test and sends no
            // change notices at all.
            Address address = new Address();
            address.ID = id;
            return address;
        }
        /// <summary>
        /// EntityKeyProperty=true makes ID the identity the context uses to tell Address objects
        /// apart. IsNullable=false matches the plain Int32 type, which cannot hold null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares first. ID = 5 on an Address whose ID is already 5
                // returns without running any hook or notice, whereas setting Surname to its
                // current text still runs the full sequence.
                if (_ID != value)
                {
                    // Runs while _ID still holds the old value. A partial method returns nothing,
                    // so a hook here can observe or throw but cannot replace the incoming value; a
                    // throw stops the set before any notice is sent.
                    OnIDChanging(value);
                    // Must precede the assignment so the change tracker can capture the original
                    // value. The literal has to match the model property name exactly.
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Sent after the field holds the new value, so tracking and any
                    // PropertyChanged listeners read the updated ID.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Read directly by the getter; writing this field anywhere else would change the value
        /// without change tracking hearing of it.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// If no other part of the partial class implements these hooks, the language drops the
        /// calls and they cost nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// IsNullable=true here matches the true passed to SetValidValue below, so null and empty
        /// strings are both stored as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Surname
        {
            get
            {
                return _Surname;
            }
            set
            {
                // There is no equality guard, so assigning the current value still calls both
                // hooks and sends both notices.
                OnSurnameChanging(value);
                ReportPropertyChanging("Surname");
                // The second argument true lets null through; Clinic.Parameter passes false
                // instead, which rejects null.
                _Surname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Surname");
                OnSurnameChanged();
            }
        }
        private global::System.String _Surname;
        partial void OnSurnameChanging(global::System.String value);
        partial void OnSurnameChanged();
    
        /// <summary>
        /// The underscore is part of the model property name, so the literals passed to
        /// ReportPropertyChanging and ReportPropertyChanged must keep it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String First_Name
        {
            get
            {
                return _First_Name;
            }
            set
            {
                OnFirst_NameChanging(value);
                ReportPropertyChanging("First_Name");
                _First_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("First_Name");
                OnFirst_NameChanged();
            }
        }
        private global::System.String _First_Name;
        partial void OnFirst_NameChanging(global::System.String value);
        partial void OnFirst_NameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Initials
        {
            get
            {
                return _Initials;
            }
            set
            {
                OnInitialsChanging(value);
                ReportPropertyChanging("Initials");
                _Initials = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Initials");
                OnInitialsChanged();
            }
        }
        private global::System.String _Initials;
        partial void OnInitialsChanging(global::System.String value);
        partial void OnInitialsChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Sex
        {
            get
            {
                return _Sex;
            }
            set
            {
                OnSexChanging(value);
                ReportPropertyChanging("Sex");
                _Sex = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sex");
                OnSexChanged();
            }
        }
        private global::System.String _Sex;
        partial void OnSexChanging(global::System.String value);
        partial void OnSexChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Telephone
        {
            get
            {
                return _Telephone;
            }
            set
            {
                OnTelephoneChanging(value);
                ReportPropertyChanging("Telephone");
                _Telephone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephone");
                OnTelephoneChanged();
            }
        }
        private global::System.String _Telephone;
        partial void OnTelephoneChanging(global::System.String value);
        partial void OnTelephoneChanged();
    
        /// <summary>
        /// Nullable DateTime, where null means no date stored. The non-string SetValidValue
        /// overload used below takes no nullability flag.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Birth_Date
        {
            get
            {
                return _Birth_Date;
            }
            set
            {
                OnBirth_DateChanging(value);
                ReportPropertyChanging("Birth_Date");
                // Notices bracket the store in the same order as the string setters, so a date
                // change is tracked just like a text change.
                _Birth_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Birth_Date");
                OnBirth_DateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Birth_Date;
        partial void OnBirth_DateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnBirth_DateChanged();
    
        /// <summary>
        /// Like every other string field here, this one accepts null and has no length or format
        /// check in this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Address_Line_1
        {
            get
            {
                return _Address_Line_1;
            }
            set
            {
                OnAddress_Line_1Changing(value);
                ReportPropertyChanging("Address_Line_1");
                _Address_Line_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address_Line_1");
                OnAddress_Line_1Changed();
            }
        }
        private global::System.String _Address_Line_1;
        partial void OnAddress_Line_1Changing(global::System.String value);
        partial void OnAddress_Line_1Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Address_Line_2
        {
            get
            {
                return _Address_Line_2;
            }
            set
            {
                OnAddress_Line_2Changing(value);
                ReportPropertyChanging("Address_Line_2");
                _Address_Line_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address_Line_2");
                OnAddress_Line_2Changed();
            }
        }
        private global::System.String _Address_Line_2;
        partial void OnAddress_Line_2Changing(global::System.String value);
        partial void OnAddress_Line_2Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Suburb
        {
            get
            {
                return _Suburb;
            }
            set
            {
                OnSuburbChanging(value);
                ReportPropertyChanging("Suburb");
                _Suburb = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Suburb");
                OnSuburbChanged();
            }
        }
        private global::System.String _Suburb;
        partial void OnSuburbChanging(global::System.String value);
        partial void OnSuburbChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String State
        {
            get
            {
                return _State;
            }
            set
            {
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private global::System.String _State;
        partial void OnStateChanging(global::System.String value);
        partial void OnStateChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Postcode
        {
            get
            {
                return _Postcode;
            }
            set
            {
                OnPostcodeChanging(value);
                ReportPropertyChanging("Postcode");
                _Postcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Postcode");
                OnPostcodeChanged();
            }
        }
        private global::System.String _Postcode;
        partial void OnPostcodeChanging(global::System.String value);
        partial void OnPostcodeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OrgDetail
        {
            get
            {
                return _OrgDetail;
            }
            set
            {
                OnOrgDetailChanging(value);
                ReportPropertyChanging("OrgDetail");
                _OrgDetail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OrgDetail");
                OnOrgDetailChanged();
            }
        }
        private global::System.String _OrgDetail;
        partial void OnOrgDetailChanging(global::System.String value);
        partial void OnOrgDetailChanged();
    
        /// <summary>
        /// Another nullable string with the same notify sequence; this class applies no list of
        /// allowed values to it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HPIType
        {
            get
            {
                return _HPIType;
            }
            set
            {
                OnHPITypeChanging(value);
                ReportPropertyChanging("HPIType");
                _HPIType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HPIType");
                OnHPITypeChanged();
            }
        }
        private global::System.String _HPIType;
        partial void OnHPITypeChanging(global::System.String value);
        partial void OnHPITypeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HPINumber
        {
            get
            {
                return _HPINumber;
            }
            set
            {
                OnHPINumberChanging(value);
                ReportPropertyChanging("HPINumber");
                _HPINumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HPINumber");
                OnHPINumberChanged();
            }
        }
        private global::System.String _HPINumber;
        partial void OnHPINumberChanging(global::System.String value);
        partial void OnHPINumberChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProviderTypeCode
        {
            get
            {
                return _ProviderTypeCode;
            }
            set
            {
                OnProviderTypeCodeChanging(value);
                ReportPropertyChanging("ProviderTypeCode");
                _ProviderTypeCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProviderTypeCode");
                OnProviderTypeCodeChanged();
            }
        }
        /// <summary>
        /// Backing field for ProviderTypeCode, written only through the setter above so each change
        /// is reported.
        /// </summary>
        private global::System.String _ProviderTypeCode;
        partial void OnProviderTypeCodeChanging(global::System.String value);
        partial void OnProviderTypeCodeChanged();

        /// <summary>
        /// Holds the rows on the THIAddrOrg side of AddressTHIAddrOrg, which point back through
        /// THIAddrOrg.Address. XmlIgnore and SoapIgnore keep the collection out of XML and SOAP
        /// serialization. DataMember keeps it in data-contract serialization, where
        /// IsReference=true on the class writes the Address-to-row-to-Address cycle only once.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("HIModel", "AddressTHIAddrOrg", "THIAddrOrg")]
        public global::System.Data.Objects.DataClasses.EntityCollection<THIAddrOrg> THIAddrOrgs
        {
            get
            {
                // Each get asks the relationship manager for the collection bound to this
                // association and role. The strings must therefore match the model and the
                // THIAddrOrg side exactly, or the two ends will not be linked.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<THIAddrOrg>("HIModel.AddressTHIAddrOrg", "THIAddrOrg");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be cleared by setting it
                // to null. Rows have to be removed through the collection itself, for example with
                // Remove or Clear.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<THIAddrOrg>("HIModel.AddressTHIAddrOrg", "THIAddrOrg", value);
                }
            }
        }
    
        /// <summary>
        /// A second collection of the same THIAddrOrg type under a different association,
        /// AddressTHIAddrByOrg. A row joins this collection through its AddressByOrg reference, so
        /// one Address can relate to a row through either association or both.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("HIModel", "AddressTHIAddrByOrg", "THIAddrOrg")]
        public global::System.Data.Objects.DataClasses.EntityCollection<THIAddrOrg> THIAddrOrgsByOrg
        {
            get
            {
                // The role name THIAddrOrg is the same as in THIAddrOrgs; only the association
                // name tells the two collections apart.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<THIAddrOrg>("HIModel.AddressTHIAddrByOrg", "THIAddrOrg");
            }
            set
            {
                // As with THIAddrOrgs, null is ignored and a non-null collection is handed to the
                // relationship manager for this association only.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<THIAddrOrg>("HIModel.AddressTHIAddrByOrg", "THIAddrOrg", value);
                }
            }
        }
    }
}
