namespace ZenteLio.Model
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Account")]
    [global::System.Serializable()]
    public partial class Account : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static Account CreateAccount(int iD_Account, string accountNumber, int accountType, string name)
        {
            Account account = new Account();
            account.ID_Account = iD_Account;
            account.AccountNumber = accountNumber;
            account.AccountType = accountType;
            account.Name = name;
            return account;
        }
        private int _ID_Account;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_Account
        {
            get
            {
                return _ID_Account;
            }
            set
            {
                if (_ID_Account != value)
                {
                    this.ReportPropertyChanging("ID_Account");
                    _ID_Account = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_Account");
                }
            }
        }
        private string _AccountNumber;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                this.ReportPropertyChanging("AccountNumber");
                _AccountNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AccountNumber");
            }
        }
        private int _AccountType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int AccountType
        {
            get
            {
                return _AccountType;
            }
            set
            {
                this.ReportPropertyChanging("AccountType");
                _AccountType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AccountType");
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.Nullable<int> _Id_ParentAccount;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Id_ParentAccount
        {
            get
            {
                return _Id_ParentAccount;
            }
            set
            {
                this.ReportPropertyChanging("Id_ParentAccount");
                _Id_ParentAccount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_ParentAccount");
            }
        }
        private global::System.Nullable<int> _Id_Company;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                this.ReportPropertyChanging("Id_Company");
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Account_Account", "Account1")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Account> Account1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Account>("ZenteLioModel.FK_Account_Account", "Account1");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Account>("ZenteLioModel.FK_Account_Account", "Account1", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Account_Account", "Account")]
        public Account Account2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Account_Account", "Account").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Account_Account", "Account").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Account> Account2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Account_Account", "Account");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_Account_Account", "Account", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Account_Company", "Company")]
        public Company Company
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Account_Company", "Company").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Account_Company", "Company").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Company> CompanyReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Account_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Account_Company", "Company", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Account", "BankTransaction")]
        public global::System.Data.Objects.DataClasses.EntityCollection<BankTransaction> BankTransaction
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_Account", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_Account", "BankTransaction", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Debt_Account", "Debt")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Debt> Debt
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Debt>("ZenteLioModel.FK_Debt_Account", "Debt");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Debt>("ZenteLioModel.FK_Debt_Account", "Debt", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtRecurring_Account", "DebtRecurring")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DebtRecurring> DebtRecurring
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtRecurring>("ZenteLioModel.FK_DebtRecurring_Account", "DebtRecurring");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtRecurring>("ZenteLioModel.FK_DebtRecurring_Account", "DebtRecurring", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_Account", "Receivable")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Receivable> Receivable
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_Account", "Receivable");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_Account", "Receivable", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_Account", "ReceivableRecurring")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ReceivableRecurring> ReceivableRecurring
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_Account", "ReceivableRecurring");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_Account", "ReceivableRecurring", value);
                }
            }
        }
    }
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Address_Type")]
    [global::System.Serializable()]
    public partial class Address_Type : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static Address_Type CreateAddress_Type(int id_Address_Type)
        {
            Address_Type address_Type = new Address_Type();
            address_Type.Id_Address_Type = id_Address_Type;
            return address_Type;
        }
        private int _Id_Address_Type;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id_Address_Type
        {
            get
            {
                return _Id_Address_Type;
            }
            set
            {
                if (_Id_Address_Type != value)
                {
                    this.ReportPropertyChanging("Id_Address_Type");
                    _Id_Address_Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_Address_Type");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_Address_Type", "ClientAddress")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ClientAddress> ClientAddress
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_Address_Type", "ClientAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_Address_Type", "ClientAddress", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierAdress_Address_Type", "SupplierAddress")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SupplierAddress> SupplierAddress
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SupplierAddress>("ZenteLioModel.FK_SupplierAdress_Address_Type", "SupplierAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SupplierAddress>("ZenteLioModel.FK_SupplierAdress_Address_Type", "SupplierAddress", value);
                }
            }
        }
    }
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Bank")]
    [global::System.Serializable()]
    public partial class Bank : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static Bank CreateBank(int iD_Bank, int id_Company, string name)
        {
            Bank bank = new Bank();
            bank.ID_Bank = iD_Bank;
            bank.Id_Company = id_Company;
            bank.Name = name;
            return bank;
        }
        private int _ID_Bank;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_Bank
        {
            get
            {
                return _ID_Bank;
            }
            set
            {
                if (_ID_Bank != value)
                {
                    this.ReportPropertyChanging("ID_Bank");
                    _ID_Bank = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_Bank");
                }
            }
        }
        private int _Id_Company;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                this.ReportPropertyChanging("Id_Company");
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Bank_Company", "Company")]
        public Company Company
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Bank_Company", "Company").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Bank_Company", "Company").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Company> CompanyReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Bank_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Bank_Company", "Company", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankAccount_Bank", "BankAccount")]
        public global::System.Data.Objects.DataClasses.EntityCollection<BankAccount> BankAccount
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BankAccount>("ZenteLioModel.FK_BankAccount_Bank", "BankAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BankAccount>("ZenteLioModel.FK_BankAccount_Bank", "BankAccount", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankCheckLayout_Bank", "BankCheckLayout")]
        public BankCheckLayout BankCheckLayout
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankCheckLayout>("ZenteLioModel.FK_BankCheckLayout_Bank", "BankCheckLayout").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankCheckLayout>("ZenteLioModel.FK_BankCheckLayout_Bank", "BankCheckLayout").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<BankCheckLayout> BankCheckLayoutReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankCheckLayout>("ZenteLioModel.FK_BankCheckLayout_Bank", "BankCheckLayout");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankCheckLayout>("ZenteLioModel.FK_BankCheckLayout_Bank", "BankCheckLayout", value);
                }
            }
        }
    }
}
