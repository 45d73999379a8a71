/*
 * Defines the THIAddrOrg entity of the HIModel model: an integer key Id, required integers RefId
 * and OrgId, and nullable IsMain, CreationDate, RefGUID and OrgGUID fields. Each row is on the
 * single-reference side of two associations with Address. AddressTHIAddrOrg is reached through
 * Address and AddressReference, and AddressTHIAddrByOrg through AddressByOrg and
 * AddressByOrgReference; the matching collections on Address are THIAddrOrgs and THIAddrOrgsByOrg.
 * Scalar setters follow the same hook, notice, store, notice, hook order as Address, and only the
 * key setter skips unchanged values.
 */
namespace Cynozo.HI.Adapter
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="HIModel", Name="THIAddrOrg")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class THIAddrOrg : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new THIAddrOrg object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="refId">Initial value of the RefId property.</param>
        /// <param name="orgId">Initial value of the OrgId property.</param>
        public static THIAddrOrg CreateTHIAddrOrg(global::System.Int32 id, global::System.Int32 refId, global::System.Int32 orgId)
        {
            // Exactly the three non-nullable scalars are set; the nullable fields and both
            // references start unset. With id 0 the key guard sends no notices because _Id already
            // starts at 0, while RefId and OrgId always notify since their setters have no guard.
            THIAddrOrg thiAddrOrg = new THIAddrOrg();
            thiAddrOrg.Id = id;
            thiAddrOrg.RefId = refId;
            thiAddrOrg.OrgId = orgId;
            return thiAddrOrg;
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the Id the row already holds returns at once, with no hooks and no
                // notices.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// Required but not part of the key. Being an Int32 it can never be null, so a row built
        /// without the factory still reads RefId as 0 until set.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RefId
        {
            get
            {
                return _RefId;
            }
            set
            {
                OnRefIdChanging(value);
                ReportPropertyChanging("RefId");
                _RefId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefId");
                OnRefIdChanged();
            }
        }
        private global::System.Int32 _RefId;
        partial void OnRefIdChanging(global::System.Int32 value);
        partial void OnRefIdChanged();
    
        /// <summary>
        /// OrgId behaves like RefId: it is required, has no equality guard, and defaults to 0 on a
        /// bare new object.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 OrgId
        {
            get
            {
                return _OrgId;
            }
            set
            {
                OnOrgIdChanging(value);
                ReportPropertyChanging("OrgId");
                _OrgId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrgId");
                OnOrgIdChanged();
            }
        }
        private global::System.Int32 _OrgId;
        partial void OnOrgIdChanging(global::System.Int32 value);
        partial void OnOrgIdChanged();
    
        /// <summary>
        /// A nullable Int32 rather than a bool, so besides null it can hold any integer. This class
        /// gives no meaning to null or to any particular value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IsMain
        {
            get
            {
                return _IsMain;
            }
            set
            {
                OnIsMainChanging(value);
                ReportPropertyChanging("IsMain");
                _IsMain = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsMain");
                OnIsMainChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _IsMain;
        partial void OnIsMainChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnIsMainChanged();
    
        /// <summary>
        /// Nothing in this class fills CreationDate, so a new row keeps it null until a caller sets
        /// it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                OnCreationDateChanging(value);
                ReportPropertyChanging("CreationDate");
                _CreationDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
                OnCreationDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreationDate;
        partial void OnCreationDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreationDateChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> RefGUID
        {
            get
            {
                return _RefGUID;
            }
            set
            {
                OnRefGUIDChanging(value);
                ReportPropertyChanging("RefGUID");
                _RefGUID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefGUID");
                OnRefGUIDChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _RefGUID;
        partial void OnRefGUIDChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnRefGUIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> OrgGUID
        {
            get
            {
                return _OrgGUID;
            }
            set
            {
                OnOrgGUIDChanging(value);
                ReportPropertyChanging("OrgGUID");
                _OrgGUID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrgGUID");
                OnOrgGUIDChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _OrgGUID;
        partial void OnOrgGUIDChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnOrgGUIDChanged();

        /// <summary>
        /// The single Address at the other end of AddressTHIAddrOrg, the inverse of
        /// Address.THIAddrOrgs. Setting it through the relationship manager also moves this row
        /// between the THIAddrOrgs collections of the old and new Address.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("HIModel", "AddressTHIAddrOrg", "Address")]
        public Address Address
        {
            get
            {
                // Returns the reference's Value, which is null when no Address is related or the
                // reference has not been loaded. AddressReference.Load() or an Include in the
                // query fetches it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("HIModel.AddressTHIAddrOrg", "Address").Value;
            }
            // Assigning null unlinks this row from its Address on this association. Unlike the
            // AddressReference setter, this one has no null guard.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("HIModel.AddressTHIAddrOrg", "Address").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for Load, IsLoaded or EntityKey, without
        /// materialising the Address. Browsable(false) hides it from designer property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Address> AddressReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("HIModel.AddressTHIAddrOrg", "Address");
            }
            set
            {
                // Null is ignored; a non-null reference is handed to the relationship manager for
                // AddressTHIAddrOrg.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("HIModel.AddressTHIAddrOrg", "Address", value);
                }
            }
        }

        /// <summary>
        /// The same Address type over the second association, AddressTHIAddrByOrg, as the inverse
        /// of Address.THIAddrOrgsByOrg. The association string, not the type, decides which link a
        /// change affects, so Address and AddressByOrg may name the same Address or different ones.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("HIModel", "AddressTHIAddrByOrg", "Address")]
        public Address AddressByOrg
        {
            get
            {
                // As with Address, this reads null until the reference is loaded or set.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("HIModel.AddressTHIAddrByOrg", "Address").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("HIModel.AddressTHIAddrByOrg", "Address").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference for AddressByOrg, hidden from designers in the same way as
        /// AddressReference.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Address> AddressByOrgReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("HIModel.AddressTHIAddrByOrg", "Address");
            }
            set
            {
                // Null is ignored here too; only a non-null reference replaces the one held for
                // AddressTHIAddrByOrg.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("HIModel.AddressTHIAddrByOrg", "Address", value);
                }
            }
        }
    }
}
