/*
 * Declares an Entity Framework entity for a receivable entry, mapped to the Receivable type of
 * ZenteLioModel. It holds required links to a client, an account and a bank transaction, an
 * optional link to a cost center, and a collection of ReceivableParcels on the other side of a
 * one-to-many association. The static factory fills the six non-nullable columns. Every scalar
 * setter reports Changing, writes the field through StructuralObject.SetValidValue, then reports
 * Changed. The references and the collection are reached through the RelationshipManager using the
 * model's association and role names.
 */
namespace ZenteLio.Model
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsReference=true keeps object identity during data contract serialization. This matters here
    /// because the parcels collection and its parcels can point back at this receivable.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Receivable")]
    public class Receivable : EntityObject
    {
        /// <param name="iD_Receivable">Initial value of the ID_Receivable property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        /// <param name="id_Account">Initial value of the Id_Account property.</param>
        /// <param name="id_BankTransaction">Initial value of the Id_BankTransaction property.</param>
        public static Receivable CreateReceivable(int iD_Receivable, int id_Client, string description, System.DateTime paymentDate, int id_Account, int id_BankTransaction)
        {
            // Assigns the key and the five required columns through their setters. DocumentNumber,
            // DocumentDate, ExpectedPaymentDate, Id_CostCenter and Amount stay null.
            Receivable receivable = new Receivable();
            receivable.ID_Receivable = iD_Receivable;
            receivable.Id_Client = id_Client;
            receivable.Description = description;
            receivable.PaymentDate = paymentDate;
            receivable.Id_Account = id_Account;
            receivable.Id_BankTransaction = id_BankTransaction;
            return receivable;
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID_Receivable
        {
            get
            {
                return _ID_Receivable;
            }
            set
            {
                // This key setter skips both notifications when the value is unchanged; no other
                // setter in this class does so.
                if (_ID_Receivable != value)
                {
                    ReportPropertyChanging("ID_Receivable");
                    _ID_Receivable = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Receivable");
                }
            }
        }
        private int _ID_Receivable;
        /// <summary>
        /// Plain int backing fields default to 0 until assigned.
        /// </summary>
        private global::System.Int32 _Id_Client;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Client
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
        private global::System.String _DocumentNumber;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String DocumentNumber
        {
            get
            {
                return _DocumentNumber;
            }
            set
            {
                ReportPropertyChanging("DocumentNumber");
                // The true argument allows null, so DocumentNumber = null is stored without error.
                // Description, by contrast, is validated with false.
                _DocumentNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentNumber");
            }
        }
        private global::System.String _Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // With false, assigning null throws and leaves the old description in place. For
                // example, CreateReceivable(1, 2, null, ...) fails on this line before PaymentDate
                // is set.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        /// <summary>
        /// DocumentDate and ExpectedPaymentDate are nullable, while PaymentDate is required. A
        /// receivable can therefore have a payment date without a document date or an expected
        /// date.
        /// </summary>
        private Nullable<global::System.DateTime> _DocumentDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DocumentDate
        {
            get
            {
                return _DocumentDate;
            }
            set
            {
                ReportPropertyChanging("DocumentDate");
                _DocumentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentDate");
            }
        }
        private global::System.DateTime _PaymentDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime PaymentDate
        {
            get
            {
                return _PaymentDate;
            }
            set
            {
                ReportPropertyChanging("PaymentDate");
                _PaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
            }
        }
        private Nullable<global::System.DateTime> _ExpectedPaymentDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpectedPaymentDate
        {
            get
            {
                return _ExpectedPaymentDate;
            }
            set
            {
                ReportPropertyChanging("ExpectedPaymentDate");
                _ExpectedPaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpectedPaymentDate");
            }
        }
        /// <summary>
        /// The cost center id is the only nullable foreign key column here. This matches the
        /// CostCenter navigation property below, which may return null.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Id_CostCenter;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_CostCenter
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
        /// Id_Account and Id_BankTransaction are non-nullable ints, so they always hold a value,
        /// and 0 if never assigned.
        /// </summary>
        private global::System.Int32 _Id_Account;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Account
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
        private global::System.Int32 _Id_BankTransaction;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_BankTransaction
        {
            get
            {
                return _Id_BankTransaction;
            }
            set
            {
                ReportPropertyChanging("Id_BankTransaction");
                _Id_BankTransaction = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankTransaction");
            }
        }
        /// <summary>
        /// Amount is nullable; no value is derived from ReceivableParcels in this class.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _Amount;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Resolves the Account entity through the FK_Receivable_Account association. The getter
        /// returns null when the reference is not loaded. The setter changes the relationship, not
        /// the Id_Account field.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_Account", "Account")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public Account Account
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Receivable_Account", "Account").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Receivable_Account", "Account").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Account> AccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Receivable_Account", "Account");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_Receivable_Account", "Account", value);
                }
            }
        }

        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_BankTransaction", "BankTransaction")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public BankTransaction BankTransaction
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_Receivable_BankTransaction", "BankTransaction").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_Receivable_BankTransaction", "BankTransaction").Value = value;
            }
        }

        /// <summary>
        /// Gives access to the EntityReference for BankTransaction, for example to load it
        /// explicitly. It is hidden from designers by Browsable(false).
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BankTransaction> BankTransactionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_Receivable_BankTransaction", "BankTransaction");
            }
            set
            {
                // A null reference is ignored; only a non-null one is attached via
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankTransaction>("ZenteLioModel.FK_Receivable_BankTransaction", "BankTransaction", value);
                }
            }
        }

        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_Client", "Client")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public Client Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Receivable_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Receivable_Client", "Client").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Receivable_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_Receivable_Client", "Client", value);
                }
            }
        }

        /// <summary>
        /// Optional reference to the cost center over FK_Receivable_CostCenter; it is null when
        /// unset or not loaded.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_CostCenter", "CostCenter")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public CostCenter CostCenter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Receivable_CostCenter", "CostCenter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Receivable_CostCenter", "CostCenter").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CostCenter> CostCenterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Receivable_CostCenter", "CostCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_Receivable_CostCenter", "CostCenter", value);
                }
            }
        }

        /// <summary>
        /// The many side of FK_ReceivableParcels_Receivable. The getter always returns the
        /// EntityCollection from the RelationshipManager, so callers add and remove parcels on that
        /// object rather than replacing it. The collection may be empty until its contents are
        /// loaded.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableParcels_Receivable", "ReceivableParcels")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<ReceivableParcels> ReceivableParcels
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableParcels>("ZenteLioModel.FK_ReceivableParcels_Receivable", "ReceivableParcels");
            }
            set
            {
                // Assigning null is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which is how a deserialized collection is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableParcels>("ZenteLioModel.FK_ReceivableParcels_Receivable", "ReceivableParcels", value);
                }
            }
        }

        #endregion

    }
}
