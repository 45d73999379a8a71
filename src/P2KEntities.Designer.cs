namespace Cynozo.HI.Adapter
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class P2KEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new P2KEntities object using the connection string found in the 'P2KEntities' section of the application configuration file.
        /// </summary>
        public P2KEntities() : base("name=P2KEntities", "P2KEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new P2KEntities object.
        /// </summary>
        public P2KEntities(string connectionString) : base(connectionString, "P2KEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new P2KEntities object.
        /// </summary>
        public P2KEntities(global::System.Data.EntityClient.EntityConnection connection) : base(connection, "P2KEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        #endregion
    
        #region Partial Methods
    
        partial void OnContextCreated();
    
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<AuditTrail> AuditTrails
        {
            get
            {
                if ((_AuditTrails == null))
                {
                    _AuditTrails = base.CreateObjectSet<AuditTrail>("AuditTrails");
                }
                return _AuditTrails;
            }
        }
        private global::System.Data.Objects.ObjectSet<AuditTrail> _AuditTrails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Error> Errors
        {
            get
            {
                if ((_Errors == null))
                {
                    _Errors = base.CreateObjectSet<Error>("Errors");
                }
                return _Errors;
            }
        }
        private global::System.Data.Objects.ObjectSet<Error> _Errors;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<HIBackup> HIBackups
        {
            get
            {
                if ((_HIBackups == null))
                {
                    _HIBackups = base.CreateObjectSet<HIBackup>("HIBackups");
                }
                return _HIBackups;
            }
        }
        private global::System.Data.Objects.ObjectSet<HIBackup> _HIBackups;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<P2kPatient> P2kPatients
        {
            get
            {
                if ((_P2kPatients == null))
                {
                    _P2kPatients = base.CreateObjectSet<P2kPatient>("P2kPatients");
                }
                return _P2kPatients;
            }
        }
        private global::System.Data.Objects.ObjectSet<P2kPatient> _P2kPatients;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Clinic> Clinics
        {
            get
            {
                if ((_Clinics == null))
                {
                    _Clinics = base.CreateObjectSet<Clinic>("Clinics");
                }
                return _Clinics;
            }
        }
        private global::System.Data.Objects.ObjectSet<Clinic> _Clinics;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Address> Addresses
        {
            get
            {
                if ((_Addresses == null))
                {
                    _Addresses = base.CreateObjectSet<Address>("Addresses");
                }
                return _Addresses;
            }
        }
        private global::System.Data.Objects.ObjectSet<Address> _Addresses;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<THIAddrOrg> THIAddrOrgs
        {
            get
            {
                if ((_THIAddrOrgs == null))
                {
                    _THIAddrOrgs = base.CreateObjectSet<THIAddrOrg>("THIAddrOrgs");
                }
                return _THIAddrOrgs;
            }
        }
        private global::System.Data.Objects.ObjectSet<THIAddrOrg> _THIAddrOrgs;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AuditTrails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAuditTrails(AuditTrail auditTrail)
        {
            base.AddObject("AuditTrails", auditTrail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Errors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToErrors(Error error)
        {
            base.AddObject("Errors", error);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HIBackups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHIBackups(HIBackup hIBackup)
        {
            base.AddObject("HIBackups", hIBackup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the P2kPatients EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToP2kPatients(P2kPatient p2kPatient)
        {
            base.AddObject("P2kPatients", p2kPatient);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Clinics EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClinics(Clinic clinic)
        {
            base.AddObject("Clinics", clinic);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Addresses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAddresses(Address address)
        {
            base.AddObject("Addresses", address);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the THIAddrOrgs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTHIAddrOrgs(THIAddrOrg tHIAddrOrg)
        {
            base.AddObject("THIAddrOrgs", tHIAddrOrg);
        }

        #endregion
    }

    #endregion

}
