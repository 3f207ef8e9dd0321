namespace ZenteLio.Model
{
    
    
    #region Entities
    #region CountParam
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DorriFen", Name="CountParam")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class CountParam : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CountParam object.
        /// </summary>
        /// <param name="iD_CountParam">Initial value of the ID_CountParam property.</param>
        /// <param name="countType">Initial value of the CountType property.</param>
        /// <param name="countID">Initial value of the CountID property.</param>
        /// <param name="countValue">Initial value of the CountValue property.</param>
        public static CountParam CreateCountParam(int iD_CountParam, int countType, int countID, int countValue)
        {
            CountParam countParam = new CountParam();
            countParam.ID_CountParam = iD_CountParam;
            countParam.CountType = countType;
            countParam.CountID = countID;
            countParam.CountValue = countValue;
            return countParam;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_CountParam
        {
            get
            {
                return this._ID_CountParam;
            }
            set
            {
                if ((this._ID_CountParam != value))
                {
                    this.ReportPropertyChanging("ID_CountParam");
                    this._ID_CountParam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_CountParam");
                }
            }
        }
        private int _ID_CountParam;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CountType
        {
            get
            {
                return this._CountType;
            }
            set
            {
                this.ReportPropertyChanging("CountType");
                this._CountType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CountType");
            }
        }
        private int _CountType;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CountID
        {
            get
            {
                return this._CountID;
            }
            set
            {
                this.ReportPropertyChanging("CountID");
                this._CountID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CountID");
            }
        }
        private int _CountID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CountValue
        {
            get
            {
                return this._CountValue;
            }
            set
            {
                this.ReportPropertyChanging("CountValue");
                this._CountValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CountValue");
            }
        }
        private int _CountValue;
    }
    #endregion

    #endregion
}
