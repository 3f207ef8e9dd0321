using System;
using System.Data.Objects.DataClasses;

namespace ZenteLio.Model {
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="DebtParcels")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DebtParcels : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new DebtParcels object.
        /// </summary>
        /// <param name="iD_DebtParcels">Initial value of the ID_DebtParcels property.</param>
        /// <param name="id_Debt">Initial value of the Id_Debt property.</param>
        /// <param name="parcelNumber">Initial value of the ParcelNumber property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        /// <param name="id_BankTransaction">Initial value of the Id_BankTransaction property.</param>
        public static DebtParcels CreateDebtParcels(global::System.Int32 iD_DebtParcels, global::System.Int32 id_Debt, global::System.Int32 parcelNumber, global::System.DateTime paymentDate, global::System.Int32 id_BankTransaction) {
            DebtParcels debtParcels = new DebtParcels();
            debtParcels.ID_DebtParcels = iD_DebtParcels;
            debtParcels.Id_Debt = id_Debt;
            debtParcels.ParcelNumber = parcelNumber;
            debtParcels.PaymentDate = paymentDate;
            debtParcels.Id_BankTransaction = id_BankTransaction;
            return debtParcels;
        }

        #region Primitive Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_DebtParcels {
            get {
                return _ID_DebtParcels;
            }
            set {
                if (_ID_DebtParcels != value) {
                    ReportPropertyChanging("ID_DebtParcels");
                    _ID_DebtParcels = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_DebtParcels");
                }
            }
        }
        private global::System.Int32 _ID_DebtParcels;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Debt {
            get {
                return _Id_Debt;
            }
            set {
                ReportPropertyChanging("Id_Debt");
                _Id_Debt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Debt");
            }
        }
        private global::System.Int32 _Id_Debt;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ParcelNumber {
            get {
                return _ParcelNumber;
            }
            set {
                ReportPropertyChanging("ParcelNumber");
                _ParcelNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParcelNumber");
            }
        }
        private global::System.Int32 _ParcelNumber;
    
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_BankTransaction {
            get {
                return _Id_BankTransaction;
            }
            set {
                ReportPropertyChanging("Id_BankTransaction");
                _Id_BankTransaction = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankTransaction");
            }
        }
        private global::System.Int32 _Id_BankTransaction;
    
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtParcels_BankTransaction", "BankTransaction")]
        public BankTransaction BankTransaction {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtParcels_BankTransaction", "BankTransaction").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtParcels_BankTransaction", "BankTransaction").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<BankTransaction> BankTransactionReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtParcels_BankTransaction", "BankTransaction");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtParcels_BankTransaction", "BankTransaction", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtParcels_Debt", "Debt")]
        public Debt Debt {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Debt>("ZenteLioModel.FK_DebtParcels_Debt", "Debt").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Debt>("ZenteLioModel.FK_DebtParcels_Debt", "Debt").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Debt> DebtReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Debt>("ZenteLioModel.FK_DebtParcels_Debt", "Debt");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Debt>("ZenteLioModel.FK_DebtParcels_Debt", "Debt", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtPayment_DebtParcels", "DebtPayment")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DebtPayment> DebtPayment {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtPayment>("ZenteLioModel.FK_DebtPayment_DebtParcels", "DebtPayment");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtPayment>("ZenteLioModel.FK_DebtPayment_DebtParcels", "DebtPayment", value);
                }
            }
        }
        #endregion

    }
}
