namespace ZenteLio.Model
{
    #region Contextos
    
    /// <summary>
    /// No Metadoc Comments
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="BankTransaction")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BankTransaction : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Cria um novo objeto de 'BankTransaction' com os valores iniciais fornecidos.
        /// </summary>
        /// <param name="iD_BankTransaction">Valor inicial da propriedade 'ID_BankTransaction'.</param>
        /// <param name="id_BankAccount">Valor inicial da propriedade 'Id_BankAccount'.</param>
        /// <param name="bankTransactionType">Valor inicial da propriedade 'BankTransactionType'.</param>
        /// <param name="transactionDate">Valor inicial da propriedade 'TransactionDate'.</param>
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
        #region Propriedades primitivas
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnID_BankTransactionChanging(value);
                    ReportPropertyChanging("ID_BankTransaction");
                    _ID_BankTransaction = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_BankTransaction");
                    OnID_BankTransactionChanged();
                }
            }
        }
        private global::System.Int32 _ID_BankTransaction;
        partial void OnID_BankTransactionChanging(global::System.Int32 value);
        partial void OnID_BankTransactionChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_BankAccount
        {
            get
            {
                return _Id_BankAccount;
            }
            set
            {
                OnId_BankAccountChanging(value);
                ReportPropertyChanging("Id_BankAccount");
                _Id_BankAccount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankAccount");
                OnId_BankAccountChanged();
            }
        }
        private global::System.Int32 _Id_BankAccount;
        partial void OnId_BankAccountChanging(global::System.Int32 value);
        partial void OnId_BankAccountChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BankTransactionType
        {
            get
            {
                return _BankTransactionType;
            }
            set
            {
                OnBankTransactionTypeChanging(value);
                ReportPropertyChanging("BankTransactionType");
                _BankTransactionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BankTransactionType");
                OnBankTransactionTypeChanged();
            }
        }
        private global::System.Int32 _BankTransactionType;
        partial void OnBankTransactionTypeChanging(global::System.Int32 value);
        partial void OnBankTransactionTypeChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime TransactionDate
        {
            get
            {
                return _TransactionDate;
            }
            set
            {
                OnTransactionDateChanging(value);
                ReportPropertyChanging("TransactionDate");
                _TransactionDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionDate");
                OnTransactionDateChanged();
            }
        }
        private global::System.DateTime _TransactionDate;
        partial void OnTransactionDateChanging(global::System.DateTime value);
        partial void OnTransactionDateChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Document
        {
            get
            {
                return _Document;
            }
            set
            {
                OnDocumentChanging(value);
                ReportPropertyChanging("Document");
                _Document = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Document");
                OnDocumentChanged();
            }
        }
        private global::System.String _Document;
        partial void OnDocumentChanging(global::System.String value);
        partial void OnDocumentChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_CostCenter
        {
            get
            {
                return _Id_CostCenter;
            }
            set
            {
                OnId_CostCenterChanging(value);
                ReportPropertyChanging("Id_CostCenter");
                _Id_CostCenter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_CostCenter");
                OnId_CostCenterChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_CostCenter;
        partial void OnId_CostCenterChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_CostCenterChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Account
        {
            get
            {
                return _Id_Account;
            }
            set
            {
                OnId_AccountChanging(value);
                ReportPropertyChanging("Id_Account");
                _Id_Account = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Account");
                OnId_AccountChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Account;
        partial void OnId_AccountChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_AccountChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Supplier
        {
            get
            {
                return _Id_Supplier;
            }
            set
            {
                OnId_SupplierChanging(value);
                ReportPropertyChanging("Id_Supplier");
                _Id_Supplier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Supplier");
                OnId_SupplierChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Supplier;
        partial void OnId_SupplierChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_SupplierChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                OnId_ClientChanging(value);
                ReportPropertyChanging("Id_Client");
                _Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
                OnId_ClientChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Client;
        partial void OnId_ClientChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_ClientChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TransactionValue
        {
            get
            {
                return _TransactionValue;
            }
            set
            {
                OnTransactionValueChanging(value);
                ReportPropertyChanging("TransactionValue");
                _TransactionValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionValue");
                OnTransactionValueChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _TransactionValue;
        partial void OnTransactionValueChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTransactionValueChanged();
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_BankAccount_Transfer
        {
            get
            {
                return _Id_BankAccount_Transfer;
            }
            set
            {
                OnId_BankAccount_TransferChanging(value);
                ReportPropertyChanging("Id_BankAccount_Transfer");
                _Id_BankAccount_Transfer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankAccount_Transfer");
                OnId_BankAccount_TransferChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_BankAccount_Transfer;
        partial void OnId_BankAccount_TransferChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_BankAccount_TransferChanged();

        #endregion

    
        #region Propriedades de navegação
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Account", "Account")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Account Account
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_BankTransaction_Account", "Account").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_BankTransaction_Account", "Account").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Account> AccountReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_BankTransaction_Account", "Account");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_BankTransaction_Account", "Account", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_BankAccount", "BankAccount")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BankAccount BankAccount
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankAccount").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<BankAccount> BankAccountReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankAccount>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankAccount", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Client", "Client")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Client Client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_BankTransaction_Client", "Client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_BankTransaction_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Client> ClientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_BankTransaction_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_BankTransaction_Client", "Client", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_CostCenter", "CostCenter")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CostCenter CostCenter
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_BankTransaction_CostCenter", "CostCenter").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_BankTransaction_CostCenter", "CostCenter").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CostCenter> CostCenterReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_BankTransaction_CostCenter", "CostCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_BankTransaction_CostCenter", "CostCenter", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Supplier", "Supplier")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Supplier Supplier
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_BankTransaction_Supplier", "Supplier").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_BankTransaction_Supplier", "Supplier").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Supplier> SupplierReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_BankTransaction_Supplier", "Supplier");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Supplier>("ZenteLioModel.FK_BankTransaction_Supplier", "Supplier", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtParcels_BankTransaction", "DebtParcels")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<DebtParcels> DebtParcels
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtParcels>("ZenteLioModel.FK_DebtParcels_BankTransaction", "DebtParcels");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtParcels>("ZenteLioModel.FK_DebtParcels_BankTransaction", "DebtParcels", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtPayment_BankTransaction", "DebtPayment")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<DebtPayment> DebtPayment
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtPayment>("ZenteLioModel.FK_DebtPayment_BankTransaction", "DebtPayment");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtPayment>("ZenteLioModel.FK_DebtPayment_BankTransaction", "DebtPayment", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_BankTransaction", "Receivable")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Receivable> Receivable
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_BankTransaction", "Receivable");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_BankTransaction", "Receivable", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableParcels_BankTransaction", "ReceivableParcels")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ReceivableParcels> ReceivableParcels
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableParcels>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "ReceivableParcels");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableParcels>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "ReceivableParcels", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivablePayment_BankTransaction", "ReceivablePayment")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ReceivablePayment> ReceivablePayment
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivablePayment>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "ReceivablePayment");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivablePayment>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "ReceivablePayment", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
