/*
 * CountParam holds four required integers: a key and three values. It has no navigation
 * properties. Every field is a plain int written through setters that report to the change tracker
 * before and after storing, and only the key setter skips unchanged values.
 */
namespace ZenteLio.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Mapped to the CountParam entity of ZenteLioModel; it is serializable both as a plain object
    /// and as a data contract.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="ZenteLioModel", Name="CountParam")]
    [DataContract(IsReference=true)]
    public class CountParam : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        ///	Create a new "CountParam" object.
        /// </summary>
        /// <param name="iD_CountParam">Initial value of the "ID_CountParam" property.</param>
        /// <param name="countType">Initial value of the "CountType" property.</param>
        /// <param name="countID">Initial value of the "CountID" property.</param>
        /// <param name="countValue">Initial value of the "CountValue" property.</param>
        public static CountParam CreateCountParam(global::System.Int32 iD_CountParam, global::System.Int32 countType, global::System.Int32 countID, global::System.Int32 countValue)
        {
            // Every column is non-nullable, so the factory takes all four values. Ints cannot be
            // null, so no argument can throw here.
            CountParam countParam = new CountParam();
            // An id of 0 equals the field's default, so the guarded key setter reports nothing for
            // it.
            countParam.ID_CountParam = iD_CountParam;
            countParam.CountType = countType;
            countParam.CountID = countID;
            countParam.CountValue = countValue;
            return countParam;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID_CountParam
        {
            get
            {
                return _ID_CountParam;
            }
            set
            {
                // Unchanged keys are not reported; the other three setters report on every
                // assignment.
                if (_ID_CountParam != value)
                {
                    ReportPropertyChanging("ID_CountParam");
                    _ID_CountParam = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_CountParam");
                }
            }
        }
        private global::System.Int32 _ID_CountParam;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CountType
        {
            get
            {
                return _CountType;
            }
            set
            {
                ReportPropertyChanging("CountType");
                // For Int32, SetValidValue returns its argument, so every int, including 0 and
                // negative values, is stored.
                _CountType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountType");
            }
        }
        private global::System.Int32 _CountType;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CountID
        {
            get
            {
                return _CountID;
            }
            set
            {
                ReportPropertyChanging("CountID");
                // Same int handling as CountType, with no range check.
                _CountID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountID");
            }
        }
        private global::System.Int32 _CountID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CountValue
        {
            get
            {
                return _CountValue;
            }
            set
            {
                ReportPropertyChanging("CountValue");
                // Stored as given; the Changed report marks the column modified even when the
                // value is unchanged.
                _CountValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountValue");
            }
        }
        private global::System.Int32 _CountValue;
    
        #endregion
    }
}
