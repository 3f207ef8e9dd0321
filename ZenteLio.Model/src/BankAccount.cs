/*
 * Maps the BankAccount entity. A bank account belongs to exactly one Bank and holds optional
 * agency, number, day, type, name and opening-balance columns. Every scalar write is bracketed by
 * change reports so the object context can track it, and only the key setter skips writes that
 * repeat the current value. Navigation goes through the RelationshipManager: up to the bank
 * through FK_BankAccount_Bank, and down to its transactions through
 * FK_BankTransaction_BankAccount, whose declared BankAccount end is One.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#region EDM Relationship Metadata

[assembly: EdmRelationship("ZenteLioModel", "FK_BankTransaction_BankAccount", "BankAccount", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.BankAccount), "BankTransaction", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.BankTransaction))]

#endregion

namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="BankAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BankAccount : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankAccount object.
        /// </summary>
        /// <param name="iD_BankAccount">Initial value of the ID_BankAccount property.</param>
        /// <param name="id_Bank">Initial value of the Id_Bank property.</param>
        public static BankAccount CreateBankAccount(global::System.Int32 iD_BankAccount, global::System.Int32 id_Bank)
        {
            // The factory fills only the key and the bank id. Every other column starts as null,
            // since all of them are nullable.
            BankAccount bankAccount = new BankAccount();
            bankAccount.ID_BankAccount = iD_BankAccount;
            // Id_Bank is a plain Int32, so CreateBankAccount(5, 0) stores 0 as given.
            bankAccount.Id_Bank = id_Bank;
            return bankAccount;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BankAccount
        {
            get
            {
                return _ID_BankAccount;
            }
            set
            {
                // The guard keeps re-assignment of the current key silent. A real key change on an
                // attached, unchanged account is refused by the change tracker.
                if (_ID_BankAccount != value)
                {
                    this.ReportPropertyChanging("ID_BankAccount");
                    _ID_BankAccount = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_BankAccount");
                }
            }
        }
        private global::System.Int32 _ID_BankAccount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Bank
        {
            get
            {
                return _Id_Bank;
            }
            set
            {
                // Unlike ID_BankAccount, this setter has no equality check, so each write is
                // reported.
                this.ReportPropertyChanging("Id_Bank");
                _Id_Bank = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Bank");
            }
        }
        private global::System.Int32 _Id_Bank;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Agency
        {
            get
            {
                return _Agency;
            }
            set
            {
                this.ReportPropertyChanging("Agency");
                // Passing true allows null, so Agency can be cleared without a
                // ConstraintException.
                _Agency = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Agency");
            }
        }
        private global::System.String _Agency;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                this.ReportPropertyChanging("AccountNumber");
                // This column is nullable here, while Account.AccountNumber is not. Null is
                // accepted on this property.
                _AccountNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountNumber");
            }
        }
        private global::System.String _AccountNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AccountDay
        {
            get
            {
                return _AccountDay;
            }
            set
            {
                this.ReportPropertyChanging("AccountDay");
                // The class stores any Int32 or null without a range check, so a value such as 0
                // or 40 passes unchanged.
                _AccountDay = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AccountDay");
            }
        }
        private Nullable<global::System.Int32> _AccountDay;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AccountType
        {
            get
            {
                return _AccountType;
            }
            set
            {
                this.ReportPropertyChanging("AccountType");
                // This is a nullable Int32, unlike the non-nullable AccountType on Account. Null
                // stands as a valid value here.
                _AccountType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AccountType");
            }
        }
        private Nullable<global::System.Int32> _AccountType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                this.ReportPropertyChanging("AccountName");
                // Null is valid, because SetValidValue is called with true.
                _AccountName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountName");
            }
        }
        private global::System.String _AccountName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> InitialBalance
        {
            get
            {
                return _InitialBalance;
            }
            set
            {
                this.ReportPropertyChanging("InitialBalance");
                // SetValidValue returns the decimal unchanged. Null stays distinct from 0, so an
                // unset balance and a zero balance can be told apart.
                _InitialBalance = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InitialBalance");
            }
        }
        private Nullable<global::System.Decimal> _InitialBalance;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankAccount_Bank", "Bank")]
        public Bank Bank
        {
            get
            {
                // The Bank end of FK_BankAccount_Bank is One, so every bank account must be
                // related to a bank before saving. Value is null when none is related yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Bank>("ZenteLioModel.FK_BankAccount_Bank", "Bank").Value;
            }
            // Assigning a bank moves this account into that bank's BankAccount collection through
            // relationship fix-up.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Bank>("ZenteLioModel.FK_BankAccount_Bank", "Bank").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Bank> BankReference
        {
            get
            {
                // Returns the EntityReference for Load and EntityKey use. The property is hidden
                // from property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Bank>("ZenteLioModel.FK_BankAccount_Bank", "Bank");
            }
            set
            {
                // A null reference is ignored, which keeps the current one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Bank>("ZenteLioModel.FK_BankAccount_Bank", "Bank", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_BankAccount", "BankTransaction")]
        public EntityCollection<BankTransaction> BankTransaction
        {
            get
            {
                // The account end of FK_BankTransaction_BankAccount is one: Id_BankAccount is
                // non-nullable, so every transaction has a bank account.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankTransaction");
            }
            set
            {
                // Null is skipped. A non-null collection is attached as this account's transaction
                // end through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_BankTransaction_BankAccount", "BankTransaction", value);
                }
            }
        }

        #endregion
    }
}
