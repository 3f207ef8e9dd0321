/*
 * Holds one recurring debt record whose foreign-key properties and navigation references to
 * Account, CostCenter, RecurringType and Supplier are kept in step. Setting a reference copies its
 * key into the matching Id property, and setting an Id to a value that differs from the loaded
 * reference drops that reference. Setters that change a value raise PropertyChanged, and scalar
 * changes also move the shared ObjectChangeTracker to Modified. The fixup methods keep each
 * related object's DebtRecurring collection in step and pass replaced references to the tracker.
 * Fixup is suppressed during data contract deserialization, and moving the tracker to Deleted
 * clears all four references.
 */
namespace DRASAREN.Model
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an Account
    /// whose DebtRecurring collection points back to this object is written once rather than
    /// looping; the KnownType entries name the related types that can appear in the serialized
    /// graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(Account))]
    [KnownType(typeof(RecurringType))]
    [KnownType(typeof(CostCenter))]
    public class DebtRecurring : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember()]
        public int ID_DebtRecurring
        {
            get
            {
                return _iD_DebtRecurring;
            }
            set
            {
                // Assigning the current value does nothing, so no event fires and the tracker
                // state is not touched.
                if (_iD_DebtRecurring != value)
                {
                    // The key may change only while tracking is off or the entity is still Added,
                    // for example a new record before it is saved; a tracked Unchanged or Modified
                    // record throws instead.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'ID_DebtRecurring' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iD_DebtRecurring = value;
                    OnPropertyChanged("ID_DebtRecurring");
                }
            }
        }
        private int _iD_DebtRecurring;
    
        [DataMember()]
        public int Id_Suplier
        {
            get
            {
                return _id_Suplier;
            }
            set
            {
                if (_id_Suplier != value)
                {
                    // The old key goes to the tracker before the field is overwritten, so the
                    // pre-change value is still available to it.
                    ChangeTracker.RecordOriginalValue("Id_Suplier", _id_Suplier);
                    // During deserialization the key and the reference can arrive in any order, so
                    // the consistency check is skipped until the whole graph is read.
                    if (!IsDeserializing)
                    {
                        // If the loaded supplier has ID_Supplier 5 and Id_Suplier is set to 7,
                        // Supplier becomes null; that runs FixupSupplier, which removes this
                        // record from supplier 5's DebtRecurring collection.
                        if (Supplier != null && Supplier.ID_Supplier != value)
                        {
                            Supplier = null;
                        }
                    }
                    _id_Suplier = value;
                    OnPropertyChanged("Id_Suplier");
                }
            }
        }
        private int _id_Suplier;
    
        [DataMember()]
        public string DocumentNumber
        {
            get
            {
                return _documentNumber;
            }
            set
            {
                // Free-text fields like this one are not passed to RecordOriginalValue; only
                // OnPropertyChanged marks the entity as Modified.
                if (_documentNumber != value)
                {
                    _documentNumber = value;
                    OnPropertyChanged("DocumentNumber");
                }
            }
        }
        private string _documentNumber;
    
        [DataMember()]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
        private string _description;
    
        [DataMember()]
        public int Id_RecurringType
        {
            get
            {
                return _id_RecurringType;
            }
            set
            {
                if (_id_RecurringType != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_RecurringType", _id_RecurringType);
                    if (!IsDeserializing)
                    {
                        if (RecurringType != null && RecurringType.ID_RecurringType != value)
                        {
                            RecurringType = null;
                        }
                    }
                    _id_RecurringType = value;
                    OnPropertyChanged("Id_RecurringType");
                }
            }
        }
        private int _id_RecurringType;
    
        [DataMember()]
        public System.DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                if (_startDate != value)
                {
                    _startDate = value;
                    OnPropertyChanged("StartDate");
                }
            }
        }
        private System.DateTime _startDate;
    
        [DataMember()]
        public Nullable<System.DateTime> FinalDate
        {
            get
            {
                return _finalDate;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null against a date as
                // different, so clearing or first setting the date both raise the event.
                if (_finalDate != value)
                {
                    _finalDate = value;
                    OnPropertyChanged("FinalDate");
                }
            }
        }
        private Nullable<System.DateTime> _finalDate;
    
        [DataMember()]
        public Nullable<int> Id_CostCenter
        {
            get
            {
                return _id_CostCenter;
            }
            set
            {
                // Because the key is nullable, setting it to null also drops a loaded CostCenter,
                // since CostCenter.ID_CostCenter != null is true for any loaded cost center.
                if (_id_CostCenter != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_CostCenter", _id_CostCenter);
                    if (!IsDeserializing)
                    {
                        if (CostCenter != null && CostCenter.ID_CostCenter != value)
                        {
                            CostCenter = null;
                        }
                    }
                    _id_CostCenter = value;
                    OnPropertyChanged("Id_CostCenter");
                }
            }
        }
        private Nullable<int> _id_CostCenter;
    
        [DataMember()]
        public int Id_Account
        {
            get
            {
                return _id_Account;
            }
            set
            {
                if (_id_Account != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_Account", _id_Account);
                    if (!IsDeserializing)
                    {
                        if (Account != null && Account.ID_Account != value)
                        {
                            Account = null;
                        }
                    }
                    _id_Account = value;
                    OnPropertyChanged("Id_Account");
                }
            }
        }
        private int _id_Account;
    
        [DataMember()]
        public Nullable<decimal> Amount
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
        private Nullable<decimal> _amount;

        #endregion
        #region Navigation Properties
    
        [DataMember()]
        public Account Account
        {
            get
            {
                return _account;
            }
            set
            {
                // Identity, not value equality, decides: a different Account instance with the
                // same ID still runs fixup and moves this record between the two collections.
                if (!ReferenceEquals(_account, value))
                {
                    // The old reference is kept so the fixup can remove this record from its
                    // collection; fixup runs before the event, so listeners already see the synced
                    // key.
                    var previousValue = _account;
                    _account = value;
                    FixupAccount(previousValue);
                    // Navigation changes do not set the state here; the state moves to Modified
                    // through the key setter that the fixup calls when the key actually changes.
                    OnNavigationPropertyChanged("Account");
                }
            }
        }
        private Account _account;
    
        [DataMember()]
        public CostCenter CostCenter
        {
            get
            {
                return _costCenter;
            }
            set
            {
                if (!ReferenceEquals(_costCenter, value))
                {
                    var previousValue = _costCenter;
                    _costCenter = value;
                    FixupCostCenter(previousValue);
                    OnNavigationPropertyChanged("CostCenter");
                }
            }
        }
        private CostCenter _costCenter;
    
        [DataMember()]
        public RecurringType RecurringType
        {
            get
            {
                return _recurringType;
            }
            set
            {
                if (!ReferenceEquals(_recurringType, value))
                {
                    var previousValue = _recurringType;
                    _recurringType = value;
                    FixupRecurringType(previousValue);
                    OnNavigationPropertyChanged("RecurringType");
                }
            }
        }
        private RecurringType _recurringType;
    
        [DataMember()]
        public Supplier Supplier
        {
            get
            {
                return _supplier;
            }
            set
            {
                if (!ReferenceEquals(_supplier, value))
                {
                    var previousValue = _supplier;
                    _supplier = value;
                    FixupSupplier(previousValue);
                    OnNavigationPropertyChanged("Supplier");
                }
            }
        }
        private Supplier _supplier;

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Used by the scalar setters; raises the event after updating the state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, because a new or removed entity must stay in
            // that state; Unchanged and Modified both become Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null when nobody has subscribed.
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
    
        /// <summary>
        /// Explicit interface implementation, so callers subscribe through an
        /// INotifyPropertyChanged reference rather than a public event on the class.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Runs when the tracker moves to Deleted; each assignment goes through its fixup, so this
        /// record leaves every related DebtRecurring collection and the replaced references are
        /// recorded.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Account = null;
            CostCenter = null;
            RecurringType = null;
            Supplier = null;
        }
        #endregion

        #region Association Fixup
        
        /// <summary>
        /// Keeps both sides of the Account link consistent after the Account setter has stored the
        /// new reference.
        /// </summary>
        private void FixupAccount(Account previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // The old account must drop this record, or it would be listed under two accounts.
            if (previousValue != null && previousValue.DebtRecurring.Contains(this))
            {
                previousValue.DebtRecurring.Remove(this);
            }
        
            if (Account != null)
            {
                // The Contains check prevents this record from being added twice when the account
                // already lists it.
                if (!Account.DebtRecurring.Contains(this))
                {
                    Account.DebtRecurring.Add(this);
                }
                // Copying the key leaves the Id_Account setter seeing a matching
                // Account.ID_Account, so it does not clear the reference again; when Account is
                // null the non-nullable key keeps its last value.
                Id_Account = Account.ID_Account;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is set back to the recorded original, for example A to B then
                // back to A, the entry is removed; otherwise the replaced reference is passed to
                // the tracker.
                if (ChangeTracker.OriginalValues.ContainsKey("Account")
                    && (ChangeTracker.OriginalValues["Account"] == Account))
                {
                    ChangeTracker.OriginalValues.Remove("Account");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                // A newly attached account that is not yet tracked starts tracking, so later
                // changes on it are recorded too.
                if (Account != null && !Account.ChangeTracker.ChangeTrackingEnabled)
                {
                    Account.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupAccount, with one difference for the nullable key: when skipKeys is
        /// false, a null reference also clears Id_CostCenter.
        /// </summary>
        private void FixupCostCenter(CostCenter previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.DebtRecurring.Contains(this))
            {
                previousValue.DebtRecurring.Remove(this);
            }
        
            if (CostCenter != null)
            {
                if (!CostCenter.DebtRecurring.Contains(this))
                {
                    CostCenter.DebtRecurring.Add(this);
                }
                Id_CostCenter = CostCenter.ID_CostCenter;
            }
            else if (!skipKeys)
            {
                Id_CostCenter = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CostCenter")
                    && (ChangeTracker.OriginalValues["CostCenter"] == CostCenter))
                {
                    ChangeTracker.OriginalValues.Remove("CostCenter");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CostCenter", previousValue);
                }
                if (CostCenter != null && !CostCenter.ChangeTracker.ChangeTrackingEnabled)
                {
                    CostCenter.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same pattern as FixupAccount for the recurring type; a null reference leaves
        /// Id_RecurringType unchanged.
        /// </summary>
        private void FixupRecurringType(RecurringType previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.DebtRecurring.Contains(this))
            {
                previousValue.DebtRecurring.Remove(this);
            }
        
            if (RecurringType != null)
            {
                if (!RecurringType.DebtRecurring.Contains(this))
                {
                    RecurringType.DebtRecurring.Add(this);
                }
                Id_RecurringType = RecurringType.ID_RecurringType;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("RecurringType")
                    && (ChangeTracker.OriginalValues["RecurringType"] == RecurringType))
                {
                    ChangeTracker.OriginalValues.Remove("RecurringType");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("RecurringType", previousValue);
                }
                if (RecurringType != null && !RecurringType.ChangeTracker.ChangeTrackingEnabled)
                {
                    RecurringType.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same pattern as FixupAccount for the supplier, writing ID_Supplier into the Id_Suplier
        /// property.
        /// </summary>
        private void FixupSupplier(Supplier previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.DebtRecurring.Contains(this))
            {
                previousValue.DebtRecurring.Remove(this);
            }
        
            if (Supplier != null)
            {
                if (!Supplier.DebtRecurring.Contains(this))
                {
                    Supplier.DebtRecurring.Add(this);
                }
                Id_Suplier = Supplier.ID_Supplier;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Supplier")
                    && (ChangeTracker.OriginalValues["Supplier"] == Supplier))
                {
                    ChangeTracker.OriginalValues.Remove("Supplier");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Supplier", previousValue);
                }
                if (Supplier != null && !Supplier.ChangeTracker.ChangeTrackingEnabled)
                {
                    Supplier.StartTracking();
                }
            }
        }

        #endregion
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks; the key
        /// setters and every fixup method check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so property setters run by the serializer skip fixup
            // and consistency checks.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts once the graph is complete, so later edits are recorded while the
            // values that were read are not.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed at once, so setters and fixup can always
                // call ChangeTracker without a null check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed first, so moving it to Deleted no longer clears
                // this record's references; a null value is allowed, and the next get then creates
                // a new tracker.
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted reacts; every other state change leaves the references as
            // they are.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    }
}
