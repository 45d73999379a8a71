using System;

namespace Cynozo.HI.Adapter
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="HIModel", Name="Error")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Error : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Error object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Error CreateError(int id)
        {
            Error error = new Error();
            error.ID = id;
            return error;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTime
        {
            get
            {
                return _DateTime;
            }
            set
            {
                ReportPropertyChanging("DateTime");
                _DateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateTime");
            }
        }
        private Nullable<global::System.DateTime> _DateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                ReportPropertyChanging("ErrorCode");
                _ErrorCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErrorCode");
            }
        }
        private string _ErrorCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                ReportPropertyChanging("ErrorMessage");
                _ErrorMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErrorMessage");
            }
        }
        private string _ErrorMessage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageID
        {
            get
            {
                return _MessageID;
            }
            set
            {
                ReportPropertyChanging("MessageID");
                _MessageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MessageID");
            }
        }
        private string _MessageID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
        private string _UserName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HPII
        {
            get
            {
                return _HPII;
            }
            set
            {
                ReportPropertyChanging("HPII");
                _HPII = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HPII");
            }
        }
        private string _HPII;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HPIO
        {
            get
            {
                return _HPIO;
            }
            set
            {
                ReportPropertyChanging("HPIO");
                _HPIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HPIO");
            }
        }
        private string _HPIO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceName
        {
            get
            {
                return _ServiceName;
            }
            set
            {
                ReportPropertyChanging("ServiceName");
                _ServiceName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceName");
            }
        }
        private string _ServiceName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceVersion
        {
            get
            {
                return _ServiceVersion;
            }
            set
            {
                ReportPropertyChanging("ServiceVersion");
                _ServiceVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceVersion");
            }
        }
        private string _ServiceVersion;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new Error object.
        /// </summary>
        public Error()
        {
            DateTime = System.DateTime.Now;
            UserName = HICommon.UserName;
            HPII = HICommon.HPII;
            HPIO = HICommon.HPIO;
        }
        #endregion
    }

    #endregion

    
}
