/*
 * Holds one debt payment: it links a debt parcel to a bank transaction and carries the amount,
 * discount, increase and paid value, with change tracking and change notification. Scalar setters
 * go through OnPropertyChanged, which marks the tracker Modified unless the object is Added or
 * Deleted. The foreign-key setters drop a navigation reference whose key no longer matches. The
 * navigation setters run the Fixup methods, which move this payment between the related objects'
 * DebtPayment collections, copy the related key into the Id field and record the replaced
 * reference. While deserializing, fixups are skipped; afterwards tracking is switched on.
 */
namespace DRASAREN.Model {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(BankTransaction))]
    [KnownType(typeof(DebtParcels))]
    public partial class DebtPayment : IObjectWithChangeTracker, INotifyPropertyChanged {
        /// <summary>
        /// Key field; its setter refuses changes once tracking is on unless the object is Added.
        /// </summary>
        private int _iD_DebtPayment;
        private int _id_DebtParcel;
        private int _id_BankTransaction;
        private Nullable<decimal> _amount;
        private Nullable<decimal> _discount;
        private Nullable<decimal> _increase;
        private Nullable<decimal> _paidValue;
        private BankTransaction _bankTransaction;
        private DebtParcels _debtParcels;
        
        [DataMember()]
        public int ID_DebtPayment {
            get {
                return this._iD_DebtPayment;
            }
            set {
                if ((this._iD_DebtPayment != value)) {
                    // A key may change only while tracking is off or the object is still Added; a
                    // tracked Unchanged or Modified payment throws instead.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'ID_DebtPayment\' is part of the object\'s key and cannot be cha" +
                                "nged. Changes to key properties can only be made when the object is not being t" +
                                "racked or is in the Added state.");
                    }
                    this._iD_DebtPayment = value;
                    this.OnPropertyChanged("ID_DebtPayment");
                }
            }
        }
        
        [DataMember()]
        public int Id_DebtParcel {
            get {
                return this._id_DebtParcel;
            }
            set {
                if ((this._id_DebtParcel != value)) {
                    // The old key is handed to the tracker before the field is overwritten.
                    this.ChangeTracker.RecordOriginalValue("Id_DebtParcel", this._id_DebtParcel);
                    // While deserializing, the reference set by the serializer is left alone even
                    // if its key does not yet match.
                    if ((this.IsDeserializing == false)) {
                        // Example: DebtParcels with ID 5 is attached and Id_DebtParcel is set to
                        // 7, so DebtParcels becomes null. That setter's fixup removes this payment
                        // from parcel 5's collection and does not touch the Id, which then takes
                        // 7.
                        if (((this.DebtParcels != null) 
                                    && (this.DebtParcels.ID_DebtParcels != value))) {
                            this.DebtParcels = null;
                        }
                    }
                    this._id_DebtParcel = value;
                    this.OnPropertyChanged("Id_DebtParcel");
                }
            }
        }
        
        [DataMember()]
        public int Id_BankTransaction {
            get {
                return this._id_BankTransaction;
            }
            set {
                if ((this._id_BankTransaction != value)) {
                    this.ChangeTracker.RecordOriginalValue("Id_BankTransaction", this._id_BankTransaction);
                    if ((this.IsDeserializing == false)) {
                        // Same rule as Id_DebtParcel: a BankTransaction whose key differs from the
                        // new value is detached first.
                        if (((this.BankTransaction != null) 
                                    && (this.BankTransaction.ID_BankTransaction != value))) {
                            this.BankTransaction = null;
                        }
                    }
                    this._id_BankTransaction = value;
                    this.OnPropertyChanged("Id_BankTransaction");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Lifted comparison on nullable values, so a change from null to 0 counts as a
                // change and marks the object Modified.
                if ((this._amount != value)) {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> Discount {
            get {
                return this._discount;
            }
            set {
                if ((this._discount != value)) {
                    this._discount = value;
                    this.OnPropertyChanged("Discount");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> Increase {
            get {
                return this._increase;
            }
            set {
                if ((this._increase != value)) {
                    this._increase = value;
                    this.OnPropertyChanged("Increase");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> PaidValue {
            get {
                return this._paidValue;
            }
            set {
                if ((this._paidValue != value)) {
                    this._paidValue = value;
                    this.OnPropertyChanged("PaidValue");
                }
            }
        }
        
        [DataMember()]
        public BankTransaction BankTransaction {
            get {
                return this._bankTransaction;
            }
            set {
                // Reference comparison: assigning a different instance with the same key still
                // runs the fixup.
                if (!object.ReferenceEquals(this._bankTransaction, value)) {
                    BankTransaction previousValue = this._bankTransaction;
                    this._bankTransaction = value;
                    // The field is assigned before the fixup because the fixup reads the new value
                    // through the property.
                    this.FixupBankTransaction(previousValue);
                    this.OnNavigationPropertyChanged("BankTransaction");
                }
            }
        }
        
        [DataMember()]
        public DebtParcels DebtParcels {
            get {
                return this._debtParcels;
            }
            set {
                if (!object.ReferenceEquals(this._debtParcels, value)) {
                    DebtParcels previousValue = this._debtParcels;
                    this._debtParcels = value;
                    this.FixupDebtParcels(previousValue);
                    this.OnNavigationPropertyChanged("DebtParcels");
                }
            }
        }
        
        
        /// <summary>
        /// Added and Deleted keep their state; any other state becomes Modified. The key copy
        /// inside a fixup also comes through here, so attaching a related object with a different
        /// key marks this one Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Unlike OnPropertyChanged, this leaves the tracker state unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit implementation, so subscribers must go through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
        
        private event PropertyChangedEventHandler _propertyChanged;
        
        [DataMember()]
        public ObjectChangeTracker ChangeTracker {
            // Created on first read and subscribed to state changes, so code reading ChangeTracker
            // never sees null from this getter.
            get {
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null)) {
                    // Unsubscribing with a new delegate works because delegates compare equal on
                    // the same target and method.
                    this._changeTracker.ObjectStateChanging -= new System.EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
            }
        }
        
        private ObjectChangeTracker _changeTracker;
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            // Moving to Deleted clears both references; their fixups take this payment out of the
            // related collections and record the old references.
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing {
            get;
            private set;
        }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            // Set before members are filled in, so the setters skip fixups and key-mismatch checks
            // during the load.
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            // Tracking is enabled after every deserialization, whatever the state before
            // serialization.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Assigning null goes through the setters, so each related object's collection is updated
        /// too.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            this.BankTransaction = null;
            this.DebtParcels = null;
        }
        
        private void FixupBankTransaction(BankTransaction previousValue) {
            // During deserialization the serializer restores both sides of the link, so no syncing
            // is done here.
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null)) {
                // Detaches this payment from the transaction it was linked to before.
                if (previousValue.DebtPayment.Contains(this)) {
                    previousValue.DebtPayment.Remove(this);
                }
            }
            if ((this.BankTransaction != null)) {
                // The Contains check keeps the same payment from being added twice to the
                // transaction's collection.
                if ((this.BankTransaction.DebtPayment.Contains(this) != true)) {
                    this.BankTransaction.DebtPayment.Add(this);
                }
                // Goes through the Id_BankTransaction setter; the keys now match, so that setter
                // keeps the reference.
                this.Id_BankTransaction = this.BankTransaction.ID_BankTransaction;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                // If the stored original is the new reference, the change has been undone and the
                // entry is removed; otherwise the previous reference is recorded. Example: A to B
                // records A, then B back to A finds A stored and removes it.
                if ((this.ChangeTracker.OriginalValues.ContainsKey("BankTransaction") 
                            && (this.ChangeTracker.OriginalValues["BankTransaction"] == this.BankTransaction))) {
                    this.ChangeTracker.OriginalValues.Remove("BankTransaction");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("BankTransaction", previousValue);
                }
                // A newly attached transaction that is not yet tracking starts tracking, so later
                // edits to it are also recorded.
                if (((this.BankTransaction != null) 
                            && (this.BankTransaction.ChangeTracker.ChangeTrackingEnabled == false))) {
                    ((IObjectWithChangeTracker)(this.BankTransaction)).StartTracking();
                }
            }
        }
        
        private void FixupDebtParcels(DebtParcels previousValue) {
            // Same steps as FixupBankTransaction for the parcel side, copying ID_DebtParcels into
            // Id_DebtParcel.
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null)) {
                if (previousValue.DebtPayment.Contains(this)) {
                    previousValue.DebtPayment.Remove(this);
                }
            }
            if ((this.DebtParcels != null)) {
                if ((this.DebtParcels.DebtPayment.Contains(this) != true)) {
                    this.DebtParcels.DebtPayment.Add(this);
                }
                // The keys match after this copy, so the Id_DebtParcel setter does not null the
                // reference just assigned.
                this.Id_DebtParcel = this.DebtParcels.ID_DebtParcels;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("DebtParcels") 
                            && (this.ChangeTracker.OriginalValues["DebtParcels"] == this.DebtParcels))) {
                    this.ChangeTracker.OriginalValues.Remove("DebtParcels");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("DebtParcels", previousValue);
                }
                // Starts tracking on a newly attached parcel that is not yet tracking.
                if (((this.DebtParcels != null) 
                            && (this.DebtParcels.ChangeTracker.ChangeTrackingEnabled == false))) {
                    ((IObjectWithChangeTracker)(this.DebtParcels)).StartTracking();
                }
            }
        }
    }
}
