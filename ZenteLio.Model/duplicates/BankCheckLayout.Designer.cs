namespace ZenteLio.Model {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="BankCheckLayout")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BankCheckLayout : EntityObject {
        public static BankCheckLayout CreateBankCheckLayout(int id_Bank) {
            BankCheckLayout bankCheckLayout = new BankCheckLayout();
            bankCheckLayout.Id_Bank = id_Bank;
            return bankCheckLayout;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id_Bank {
            get {
                return _Id_Bank;
            }
            set {
                if ((_Id_Bank != value)) {
                    this.ReportPropertyChanging("Id_Bank");
                    _Id_Bank = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_Bank");
                }
            }
        }
        private int _Id_Bank;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ValueLine {
            get {
                return _ValueLine;
            }
            set {
                this.ReportPropertyChanging("ValueLine");
                _ValueLine = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValueLine");
            }
        }
        private Nullable<int> _ValueLine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ValueColumn {
            get {
                return _ValueColumn;
            }
            set {
                this.ReportPropertyChanging("ValueColumn");
                _ValueColumn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValueColumn");
            }
        }
        private Nullable<int> _ValueColumn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ValueTextLine1 {
            get {
                return _ValueTextLine1;
            }
            set {
                this.ReportPropertyChanging("ValueTextLine1");
                _ValueTextLine1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValueTextLine1");
            }
        }
        private Nullable<int> _ValueTextLine1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ValueColumnLine1 {
            get {
                return _ValueColumnLine1;
            }
            set {
                this.ReportPropertyChanging("ValueColumnLine1");
                _ValueColumnLine1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValueColumnLine1");
            }
        }
        private Nullable<int> _ValueColumnLine1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ValueTextLine2 {
            get {
                return _ValueTextLine2;
            }
            set {
                this.ReportPropertyChanging("ValueTextLine2");
                _ValueTextLine2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValueTextLine2");
            }
        }
        private Nullable<int> _ValueTextLine2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ValueColumnLine2 {
            get {
                return _ValueColumnLine2;
            }
            set {
                this.ReportPropertyChanging("ValueColumnLine2");
                _ValueColumnLine2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValueColumnLine2");
            }
        }
        private Nullable<int> _ValueColumnLine2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> NameLine {
            get {
                return _NameLine;
            }
            set {
                this.ReportPropertyChanging("NameLine");
                _NameLine = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NameLine");
            }
        }
        private Nullable<int> _NameLine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> NameColumn {
            get {
                return _NameColumn;
            }
            set {
                this.ReportPropertyChanging("NameColumn");
                _NameColumn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NameColumn");
            }
        }
        private Nullable<int> _NameColumn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CityLine {
            get {
                return _CityLine;
            }
            set {
                this.ReportPropertyChanging("CityLine");
                _CityLine = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CityLine");
            }
        }
        private Nullable<int> _CityLine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CityColumn {
            get {
                return _CityColumn;
            }
            set {
                this.ReportPropertyChanging("CityColumn");
                _CityColumn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CityColumn");
            }
        }
        private Nullable<int> _CityColumn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DayLine {
            get {
                return _DayLine;
            }
            set {
                this.ReportPropertyChanging("DayLine");
                _DayLine = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DayLine");
            }
        }
        private Nullable<int> _DayLine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DayColumn {
            get {
                return _DayColumn;
            }
            set {
                this.ReportPropertyChanging("DayColumn");
                _DayColumn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DayColumn");
            }
        }
        private Nullable<int> _DayColumn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MonthLine {
            get {
                return _MonthLine;
            }
            set {
                this.ReportPropertyChanging("MonthLine");
                _MonthLine = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MonthLine");
            }
        }
        private Nullable<int> _MonthLine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MonthColumn {
            get {
                return _MonthColumn;
            }
            set {
                this.ReportPropertyChanging("MonthColumn");
                _MonthColumn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MonthColumn");
            }
        }
        private Nullable<int> _MonthColumn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> YearLine {
            get {
                return _YearLine;
            }
            set {
                this.ReportPropertyChanging("YearLine");
                _YearLine = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("YearLine");
            }
        }
        private Nullable<int> _YearLine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> YearColumn {
            get {
                return _YearColumn;
            }
            set {
                this.ReportPropertyChanging("YearColumn");
                _YearColumn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("YearColumn");
            }
        }
        private Nullable<int> _YearColumn;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankCheckLayout_Bank", "Bank")]
        public Bank Bank {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("ZenteLioModel.FK_BankCheckLayout_Bank", "Bank").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("ZenteLioModel.FK_BankCheckLayout_Bank", "Bank").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Bank> BankReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("ZenteLioModel.FK_BankCheckLayout_Bank", "Bank");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bank>("ZenteLioModel.FK_BankCheckLayout_Bank", "Bank", value);
                }
            }
        }
    }
}
