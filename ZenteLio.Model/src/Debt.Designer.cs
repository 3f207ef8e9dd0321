using System;
using System.Data.Objects.DataClasses;

namespace ZenteLio.Model {
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Debt")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Debt : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Debt object.
        /// </summary>
        /// <param name="iD_Debt">Initial value of the ID_Debt property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="id_Suplier">Initial value of the Id_Suplier property.</param>
        /// <param name="documentDate">Initial value of the DocumentDate property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        /// <param name="id_Account">Initial value of the Id_Account property.</param>
        public static Debt CreateDebt(global::System.Int32 iD_Debt, global::System.Int32 id_Company, global::System.Int32 id_Suplier, global::System.DateTime documentDate, global::System.DateTime paymentDate, global::System.Int32 id_Account) {
            Debt debt = new Debt();
            debt.ID_Debt = iD_Debt;
            debt.Id_Company = id_Company;
            debt.Id_Suplier = id_Suplier;
            debt.DocumentDate = documentDate;
            debt.PaymentDate = paymentDate;
            debt.Id_Account = id_Account;
            return debt;
        }

        #region Primitive Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_Debt {
            get {
                return _ID_Debt;
            }
            set {
                if (_ID_Debt != value) {
                    ReportPropertyChanging("ID_Debt");
                    _ID_Debt = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Debt");
                }
            }
        }
        private global::System.Int32 _ID_Debt;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Company {
            get {
                return _Id_Company;
            }
            set {
                ReportPropertyChanging("Id_Company");
                _Id_Company = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        private global::System.Int32 _Id_Company;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Suplier {
            get {
                return _Id_Suplier;
            }
            set {
                ReportPropertyChanging("Id_Suplier");
                _Id_Suplier = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Suplier");
            }
        }
        private global::System.Int32 _Id_Suplier;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DocumentNumber {
            get {
                return _DocumentNumber;
            }
            set {
                ReportPropertyChanging("DocumentNumber");
                _DocumentNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentNumber");
            }
        }
        private global::System.String _DocumentNumber;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description {
            get {
                return _Description;
            }
            set {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DocumentDate {
            get {
                return _DocumentDate;
            }
            set {
                ReportPropertyChanging("DocumentDate");
                _DocumentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentDate");
            }
        }
        private global::System.DateTime _DocumentDate;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime PaymentDate {
            get {
                return _PaymentDate;
            }
            set {
                ReportPropertyChanging("PaymentDate");
                _PaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
            }
        }
        private global::System.DateTime _PaymentDate;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExpectedPaymentDate {
            get {
                return _ExpectedPaymentDate;
            }
            set {
                ReportPropertyChanging("ExpectedPaymentDate");
                _ExpectedPaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpectedPaymentDate");
            }
        }
        private Nullable<global::System.DateTime> _ExpectedPaymentDate;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Id_CostCenter {
            get {
                return _Id_CostCenter;
            }
            set {
                ReportPropertyChanging("Id_CostCenter");
                _Id_CostCenter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_CostCenter");
            }
        }
        private Nullable<global::System.Int32> _Id_CostCenter;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Account {
            get {
                return _Id_Account;
            }
            set {
                ReportPropertyChanging("Id_Account");
                _Id_Account = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Account");
            }
        }
        private global::System.Int32 _Id_Account;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> Amount {
            get {
                return _Amount;
            }
            set {
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private Nullable<global::System.Decimal> _Amount;
        #endregion


        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Debt_Account", "Account")]
        public Account Account {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Debt_Account", "Account").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Debt_Account", "Account").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Account> AccountReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Debt_Account", "Account");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_Debt_Account", "Account", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Debt_Company", "Company")]
        public Company Company {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Debt_Company", "Company").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Debt_Company", "Company").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Company> CompanyReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Debt_Company", "Company");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Debt_Company", "Company", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Debt_CostCenter", "CostCenter")]
        public CostCenter CostCenter {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Debt_CostCenter", "CostCenter").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Debt_CostCenter", "CostCenter").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CostCenter> CostCenterReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Debt_CostCenter", "CostCenter");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_Debt_CostCenter", "CostCenter", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Debt_Supplier", "Supplier")]
        public Supplier Supplier {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_Debt_Supplier", "Supplier").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_Debt_Supplier", "Supplier").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Supplier> SupplierReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_Debt_Supplier", "Supplier");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Supplier>("ZenteLioModel.FK_Debt_Supplier", "Supplier", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtParcels_Debt", "DebtParcels")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DebtParcels> DebtParcels {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtParcels>("ZenteLioModel.FK_DebtParcels_Debt", "DebtParcels");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtParcels>("ZenteLioModel.FK_DebtParcels_Debt", "DebtParcels", value);
                }
            }
        }
        #endregion

    }
}
