/*
 * Holds one payment record that ties a receivable parcel to a bank transaction, with amount,
 * discount, increase and paid value, and keeps itself consistent with both related objects while
 * recording changes in its change tracker. Scalar setters raise property-change notifications and
 * mark the object Modified. The foreign-key setters also record the old key and drop a related
 * object whose key no longer matches. Assigning a navigation property runs a fixup that moves this
 * payment between the related objects' ReceivablePayment collections, copies the related key into
 * the foreign key and records the previous object. Fixups and key-driven clearing are suspended
 * while the serializer fills the object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    #region Entities
    
    /// <summary>
    /// IsReference makes the data contract serializer keep object identity, so this payment and the
    /// transaction or parcel that lists it back can be serialized as one graph without endless
    /// recursion. The KnownType entries let those related types appear in that graph.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(DRASAREN.Model.BankTransaction))]
    [KnownType(typeof(DRASAREN.Model.ReceivableParcels))]
    public class ReceivablePayment : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Once tracking is enabled, the key may change only while the object is Added, so an
        /// existing payment keeps its identity.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int32 ID_ReceivablePayment
        {
            get
            {
                return _iD_ReceivablePayment;
            }
            set
            {
                if (_iD_ReceivablePayment != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'ID_ReceivablePayment' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iD_ReceivablePayment = value;
                    OnPropertyChanged("ID_ReceivablePayment");
                }
            }
        }
        private global::System.Int32 _iD_ReceivablePayment;
    
        /// <summary>
        /// Foreign key to the parcel. Setting it to 12 while ReceivableParcels points at a parcel
        /// with ID 9 records 9 as the original value and detaches that parcel, whose fixup removes
        /// this payment from the parcel's list, so key and navigation never disagree.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int32 Id_ReceivableParcel
        {
            get
            {
                return _id_ReceivableParcel;
            }
            set
            {
                if (_id_ReceivableParcel != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_ReceivableParcel", _id_ReceivableParcel);
                    // During deserialization members arrive in serializer order, so the mismatch
                    // check is skipped and each value is kept exactly as read.
                    if (!IsDeserializing)
                    {
                        if (ReceivableParcels != null && ReceivableParcels.ID_ReceivableParcels != value)
                        {
                            ReceivableParcels = null;
                        }
                    }
                    _id_ReceivableParcel = value;
                    OnPropertyChanged("Id_ReceivableParcel");
                }
            }
        }
        private global::System.Int32 _id_ReceivableParcel;
    
        [DataMemberAttribute()]
        public global::System.Int32 Id_BankTransaction
        {
            get
            {
                return _id_BankTransaction;
            }
            set
            {
                if (_id_BankTransaction != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_BankTransaction", _id_BankTransaction);
                    if (!IsDeserializing)
                    {
                        if (BankTransaction != null && BankTransaction.ID_BankTransaction != value)
                        {
                            BankTransaction = null;
                        }
                    }
                    _id_BankTransaction = value;
                    OnPropertyChanged("Id_BankTransaction");
                }
            }
        }
        private global::System.Int32 _id_BankTransaction;
    
        /// <summary>
        /// This is a lifted Nullable&lt;decimal&gt; comparison. Null and 0 differ, so changing one
        /// into the other notifies. 1.0 and 1.00 compare equal, so that assignment is ignored and
        /// the stored scale stays as it was.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }
        private Nullable<global::System.Decimal> _amount;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Discount
        {
            get
            {
                return _discount;
            }
            set
            {
                if (_discount != value)
                {
                    _discount = value;
                    OnPropertyChanged("Discount");
                }
            }
        }
        private Nullable<global::System.Decimal> _discount;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Increase
        {
            get
            {
                return _increase;
            }
            set
            {
                if (_increase != value)
                {
                    _increase = value;
                    OnPropertyChanged("Increase");
                }
            }
        }
        private Nullable<global::System.Decimal> _increase;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PaymentValue
        {
            get
            {
                return _paymentValue;
            }
            set
            {
                if (_paymentValue != value)
                {
                    _paymentValue = value;
                    OnPropertyChanged("PaymentValue");
                }
            }
        }
        private Nullable<global::System.Decimal> _paymentValue;

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// The comparison is by reference, so a distinct but equal object still counts as a change.
        /// The fixup runs before notification, so listeners already see the updated collections and
        /// Id_BankTransaction.
        /// </summary>
        [DataMemberAttribute()]
        public DRASAREN.Model.BankTransaction BankTransaction
        {
            get
            {
                return _bankTransaction;
            }
            set
            {
                if (!ReferenceEquals(_bankTransaction, value))
                {
                    var previousValue = _bankTransaction;
                    _bankTransaction = value;
                    FixupBankTransaction(previousValue);
                    OnNavigationPropertyChanged("BankTransaction");
                }
            }
        }
        private DRASAREN.Model.BankTransaction _bankTransaction;
        
        [DataMemberAttribute()]
        public DRASAREN.Model.ReceivableParcels ReceivableParcels
        {
            get
            {
                return _receivableParcels;
            }
            set
            {
                if (!ReferenceEquals(_receivableParcels, value))
                {
                    var previousValue = _receivableParcels;
                    _receivableParcels = value;
                    FixupReceivableParcels(previousValue);
                    OnNavigationPropertyChanged("ReceivableParcels");
                }
            }
        }
        private DRASAREN.Model.ReceivableParcels _receivableParcels;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified, so a new row stays an insert and
        /// a deleted row stays a delete.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is created lazily so the key and foreign-key setters always have one to
        /// read, and the delete handler is attached to whichever tracker is current.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Moving to Deleted detaches both related objects. Through the fixups, this removes this
        /// payment from their ReceivablePayment collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on only after every member has been read. From then on, changes are
        /// recorded and the key is fixed unless the object is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            BankTransaction = null;
            ReceivableParcels = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both ends of the payment–transaction link in step. For example, moving from
        /// transaction A (ID 5) to B (ID 7) removes this payment from A's list, adds it to B's and
        /// sets Id_BankTransaction to 7. That setter records 5 and keeps B, because B's ID already
        /// matches.
        /// </summary>
        private void FixupBankTransaction(DRASAREN.Model.BankTransaction previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.ReceivablePayment.Contains(this))
            {
                previousValue.ReceivablePayment.Remove(this);
            }

            if (BankTransaction != null)
            {
                if (!BankTransaction.ReceivablePayment.Contains(this))
                {
                    BankTransaction.ReceivablePayment.Add(this);
                }

                Id_BankTransaction = BankTransaction.ID_BankTransaction;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the new value, the link was reverted (A to B and
                // back to A), so the entry is dropped instead of reporting a change that no longer
                // exists. Otherwise the previous object is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("BankTransaction")
                    && (ChangeTracker.OriginalValues["BankTransaction"] == (object)BankTransaction))
                {
                    ChangeTracker.OriginalValues.Remove("BankTransaction");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("BankTransaction", previousValue);
                }
                // A newly linked transaction that is not yet tracked has tracking started, so
                // edits reached through this relationship are recorded too.
                if (BankTransaction != null && !BankTransaction.ChangeTracker.ChangeTrackingEnabled)
                {
                    BankTransaction.StartTracking();
                }
            }
        }

        /// <summary>
        /// Follows the same steps for the parcel side: leave the old parcel's list, join the new
        /// one, copy ID_ReceivableParcels into Id_ReceivableParcel, then reconcile the original
        /// value. Setting the parcel to null leaves Id_ReceivableParcel at its last value.
        /// </summary>
        private void FixupReceivableParcels(DRASAREN.Model.ReceivableParcels previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.ReceivablePayment.Contains(this))
            {
                previousValue.ReceivablePayment.Remove(this);
            }

            if (ReceivableParcels != null)
            {
                if (!ReceivableParcels.ReceivablePayment.Contains(this))
                {
                    ReceivableParcels.ReceivablePayment.Add(this);
                }

                Id_ReceivableParcel = ReceivableParcels.ID_ReceivableParcels;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ReceivableParcels")
                    && (ChangeTracker.OriginalValues["ReceivableParcels"] == (object)ReceivableParcels))
                {
                    ChangeTracker.OriginalValues.Remove("ReceivableParcels");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ReceivableParcels", previousValue);
                }
                if (ReceivableParcels != null && !ReceivableParcels.ChangeTracker.ChangeTrackingEnabled)
                {
                    ReceivableParcels.StartTracking();
                }
            }
        }

        #endregion

    }

    #endregion

    
}
