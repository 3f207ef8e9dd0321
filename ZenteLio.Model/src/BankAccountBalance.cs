/*
 * Maps the BankAccountBalance entity, a balance recorded for one bank account on one date. Its key
 * combines Id_BankAccount and BalanceDate, so the model allows at most one row per account and
 * date. Both key setters skip same-value writes before reporting to the change tracker, and the
 * optional Balance is reported on every write. No relationship is declared for this entity, so it
 * has no navigation properties.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="BankAccountBalance")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BankAccountBalance : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankAccountBalance object.
        /// </summary>
        /// <param name="id_BankAccount">Initial value of the Id_BankAccount property.</param>
        /// <param name="balanceDate">Initial value of the BalanceDate property.</param>
        public static BankAccountBalance CreateBankAccountBalance(global::System.Int32 id_BankAccount, global::System.DateTime balanceDate)
        {
            // The factory sets both key parts. Balance stays null until it is assigned.
            BankAccountBalance bankAccountBalance = new BankAccountBalance();
            bankAccountBalance.Id_BankAccount = id_BankAccount;
            // Both key parts are needed together: (3, a given day) and (3, the next day) are two
            // separate rows.
            bankAccountBalance.BalanceDate = balanceDate;
            return bankAccountBalance;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_BankAccount
        {
            get
            {
                return _Id_BankAccount;
            }
            set
            {
                // The equality guard prevents a change report when the current value is
                // re-assigned, which matters because key members of an attached, unchanged entity
                // cannot be altered.
                if (_Id_BankAccount != value)
                {
                    this.ReportPropertyChanging("Id_BankAccount");
                    _Id_BankAccount = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_BankAccount");
                }
            }
        }
        private global::System.Int32 _Id_BankAccount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime BalanceDate
        {
            get
            {
                return _BalanceDate;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind. Two values on the same day
                // but at different times are different keys, while the same instant with a
                // different Kind causes no change report.
                if (_BalanceDate != value)
                {
                    this.ReportPropertyChanging("BalanceDate");
                    _BalanceDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("BalanceDate");
                }
            }
        }
        private global::System.DateTime _BalanceDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Balance
        {
            get
            {
                return _Balance;
            }
            set
            {
                // There is no equality guard for this non-key column, so every write is reported.
                // Null is accepted, which leaves a balance row with no amount.
                this.ReportPropertyChanging("Balance");
                _Balance = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Balance");
            }
        }
        private Nullable<global::System.Decimal> _Balance;

        #endregion
    }
}
