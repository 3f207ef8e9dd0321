namespace ZenteLio.Model
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// There are no comments for ReceivableParcels in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID_ReceivableParcels
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ReceivableParcels")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ReceivableParcels : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ReceivableParcels object.
        /// </summary>
        /// <param name="iD_ReceivableParcels">Initial value of the ID_ReceivableParcels property.</param>
        /// <param name="id_Receivable">Initial value of the Id_Receivable property.</param>
        /// <param name="parcelNumber">Initial value of the ParcelNumber property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        /// <param name="id_BankTransaction">Initial value of the Id_BankTransaction property.</param>
        public static ReceivableParcels CreateReceivableParcels(global::System.Int32 iD_ReceivableParcels, global::System.Int32 id_Receivable, global::System.Int32 parcelNumber, global::System.DateTime paymentDate, global::System.Int32 id_BankTransaction)
        {
            // The factory sets only the non-nullable scalar properties. Every nullable property
            // (ExpectedPaymentDate, Amount) stays null until it is assigned.
            ReceivableParcels _receivableParcels = new ReceivableParcels();
            // Assigning the key here is a real change from the default 0, so the key setter raises
            // change notifications on this new, untracked object.
            _receivableParcels.ID_ReceivableParcels = iD_ReceivableParcels;
            _receivableParcels.Id_Receivable = id_Receivable;
            _receivableParcels.ParcelNumber = parcelNumber;
            // PaymentDate cannot be null, so a parcel always carries a date. ExpectedPaymentDate
            // is the optional one.
            _receivableParcels.PaymentDate = paymentDate;
            // This only stores the foreign-key value. The BankTransaction navigation property
            // below is not loaded or attached by it.
            _receivableParcels.Id_BankTransaction = id_BankTransaction;
            return _receivableParcels;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ID_ReceivableParcels in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ReceivableParcels
        {
            // Key of the entity. Its value identifies the row and is used by the EntityKey when
            // the object is attached to a context.
            get
            {
                return _ID_ReceivableParcels;
            }
            set
            {
                // The guard means assigning the current value again raises no change
                // notifications. Reassigning the same key to a tracked entity is therefore
                // harmless. Only a different value reaches ReportPropertyChanging, and the context
                // rejects that once the entity is tracked.
                if (_ID_ReceivableParcels != value)
                {
                    ReportPropertyChanging("ID_ReceivableParcels");
                    _ID_ReceivableParcels = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ReceivableParcels");
                }
            }
        }
        private global::System.Int32 _ID_ReceivableParcels;
        
        /// <summary>
        /// There are no comments for Property Id_Receivable in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Receivable
        {
            get
            {
                return _Id_Receivable;
            }
            set
            {
                // Unlike the key setter, there is no equality check here. Assigning the same value
                // still reports a change, and a tracked entity then marks this property as
                // modified.
                ReportPropertyChanging("Id_Receivable");
                // The value must match an existing Receivable row when saved, through the
                // FK_ReceivableParcels_Receivable relationship.
                _Id_Receivable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Receivable");
            }
        }
        private global::System.Int32 _Id_Receivable;
        
        /// <summary>
        /// There are no comments for Property ParcelNumber in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ParcelNumber
        {
            get
            {
                return _ParcelNumber;
            }
            set
            {
                // ParcelNumber has no range check here. Any Int32, including zero or negative
                // values, is accepted.
                ReportPropertyChanging("ParcelNumber");
                _ParcelNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParcelNumber");
            }
        }
        private global::System.Int32 _ParcelNumber;
        
        /// <summary>
        /// There are no comments for Property PaymentDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        private global::System.DateTime _PaymentDate;
        
        /// <summary>
        /// There are no comments for Property ExpectedPaymentDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExpectedPaymentDate
        {
            get
            {
                return _ExpectedPaymentDate;
            }
            set
            {
                // Null is a valid value here because the column is declared nullable in the model
                // attribute above.
                ReportPropertyChanging("ExpectedPaymentDate");
                _ExpectedPaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpectedPaymentDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ExpectedPaymentDate;
        
        /// <summary>
        /// There are no comments for Property Id_BankTransaction in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_BankTransaction
        {
            get
            {
                return _Id_BankTransaction;
            }
            set
            {
                // This foreign key and the BankTransaction navigation property describe the same
                // link. Keep them consistent, or the value saved depends on which one the context
                // applies.
                ReportPropertyChanging("Id_BankTransaction");
                _Id_BankTransaction = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankTransaction");
            }
        }
        private global::System.Int32 _Id_BankTransaction;
        
        /// <summary>
        /// There are no comments for Property Amount in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Null means no amount recorded. It does not mean an amount of zero.
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private Nullable<global::System.Decimal> _Amount;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for BankTransaction in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableParcels_BankTransaction", "BankTransaction")]
        public BankTransaction BankTransaction
        {
            get
            {
                // Value is null when the related BankTransaction has not been loaded into the
                // context, even if Id_BankTransaction holds a non-zero key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "BankTransaction").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "BankTransaction").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false so that this property is not picked up by the WCF service
        /// as a DataPropery. 
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BankTransaction> BankTransactionReference
        {
            // Exposes the reference object itself, so callers can Load it explicitly or read its
            // EntityKey without loading the related entity.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "BankTransaction");
            }
            set
            {
                // Assigning null is ignored. The existing reference object stays in place rather
                // than being cleared.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankTransaction>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "BankTransaction", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Receivable in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableParcels_Receivable", "Receivable")]
        public Receivable Receivable
        {
            get
            {
                // Both the relationship name and the role name must match the conceptual model
                // exactly. Renaming either here without changing the model makes this lookup fail
                // at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Receivable>("ZenteLioModel.FK_ReceivableParcels_Receivable", "Receivable").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Receivable>("ZenteLioModel.FK_ReceivableParcels_Receivable", "Receivable").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false so that this property is not picked up by the WCF service
        /// as a DataPropery. 
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Receivable> ReceivableReference
        {
            get
            {
                // Same relationship and role as the Receivable property above. Both views must use
                // identical strings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Receivable>("ZenteLioModel.FK_ReceivableParcels_Receivable", "Receivable");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Receivable>("ZenteLioModel.FK_ReceivableParcels_Receivable", "Receivable", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ReceivablePayment in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivablePayment_ReceivableParcels", "ReceivablePayment")]
        public EntityCollection<ReceivablePayment> ReceivablePayment
        {
            get
            {
                // The collection holds every payment settled against this parcel. It is empty, not
                // null, when none have been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivablePayment>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivablePayment");
            }
            set
            {
                // A null collection is ignored. InitializeRelatedCollection is meant for attaching
                // a collection that does not yet belong to any other relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivablePayment>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivablePayment", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// There are no comments for ReceivablePayment in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID_ReceivablePayment
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ReceivablePayment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ReceivablePayment : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ReceivablePayment object.
        /// </summary>
        /// <param name="iD_ReceivablePayment">Initial value of the ID_ReceivablePayment property.</param>
        /// <param name="id_ReceivableParcel">Initial value of the Id_ReceivableParcel property.</param>
        /// <param name="id_BankTransaction">Initial value of the Id_BankTransaction property.</param>
        public static ReceivablePayment CreateReceivablePayment(global::System.Int32 iD_ReceivablePayment, global::System.Int32 id_ReceivableParcel, global::System.Int32 id_BankTransaction)
        {
            // Only the key and the two required foreign keys are set. Amount, Discount, Increase
            // and PaymentValue stay null.
            ReceivablePayment _receivablePayment = new ReceivablePayment();
            _receivablePayment.ID_ReceivablePayment = iD_ReceivablePayment;
            // This must refer to an existing ReceivableParcels row. It is the same link that the
            // ReceivableParcels navigation property exposes.
            _receivablePayment.Id_ReceivableParcel = id_ReceivableParcel;
            _receivablePayment.Id_BankTransaction = id_BankTransaction;
            return _receivablePayment;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ID_ReceivablePayment in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ReceivablePayment
        {
            get
            {
                return _ID_ReceivablePayment;
            }
            set
            {
                // Same rule as the parcel key: an unchanged value raises no notification. Any
                // other value is reported and is rejected for a tracked entity.
                if (_ID_ReceivablePayment != value)
                {
                    ReportPropertyChanging("ID_ReceivablePayment");
                    _ID_ReceivablePayment = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ReceivablePayment");
                }
            }
        }
        private global::System.Int32 _ID_ReceivablePayment;
        
        /// <summary>
        /// There are no comments for Property Id_ReceivableParcel in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_ReceivableParcel
        {
            get
            {
                return _Id_ReceivableParcel;
            }
            set
            {
                // No equality guard. Even an identical value marks the property modified on a
                // tracked entity.
                ReportPropertyChanging("Id_ReceivableParcel");
                _Id_ReceivableParcel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_ReceivableParcel");
            }
        }
        private global::System.Int32 _Id_ReceivableParcel;
        
        /// <summary>
        /// There are no comments for Property Id_BankTransaction in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        private global::System.Int32 _Id_BankTransaction;
        
        /// <summary>
        /// There are no comments for Property Amount in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // The entity does not relate Amount to Discount, Increase or PaymentValue. No
                // total is derived or checked here.
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private Nullable<global::System.Decimal> _Amount;
        
        /// <summary>
        /// There are no comments for Property Discount in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                // Null and zero are different states. Null means no discount was recorded.
                ReportPropertyChanging("Discount");
                _Discount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Discount");
            }
        }
        private Nullable<global::System.Decimal> _Discount;
        
        /// <summary>
        /// There are no comments for Property Increase in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Increase
        {
            get
            {
                return _Increase;
            }
            set
            {
                // Same null handling as Discount. The setter does not check the sign of the value.
                ReportPropertyChanging("Increase");
                _Increase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Increase");
            }
        }
        private Nullable<global::System.Decimal> _Increase;
        
        /// <summary>
        /// There are no comments for Property PaymentValue in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PaymentValue
        {
            get
            {
                return _PaymentValue;
            }
            set
            {
                // Stored as given. It is not computed from Amount, Discount or Increase anywhere
                // in this class.
                ReportPropertyChanging("PaymentValue");
                _PaymentValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentValue");
            }
        }
        private Nullable<global::System.Decimal> _PaymentValue;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for BankTransaction in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivablePayment_BankTransaction", "BankTransaction")]
        public BankTransaction BankTransaction
        {
            get
            {
                // Null when the related BankTransaction is not loaded, regardless of the value of
                // Id_BankTransaction.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "BankTransaction").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "BankTransaction").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false so that this property is not picked up by the WCF service
        /// as a DataPropery. 
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BankTransaction> BankTransactionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "BankTransaction");
            }
            set
            {
                // Null assignments are ignored, so the current reference object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankTransaction>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "BankTransaction", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ReceivableParcels in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels")]
        public ReceivableParcels ReceivableParcels
        {
            get
            {
                // This is the other end of the parcel's ReceivablePayment collection. Setting it
                // on a tracked entity also updates that collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReceivableParcels>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReceivableParcels>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false so that this property is not picked up by the WCF service
        /// as a DataPropery. 
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReceivableParcels> ReceivableParcelsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReceivableParcels>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels");
            }
            set
            {
                // Null assignments are ignored, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ReceivableParcels>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// There are no comments for ReceivableRecurring in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID_ReceivableRecurring
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ReceivableRecurring")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ReceivableRecurring : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ReceivableRecurring object.
        /// </summary>
        /// <param name="iD_ReceivableRecurring">Initial value of the ID_ReceivableRecurring property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="id_RecurringType">Initial value of the Id_RecurringType property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="id_Account">Initial value of the Id_Account property.</param>
        public static ReceivableRecurring CreateReceivableRecurring(global::System.Int32 iD_ReceivableRecurring, global::System.Int32 id_Client, global::System.String description, global::System.Int32 id_RecurringType, global::System.DateTime startDate, global::System.Int32 id_Account)
        {
            // Description is required. Passing null to the factory throws when the Description
            // setter validates it.
            ReceivableRecurring _receivableRecurring = new ReceivableRecurring();
            _receivableRecurring.ID_ReceivableRecurring = iD_ReceivableRecurring;
            _receivableRecurring.Id_Client = id_Client;
            // Checked by SetValidValue with nullability false, so null is rejected here.
            _receivableRecurring.Description = description;
            _receivableRecurring.Id_RecurringType = id_RecurringType;
            // StartDate is required. FinalDate stays null, and the factory puts no ordering rule
            // between the two dates.
            _receivableRecurring.StartDate = startDate;
            _receivableRecurring.Id_Account = id_Account;
            return _receivableRecurring;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ID_ReceivableRecurring in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ReceivableRecurring
        {
            get
            {
                return _ID_ReceivableRecurring;
            }
            set
            {
                // An unchanged key raises no notification. A changed key is reported and is
                // rejected once the entity is tracked.
                if (_ID_ReceivableRecurring != value)
                {
                    ReportPropertyChanging("ID_ReceivableRecurring");
                    _ID_ReceivableRecurring = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ReceivableRecurring");
                }
            }
        }
        private global::System.Int32 _ID_ReceivableRecurring;
        
        /// <summary>
        /// There are no comments for Property Id_Client in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                // No equality guard. Reassigning the same client marks the property modified on a
                // tracked entity.
                ReportPropertyChanging("Id_Client");
                _Id_Client = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
            }
        }
        private global::System.Int32 _Id_Client;
        
        /// <summary>
        /// There are no comments for Property DocumentNumber in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The true argument allows null, matching IsNullable=true on this property.
                _DocumentNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentNumber");
            }
        }
        private global::System.String _DocumentNumber;
        
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // The false argument makes a null value throw instead of being stored, matching
                // IsNullable=false.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// There are no comments for Property Id_RecurringType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_RecurringType
        {
            get
            {
                return _Id_RecurringType;
            }
            set
            {
                ReportPropertyChanging("Id_RecurringType");
                // This must identify an existing RecurringType row. The schedule rules belong to
                // that type, not to this class.
                _Id_RecurringType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_RecurringType");
            }
        }
        private global::System.Int32 _Id_RecurringType;
        
        /// <summary>
        /// There are no comments for Property StartDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;
        
        /// <summary>
        /// There are no comments for Property FinalDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FinalDate
        {
            get
            {
                return _FinalDate;
            }
            set
            {
                ReportPropertyChanging("FinalDate");
                // Null is accepted. The setter does not compare FinalDate with StartDate.
                _FinalDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FinalDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _FinalDate;
        
        /// <summary>
        /// There are no comments for Property Id_CostCenter in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Nullable foreign key. Null means no cost center is linked, and the CostCenter
                // navigation property then stays null.
                _Id_CostCenter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_CostCenter");
            }
        }
        private Nullable<global::System.Int32> _Id_CostCenter;
        
        /// <summary>
        /// There are no comments for Property Id_Account in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Required foreign key. It refers to the Account that the Account navigation
                // property returns.
                _Id_Account = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Account");
            }
        }
        private global::System.Int32 _Id_Account;
        
        /// <summary>
        /// There are no comments for Property Amount in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Null means no amount is stored for the recurring charge.
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private Nullable<global::System.Decimal> _Amount;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for Account in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_Account", "Account")]
        public Account Account
        {
            get
            {
                // Value is null until the Account is loaded, even though Id_Account is always set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_ReceivableRecurring_Account", "Account").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_ReceivableRecurring_Account", "Account").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false so that this property is not picked up by the WCF service
        /// as a DataPropery. 
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Account> AccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_ReceivableRecurring_Account", "Account");
            }
            set
            {
                // Null assignments are ignored and do not detach the current reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_ReceivableRecurring_Account", "Account", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Client in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_Client", "Client")]
        public Client Client
        {
            get
            {
                // Value is null until the Client is loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ReceivableRecurring_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ReceivableRecurring_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false so that this property is not picked up by the WCF service
        /// as a DataPropery. 
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ReceivableRecurring_Client", "Client");
            }
            set
            {
                // Null assignments are ignored, so the reference object stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_ReceivableRecurring_Client", "Client", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CostCenter in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_CostCenter", "CostCenter")]
        public CostCenter CostCenter
        {
            get
            {
                // Null both when the cost center is not loaded and when Id_CostCenter is null. The
                // value alone does not tell these cases apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "CostCenter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "CostCenter").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false so that this property is not picked up by the WCF service
        /// as a DataPropery. 
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CostCenter> CostCenterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "CostCenter");
            }
            set
            {
                // Null assignments are ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "CostCenter", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for RecurringType in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_RecurringType", "RecurringType")]
        public RecurringType RecurringType
        {
            get
            {
                // Value is null until the RecurringType is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "RecurringType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "RecurringType").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false so that this property is not picked up by the WCF service
        /// as a DataPropery. 
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RecurringType> RecurringTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "RecurringType");
            }
            set
            {
                // Null assignments are ignored, as in every reference setter of these classes.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RecurringType>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "RecurringType", value);
                }
            }
        }

        #endregion

    }
}
