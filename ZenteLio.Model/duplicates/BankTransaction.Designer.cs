using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenteLio.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="BankTransaction")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BankTransaction : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankTransaction object.
        /// </summary>
        /// <param name="iD_BankTransaction">Initial value of the ID_BankTransaction property.</param>
        /// <param name="id_BankAccount">Initial value of the Id_BankAccount property.</param>
        /// <param name="bankTransactionType">Initial value of the BankTransactionType property.</param>
        /// <param name="transactionDate">Initial value of the TransactionDate property.</param>
        public static BankTransaction CreateBankTransaction(global::System.Int32 iD_BankTransaction, global::System.Int32 id_BankAccount, global::System.Int32 bankTransactionType, global::System.DateTime transactionDate)
        {
            BankTransaction bankTransaction = new BankTransaction();
            bankTransaction.ID_BankTransaction = iD_BankTransaction;
            bankTransaction.Id_BankAccount = id_BankAccount;
            bankTransaction.BankTransactionType = bankTransactionType;
            bankTransaction.TransactionDate = transactionDate;
            return bankTransaction;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BankTransaction
        {
            get
            {
                return _ID_BankTransaction;
            }
            set
            {
                if (_ID_BankTransaction != value)
                {
                    ReportPropertyChanging("ID_BankTransaction");
                    _ID_BankTransaction = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_BankTransaction");
                }
            }
        }
        private global::System.Int32 _ID_BankTransaction;
        private global::System.Int32 _Id_BankAccount;
        private global::System.Int32 _BankTransactionType;
        private global::System.DateTime _TransactionDate;
        private global::System.String _Document;
        private global::System.String _Description;
        private Nullable<global::System.Int32> _Id_CostCenter;
        private Nullable<global::System.Int32> _Id_Account;
        private Nullable<global::System.Int32> _Id_Supplier;
        private Nullable<global::System.Int32> _Id_Client;
        private Nullable<global::System.Decimal> _TransactionValue;
        private Nullable<global::System.Int32> _Id_BankAccount_Transfer;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_BankAccount
        {
            get
            {
                return _Id_BankAccount;
            }
            set
            {
                ReportPropertyChanging("Id_BankAccount");
                _Id_BankAccount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankAccount");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BankTransactionType
        {
            get
            {
                return _BankTransactionType;
            }
            set
            {
                ReportPropertyChanging("BankTransactionType");
                _BankTransactionType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BankTransactionType");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime TransactionDate
        {
            get
            {
                return _TransactionDate;
            }
            set
            {
                ReportPropertyChanging("TransactionDate");
                _TransactionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionDate");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Document
        {
            get
            {
                return _Document;
            }
            set
            {
                ReportPropertyChanging("Document");
                _Document = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Document");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_CostCenter
        {
            get
            {
                return _Id_CostCenter;
            }
            set
            {
                ReportPropertyChanging("Id_CostCenter");
                _Id_CostCenter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_CostCenter");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_Account
        {
            get
            {
                return _Id_Account;
            }
            set
            {
                ReportPropertyChanging("Id_Account");
                _Id_Account = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Account");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_Supplier
        {
            get
            {
                return _Id_Supplier;
            }
            set
            {
                ReportPropertyChanging("Id_Supplier");
                _Id_Supplier = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Supplier");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                ReportPropertyChanging("Id_Client");
                _Id_Client = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TransactionValue
        {
            get
            {
                return _TransactionValue;
            }
            set
            {
                ReportPropertyChanging("TransactionValue");
                _TransactionValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionValue");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_BankAccount_Transfer
        {
            get
            {
                return _Id_BankAccount_Transfer;
            }
            set
            {
                ReportPropertyChanging("Id_BankAccount_Transfer");
                _Id_BankAccount_Transfer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankAccount_Transfer");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Account", "Account")]
        public Account Account
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_BankTransaction_Account", "Account").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_BankTransaction_Account", "Account").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Account> AccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_BankTransaction_Account", "Account");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_BankTransaction_Account", "Account", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_BankAccount", "BankAccount")]
        public BankAccount BankAccount
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BankAccount> BankAccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankAccount>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Client", "Client")]
        public Client Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_BankTransaction_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_BankTransaction_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_BankTransaction_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_BankTransaction_Client", "Client", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_CostCenter", "CostCenter")]
        public CostCenter CostCenter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_BankTransaction_CostCenter", "CostCenter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_BankTransaction_CostCenter", "CostCenter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CostCenter> CostCenterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_BankTransaction_CostCenter", "CostCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_BankTransaction_CostCenter", "CostCenter", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Supplier", "Supplier")]
        public Supplier Supplier
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_BankTransaction_Supplier", "Supplier").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_BankTransaction_Supplier", "Supplier").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Supplier> SupplierReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_BankTransaction_Supplier", "Supplier");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Supplier>("ZenteLioModel.FK_BankTransaction_Supplier", "Supplier", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtParcels_BankTransaction", "DebtParcels")]
        public EntityCollection<DebtParcels> DebtParcels
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtParcels>("ZenteLioModel.FK_DebtParcels_BankTransaction", "DebtParcels");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtParcels>("ZenteLioModel.FK_DebtParcels_BankTransaction", "DebtParcels", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtPayment_BankTransaction", "DebtPayment")]
        public EntityCollection<DebtPayment> DebtPayment
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtPayment>("ZenteLioModel.FK_DebtPayment_BankTransaction", "DebtPayment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtPayment>("ZenteLioModel.FK_DebtPayment_BankTransaction", "DebtPayment", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_BankTransaction", "Receivable")]
        public EntityCollection<Receivable> Receivable
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_BankTransaction", "Receivable");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_BankTransaction", "Receivable", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableParcels_BankTransaction", "ReceivableParcels")]
        public EntityCollection<ReceivableParcels> ReceivableParcels
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableParcels>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "ReceivableParcels");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableParcels>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "ReceivableParcels", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivablePayment_BankTransaction", "ReceivablePayment")]
        public EntityCollection<ReceivablePayment> ReceivablePayment
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivablePayment>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "ReceivablePayment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivablePayment>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "ReceivablePayment", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region Complex Types
    
    #endregion
}
