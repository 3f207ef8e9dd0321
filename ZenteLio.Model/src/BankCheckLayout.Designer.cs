namespace ZenteLio.Model
{
    #region Contextos
    
    /// <summary>
    /// No Metadoc Comments
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="BankCheckLayout")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BankCheckLayout : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Cria um novo objeto de 'BankCheckLayout' com os valores iniciais fornecidos.
        /// </summary>
        /// <param name="id_Bank">Valor inicial da propriedade 'Id_Bank'.</param>
        public static BankCheckLayout CreateBankCheckLayout(global::System.Int32 id_Bank)
        {
            BankCheckLayout bankCheckLayout = new BankCheckLayout();
            bankCheckLayout.Id_Bank = id_Bank;
            return bankCheckLayout;
        }
        #endregion
        #region Propriedades primitivas
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id_Bank
        {
            get
            {
                return _Id_Bank;
            }
            set
            {
                if (_Id_Bank != value)
                {
                    OnId_BankChanging(value);
                    ReportPropertyChanging("Id_Bank");
                    _Id_Bank = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Bank");
                    OnId_BankChanged();
                }
            }
        }
        private global::System.Int32 _Id_Bank;
        partial void OnId_BankChanging(global::System.Int32 value);
        partial void OnId_BankChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ValueLine
        {
            get
            {
                return _ValueLine;
            }
            set
            {
                OnValueLineChanging(value);
                ReportPropertyChanging("ValueLine");
                _ValueLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValueLine");
                OnValueLineChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ValueLine;
        partial void OnValueLineChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnValueLineChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ValueColumn
        {
            get
            {
                return _ValueColumn;
            }
            set
            {
                OnValueColumnChanging(value);
                ReportPropertyChanging("ValueColumn");
                _ValueColumn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValueColumn");
                OnValueColumnChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ValueColumn;
        partial void OnValueColumnChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnValueColumnChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ValueTextLine1
        {
            get
            {
                return _ValueTextLine1;
            }
            set
            {
                OnValueTextLine1Changing(value);
                ReportPropertyChanging("ValueTextLine1");
                _ValueTextLine1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValueTextLine1");
                OnValueTextLine1Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ValueTextLine1;
        partial void OnValueTextLine1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnValueTextLine1Changed();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ValueColumnLine1
        {
            get
            {
                return _ValueColumnLine1;
            }
            set
            {
                OnValueColumnLine1Changing(value);
                ReportPropertyChanging("ValueColumnLine1");
                _ValueColumnLine1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValueColumnLine1");
                OnValueColumnLine1Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ValueColumnLine1;
        partial void OnValueColumnLine1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnValueColumnLine1Changed();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ValueTextLine2
        {
            get
            {
                return _ValueTextLine2;
            }
            set
            {
                OnValueTextLine2Changing(value);
                ReportPropertyChanging("ValueTextLine2");
                _ValueTextLine2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValueTextLine2");
                OnValueTextLine2Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ValueTextLine2;
        partial void OnValueTextLine2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnValueTextLine2Changed();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ValueColumnLine2
        {
            get
            {
                return _ValueColumnLine2;
            }
            set
            {
                OnValueColumnLine2Changing(value);
                ReportPropertyChanging("ValueColumnLine2");
                _ValueColumnLine2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValueColumnLine2");
                OnValueColumnLine2Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ValueColumnLine2;
        partial void OnValueColumnLine2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnValueColumnLine2Changed();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> NameLine
        {
            get
            {
                return _NameLine;
            }
            set
            {
                OnNameLineChanging(value);
                ReportPropertyChanging("NameLine");
                _NameLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NameLine");
                OnNameLineChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NameLine;
        partial void OnNameLineChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNameLineChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> NameColumn
        {
            get
            {
                return _NameColumn;
            }
            set
            {
                OnNameColumnChanging(value);
                ReportPropertyChanging("NameColumn");
                _NameColumn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NameColumn");
                OnNameColumnChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NameColumn;
        partial void OnNameColumnChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNameColumnChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> CityLine
        {
            get
            {
                return _CityLine;
            }
            set
            {
                OnCityLineChanging(value);
                ReportPropertyChanging("CityLine");
                _CityLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CityLine");
                OnCityLineChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CityLine;
        partial void OnCityLineChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCityLineChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> CityColumn
        {
            get
            {
                return _CityColumn;
            }
            set
            {
                OnCityColumnChanging(value);
                ReportPropertyChanging("CityColumn");
                _CityColumn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CityColumn");
                OnCityColumnChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CityColumn;
        partial void OnCityColumnChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCityColumnChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DayLine
        {
            get
            {
                return _DayLine;
            }
            set
            {
                OnDayLineChanging(value);
                ReportPropertyChanging("DayLine");
                _DayLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DayLine");
                OnDayLineChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DayLine;
        partial void OnDayLineChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDayLineChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DayColumn
        {
            get
            {
                return _DayColumn;
            }
            set
            {
                OnDayColumnChanging(value);
                ReportPropertyChanging("DayColumn");
                _DayColumn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DayColumn");
                OnDayColumnChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DayColumn;
        partial void OnDayColumnChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDayColumnChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> MonthLine
        {
            get
            {
                return _MonthLine;
            }
            set
            {
                OnMonthLineChanging(value);
                ReportPropertyChanging("MonthLine");
                _MonthLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MonthLine");
                OnMonthLineChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _MonthLine;
        partial void OnMonthLineChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMonthLineChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> MonthColumn
        {
            get
            {
                return _MonthColumn;
            }
            set
            {
                OnMonthColumnChanging(value);
                ReportPropertyChanging("MonthColumn");
                _MonthColumn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MonthColumn");
                OnMonthColumnChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _MonthColumn;
        partial void OnMonthColumnChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMonthColumnChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> YearLine
        {
            get
            {
                return _YearLine;
            }
            set
            {
                OnYearLineChanging(value);
                ReportPropertyChanging("YearLine");
                _YearLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("YearLine");
                OnYearLineChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _YearLine;
        partial void OnYearLineChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnYearLineChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> YearColumn
        {
            get
            {
                return _YearColumn;
            }
            set
            {
                OnYearColumnChanging(value);
                ReportPropertyChanging("YearColumn");
                _YearColumn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("YearColumn");
                OnYearColumnChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _YearColumn;
        partial void OnYearColumnChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnYearColumnChanged();

        #endregion

    
        #region Propriedades de navegação
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankCheckLayout_Bank", "Bank")]
        public Bank Bank
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("ZenteLioModel.FK_BankCheckLayout_Bank", "Bank").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("ZenteLioModel.FK_BankCheckLayout_Bank", "Bank").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Bank> BankReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("ZenteLioModel.FK_BankCheckLayout_Bank", "Bank");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bank>("ZenteLioModel.FK_BankCheckLayout_Bank", "Bank", value);
                }
            }
        }
        #endregion

    }

    #endregion

}
