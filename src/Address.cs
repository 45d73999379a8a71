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
            // Only the key is set here; every other column on Address is nullable and starts out
            // null. The new object is not tracked until it is added to a context.
            Address address = new Address();
            address.ID = id;
            return address;
        }
        /// <summary>
        /// ID is the entity key. Entity Framework rejects changes to the key of an entity that a
        /// context is tracking, so treat ID as fixed once the entity is attached.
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
                // Because of this guard, assigning the current key again raises no change
                // notification. Only a real change reaches ReportPropertyChanging, and only that
                // change can be rejected on a tracked entity.
                if (_ID != value)
                {
                    // The partial hook runs before the change is reported. A hook with no body is
                    // removed at compile time. If a hook body throws, _ID keeps its old value and
                    // no notification is sent.
                    on_IDChanging(value);
                    // The changing/changed pair lets the change tracker record the original value
                    // before the field moves. The string must exactly match the mapped property
                    // name.
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue returns the value unchanged, so no range check
                    // happens here.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    on_IDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void on_IDChanging(global::System.Int32 value);
        partial void on_IDChanged();
    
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
                // Non-key setters have no equality guard. Assigning the same value still reports a
                // change, so a tracked entity gets Surname marked modified anyway.
                on_SurnameChanging(value);
                ReportPropertyChanging("Surname");
                // Passing true lets a null through. The same call with false throws
                // ConstraintException on null. Every text column on Address is nullable, so
                // clearing any of them is allowed.
                _Surname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Surname");
                on_SurnameChanged();
            }
        }
        private global::System.String _Surname;
        partial void on_SurnameChanging(global::System.String value);
        partial void on_SurnameChanged();
    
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
                on_First_NameChanging(value);
                ReportPropertyChanging("First_Name");
                _First_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("First_Name");
                on_First_NameChanged();
            }
        }
        private global::System.String _First_Name;
        partial void on_First_NameChanging(global::System.String value);
        partial void on_First_NameChanged();
    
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
                on_TitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                on_TitleChanged();
            }
        }
        private global::System.String _Title;
        partial void on_TitleChanging(global::System.String value);
        partial void on_TitleChanged();
    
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
                on_InitialsChanging(value);
                ReportPropertyChanging("Initials");
                _Initials = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Initials");
                on_InitialsChanged();
            }
        }
        private global::System.String _Initials;
        partial void on_InitialsChanging(global::System.String value);
        partial void on_InitialsChanged();
    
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
                on_SexChanging(value);
                ReportPropertyChanging("Sex");
                _Sex = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sex");
                on_SexChanged();
            }
        }
        private global::System.String _Sex;
        partial void on_SexChanging(global::System.String value);
        partial void on_SexChanged();
    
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
                on_TelephoneChanging(value);
                ReportPropertyChanging("Telephone");
                _Telephone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephone");
                on_TelephoneChanged();
            }
        }
        private global::System.String _Telephone;
        partial void on_TelephoneChanging(global::System.String value);
        partial void on_TelephoneChanged();
    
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
                on_Birth_DateChanging(value);
                ReportPropertyChanging("Birth_Date");
                // For Nullable<DateTime>, SetValidValue passes the value straight through. No date
                // range is checked in this setter.
                _Birth_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Birth_Date");
                on_Birth_DateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Birth_Date;
        partial void on_Birth_DateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void on_Birth_DateChanged();
    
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
                on_Address_Line_1Changing(value);
                ReportPropertyChanging("Address_Line_1");
                _Address_Line_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address_Line_1");
                on_Address_Line_1Changed();
            }
        }
        private global::System.String _Address_Line_1;
        partial void on_Address_Line_1Changing(global::System.String value);
        partial void on_Address_Line_1Changed();
    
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
                on_Address_Line_2Changing(value);
                ReportPropertyChanging("Address_Line_2");
                _Address_Line_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address_Line_2");
                on_Address_Line_2Changed();
            }
        }
        private global::System.String _Address_Line_2;
        partial void on_Address_Line_2Changing(global::System.String value);
        partial void on_Address_Line_2Changed();
    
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
                on_SuburbChanging(value);
                ReportPropertyChanging("Suburb");
                _Suburb = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Suburb");
                on_SuburbChanged();
            }
        }
        private global::System.String _Suburb;
        partial void on_SuburbChanging(global::System.String value);
        partial void on_SuburbChanged();
    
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
                on_StateChanging(value);
                ReportPropertyChanging("State");
                _State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
                on_StateChanged();
            }
        }
        private global::System.String _State;
        partial void on_StateChanging(global::System.String value);
        partial void on_StateChanged();
    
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
                on_PostcodeChanging(value);
                ReportPropertyChanging("Postcode");
                _Postcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Postcode");
                on_PostcodeChanged();
            }
        }
        private global::System.String _Postcode;
        partial void on_PostcodeChanging(global::System.String value);
        partial void on_PostcodeChanged();
    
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
                on_OrgDetailChanging(value);
                ReportPropertyChanging("OrgDetail");
                _OrgDetail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OrgDetail");
                on_OrgDetailChanged();
            }
        }
        private global::System.String _OrgDetail;
        partial void on_OrgDetailChanging(global::System.String value);
        partial void on_OrgDetailChanged();
    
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
                on_HPITypeChanging(value);
                ReportPropertyChanging("HPIType");
                _HPIType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HPIType");
                on_HPITypeChanged();
            }
        }
        private global::System.String _HPIType;
        partial void on_HPITypeChanging(global::System.String value);
        partial void on_HPITypeChanged();
    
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
                on_HPINumberChanging(value);
                ReportPropertyChanging("HPINumber");
                // HPINumber is stored as text with no format or length check in this setter.
                // Whatever string is assigned is what gets saved.
                _HPINumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HPINumber");
                on_HPINumberChanged();
            }
        }
        private global::System.String _HPINumber;
        partial void on_HPINumberChanging(global::System.String value);
        partial void on_HPINumberChanged();
    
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
                on_ProviderTypeCodeChanging(value);
                ReportPropertyChanging("ProviderTypeCode");
                _ProviderTypeCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProviderTypeCode");
                on_ProviderTypeCodeChanged();
            }
        }
        private global::System.String _ProviderTypeCode;
        partial void on_ProviderTypeCodeChanging(global::System.String value);
        partial void on_ProviderTypeCodeChanged();

        /// <summary>
        /// THIAddrOrgs and THIAddrOrgsByOrg belong to two separate associations with THIAddrOrg. A
        /// link row can be in one Address's THIAddrOrgs and in a different Address's
        /// THIAddrOrgsByOrg. The XML and SOAP serializers skip both collections. DataContract
        /// serialization includes them and relies on IsReference=true to handle the Address and
        /// THIAddrOrg cycle.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("HIModel", "AddressTHIAddrOrg", "THIAddrOrg")]
        public global::System.Data.Objects.DataClasses.EntityCollection<THIAddrOrg> THIAddrOrgs
        {
            get
            {
                // The collection comes from the relationship manager, so this getter never returns
                // null, even for a new Address.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<THIAddrOrg>("HIModel.AddressTHIAddrOrg", "THIAddrOrg");
            }
            set
            {
                // A null assignment is ignored and the current collection stays in place.
                // InitializeRelatedCollection rejects a collection that is already tied to a
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<THIAddrOrg>("HIModel.AddressTHIAddrOrg", "THIAddrOrg", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("HIModel", "AddressTHIAddrByOrg", "THIAddrOrg")]
        public global::System.Data.Objects.DataClasses.EntityCollection<THIAddrOrg> THIAddrOrgsByOrg
        {
            get
            {
                // This uses AddressTHIAddrByOrg, not AddressTHIAddrOrg. Swapping the two
                // relationship names would link rows through the wrong role without any error.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<THIAddrOrg>("HIModel.AddressTHIAddrByOrg", "THIAddrOrg");
            }
            set
            {
                // As with THIAddrOrgs, a null assignment is ignored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<THIAddrOrg>("HIModel.AddressTHIAddrByOrg", "THIAddrOrg", value);
                }
            }
        }
    }
}
