/*
 * Maps the Account entity of the ZenteLioModel conceptual model onto an object that the Entity
 * Framework object context can track. Each scalar setter runs the same sequence:
 * ReportPropertyChanging, then StructuralObject.SetValidValue, then ReportPropertyChanged. This
 * lets the context capture the old value before the field changes and the new value after it.
 * Navigation properties keep no fields of their own. They ask the entity's RelationshipManager for
 * relationship ends declared by the assembly-level attributes above. Those attributes make
 * accounts a tree through FK_Account_Account and tie each account to at most one company. Each
 * debt, receivable and their recurring forms must have exactly one account.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#region EDM Relationship Metadata

[assembly: EdmRelationship("ZenteLioModel", "FK_Account_Account", "Account", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(ZenteLio.Model.Account), "Account1", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.Account))]
[assembly: EdmRelationship("ZenteLioModel", "FK_Account_Company", "Company", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(ZenteLio.Model.Company), "Account", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.Account))]
[assembly: EdmRelationship("ZenteLioModel", "FK_BankTransaction_Account", "Account", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(ZenteLio.Model.Account), "BankTransaction", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.BankTransaction))]
[assembly: EdmRelationship("ZenteLioModel", "FK_Debt_Account", "Account", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Account), "Debt", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.Debt))]
[assembly: EdmRelationship("ZenteLioModel", "FK_DebtRecurring_Account", "Account", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Account), "DebtRecurring", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.DebtRecurring))]
[assembly: EdmRelationship("ZenteLioModel", "FK_Receivable_Account", "Account", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Account), "Receivable", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.Receivable))]
[assembly: EdmRelationship("ZenteLioModel", "FK_ReceivableRecurring_Account", "Account", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Account), "ReceivableRecurring", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.ReceivableRecurring))]

#endregion

namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Account")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Account : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Account object.
        /// </summary>
        /// <param name="iD_Account">Initial value of the ID_Account property.</param>
        /// <param name="accountNumber">Initial value of the AccountNumber property.</param>
        /// <param name="accountType">Initial value of the AccountType property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Account CreateAccount(global::System.Int32 iD_Account, global::System.String accountNumber, global::System.Int32 accountType, global::System.String name)
        {
            // The instance is new and detached, so _ID_Account is still 0 here. CreateAccount(0,
            // ...) therefore hits the equality shortcut in the ID_Account setter and reports no
            // change, while CreateAccount(7, ...) goes through both change reports.
            Account account = new Account();
            account.ID_Account = iD_Account;
            // AccountNumber and Name are non-nullable. CreateAccount(1, null, 2, "Cash") throws a
            // ConstraintException on this line, and Name is never set.
            account.AccountNumber = accountNumber;
            // Any Int32 is stored as given, because nothing in this class checks the range of
            // AccountType.
            account.AccountType = accountType;
            account.Name = name;
            // Only the four non-nullable columns are filled. Id_ParentAccount and Id_Company start
            // as null, and every navigation property starts empty until it is assigned or loaded.
            return account;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_Account
        {
            get
            {
                return _ID_Account;
            }
            set
            {
                // The equality test keeps a same-value assignment away from
                // ReportPropertyChanging. The change tracker refuses key changes on an entity it
                // already tracks, so re-assigning the current id stays harmless, while assigning a
                // different id to an attached, unchanged account is rejected.
                if (_ID_Account != value)
                {
                    // This must run before the field is written, so that the state entry can still
                    // read the original value.
                    this.ReportPropertyChanging("ID_Account");
                    // For an Int32, SetValidValue hands the value back unchanged. The call only
                    // keeps every scalar setter on the same path.
                    _ID_Account = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_Account");
                }
            }
        }
        private global::System.Int32 _ID_Account;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                // Unlike the key setter, this one has no equality guard, so every assignment is
                // reported, even one that repeats the current value.
                this.ReportPropertyChanging("AccountNumber");
                // Passing false marks the column as non-nullable, so null throws a
                // ConstraintException and _AccountNumber keeps its old value.
                // ReportPropertyChanging has already run by that point.
                _AccountNumber = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AccountNumber");
            }
        }
        private global::System.String _AccountNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountType
        {
            get
            {
                return _AccountType;
            }
            set
            {
                this.ReportPropertyChanging("AccountType");
                // An int cannot be null, so SetValidValue has nothing to reject here. Any value,
                // including negative ones, is accepted.
                _AccountType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AccountType");
            }
        }
        private global::System.Int32 _AccountType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // The same non-null rule applies as for AccountNumber. Only null is rejected, so
                // an empty string is stored as it is.
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_ParentAccount
        {
            get
            {
                return _Id_ParentAccount;
            }
            set
            {
                this.ReportPropertyChanging("Id_ParentAccount");
                // Because the property is a Nullable<int>, null is accepted. This is consistent
                // with the ZeroOrOne Account end of FK_Account_Account.
                _Id_ParentAccount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_ParentAccount");
            }
        }
        private Nullable<global::System.Int32> _Id_ParentAccount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                this.ReportPropertyChanging("Id_Company");
                // Null is allowed here, consistent with the ZeroOrOne Company end of
                // FK_Account_Company. Bank, by contrast, uses a non-nullable Int32 Id_Company.
                _Id_Company = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }
        private Nullable<global::System.Int32> _Id_Company;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Account_Account", "Account1")]
        public EntityCollection<Account> Account1
        {
            get
            {
                // Account1 is the Many role of the self-relationship FK_Account_Account, meaning
                // the accounts whose Account role is this one. The RelationshipManager keeps one
                // collection per role and returns it on each call, so Add or Remove on it changes
                // the relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.Account>("ZenteLioModel.FK_Account_Account", "Account1");
            }
            set
            {
                // A null assignment does nothing and the current collection stays. A non-null
                // collection goes to InitializeRelatedCollection, which is the path DataContract
                // deserialization takes, because the property is a DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.Account>("ZenteLioModel.FK_Account_Account", "Account1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Account_Account", "Account")]
        public Account Account2
        {
            get
            {
                // Account2 is the ZeroOrOne Account role of the same self-relationship, meaning
                // the single account this one sits under. Value is null when no such account is
                // related to this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Account>("ZenteLioModel.FK_Account_Account", "Account").Value;
            }
            // Setting Value relates this account to the given one, or unrelates it when the value
            // is null. Relationship fix-up then updates the Account1 collections on both the old
            // and the new side.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Account>("ZenteLioModel.FK_Account_Account", "Account").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Account> Account2Reference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, which gives callers
                // Load and EntityKey. Browsable(false) keeps it out of designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Account>("ZenteLioModel.FK_Account_Account", "Account");
            }
            set
            {
                // Null is ignored here, as in the collection setters. A non-null reference is
                // attached as this entity's Account end through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Account>("ZenteLioModel.FK_Account_Account", "Account", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Account_Company", "Company")]
        public Company Company
        {
            get
            {
                // The Company end of FK_Account_Company is ZeroOrOne, so null is a valid result
                // for an account that has no company.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Company>("ZenteLioModel.FK_Account_Company", "Company").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Company>("ZenteLioModel.FK_Account_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                // The role name "Company" must match the role in the EdmRelationship attribute
                // exactly. The relationship name must be qualified with the ZenteLioModel
                // namespace.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Company>("ZenteLioModel.FK_Account_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Company>("ZenteLioModel.FK_Account_Company", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Account", "BankTransaction")]
        public EntityCollection<BankTransaction> BankTransaction
        {
            get
            {
                // The Account end of FK_BankTransaction_Account is ZeroOrOne. A transaction may
                // therefore exist outside every account's collection, and these are only the ones
                // pointing here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_BankTransaction_Account", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_BankTransaction_Account", "BankTransaction", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Debt_Account", "Debt")]
        public EntityCollection<Debt> Debt
        {
            get
            {
                // The Account end of FK_Debt_Account is One, so every debt must be related to
                // exactly one account before saving. A debt removed from this collection is left
                // without its required account.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.Debt>("ZenteLioModel.FK_Debt_Account", "Debt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.Debt>("ZenteLioModel.FK_Debt_Account", "Debt", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtRecurring_Account", "DebtRecurring")]
        public EntityCollection<DebtRecurring> DebtRecurring
        {
            get
            {
                // The multiplicity matches Debt: each DebtRecurring needs exactly one account.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.DebtRecurring>("ZenteLioModel.FK_DebtRecurring_Account", "DebtRecurring");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.DebtRecurring>("ZenteLioModel.FK_DebtRecurring_Account", "DebtRecurring", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_Account", "Receivable")]
        public EntityCollection<Receivable> Receivable
        {
            get
            {
                // Each Receivable must belong to exactly one account, because the Account end of
                // FK_Receivable_Account is One.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.Receivable>("ZenteLioModel.FK_Receivable_Account", "Receivable");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.Receivable>("ZenteLioModel.FK_Receivable_Account", "Receivable", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_Account", "ReceivableRecurring")]
        public EntityCollection<ReceivableRecurring> ReceivableRecurring
        {
            get
            {
                // The last of the four One-to-Many links. Each ReceivableRecurring requires
                // exactly one account, and the null check in the setter keeps the existing
                // collection when null is assigned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_Account", "ReceivableRecurring");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_Account", "ReceivableRecurring", value);
                }
            }
        }

        #endregion
    }
}
