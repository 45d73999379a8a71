/*
 * Defines the Clinic entity of the HIModel model: rows keyed by a string Parameter, each carrying
 * a nullable Value and Comment string. Setters report changes to the EntityObject base in the same
 * hook, notice, store, notice, hook order as the other entities, and the class declares no
 * relationships.
 */
namespace Cynozo.HI.Adapter
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="HIModel", Name="Clinic")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Clinic : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Clinic object.
        /// </summary>
        /// <param name="parameter">Initial value of the Parameter property.</param>
        public static Clinic CreateClinic(global::System.String parameter)
        {
            // The new object's _Parameter is null, so CreateClinic(null) fails the setter's
            // inequality test and returns with Parameter still null, without ever reaching
            // SetValidValue.
            Clinic clinic = new Clinic();
            clinic.Parameter = parameter;
            return clinic;
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Parameter
        {
            get
            {
                return _Parameter;
            }
            set
            {
                // String != compares text rather than references, so assigning "A" over an
                // existing "A" does nothing.
                if (_Parameter != value)
                {
                    OnParameterChanging(value);
                    ReportPropertyChanging("Parameter");
                    // false marks the key non-nullable, so SetValidValue rejects a null here with
                    // an exception, unlike the Value and Comment setters.
                    _Parameter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Parameter");
                    OnParameterChanged();
                }
            }
        }
        private global::System.String _Parameter;
        partial void OnParameterChanging(global::System.String value);
        partial void OnParameterChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Value has no equality guard, so setting it to its current text still fires both
                // hooks and both notices.
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                _Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        private global::System.String _Value;
        partial void OnValueChanging(global::System.String value);
        partial void OnValueChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                OnCommentChanging(value);
                ReportPropertyChanging("Comment");
                _Comment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Comment");
                OnCommentChanged();
            }
        }
        private global::System.String _Comment;
        partial void OnCommentChanging(global::System.String value);
        partial void OnCommentChanged();
    }
}
