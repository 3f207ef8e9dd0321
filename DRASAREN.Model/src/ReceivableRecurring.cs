/*
 * Holds one record that links a client, an account, a recurring type and an optional cost center
 * with a start date, an optional final date and an optional amount, as a serializable object that
 * tracks its own changes. Each scalar setter raises a change notification and, through
 * OnPropertyChanged, marks the tracker Modified unless the object is Added or Deleted. Foreign-key
 * setters and navigation setters keep each other in step. Setting a related object copies its ID
 * into the key and moves this object between the related objects' ReceivableRecurring collections.
 * Setting a key that no longer matches drops the related object. While the serializer fills the
 * object, IsDeserializing switches that syncing off, and OnDeserializedMethod turns tracking on
 * once it finishes.
 */
namespace DRASAREN.Model
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// The KnownType attributes let the data contract serializer accept the related entity types
    /// held in the navigation members. IsReference=true makes it keep object identity, so the
    /// two-way links between this object and the related objects' collections serialize as
    /// references instead of nested copies.
    /// </summary>
    [KnownType(typeof(RecurringType))]
    [KnownType(typeof(Client))]
    [KnownType(typeof(CostCenter))]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Account))]
    public class ReceivableRecurring : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private int _iD_ReceivableRecurring;
        /// <summary>
        /// _id_Client, _id_RecurringType, _id_CostCenter and _id_Account hold foreign keys. The
        /// matching Fixup method sets each one to the related object's ID whenever that navigation
        /// is set to a non-null object.
        /// </summary>
        private int _id_Client;
        private string _documentNumber;
        private string _description;
        private int _id_RecurringType;
        private DateTime _startDate;
        private DateTime? _finalDate;
        private int? _id_CostCenter;
        private int _id_Account;
        private decimal? _amount;
        /// <summary>
        /// Navigation fields are assigned only inside their property setters, so a Fixup method
        /// runs on every change.
        /// </summary>
        private Account _account;
        private Client _client;
        private CostCenter _costCenter;
        private RecurringType _recurringType;

        [DataMember]
        public int ID_ReceivableRecurring
        {
            get
            {
                return this._iD_ReceivableRecurring;
            }
            set
            {
                if (this._iD_ReceivableRecurring != value)
                {
                    // Only an untracked object or one in the Added state may take a new key. For
                    // example, a tracked object in any other state with ID 7 throws when set to 8
                    // and keeps 7.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("The property 'ID_ReceivableRecurring' is part of the object's key and cannot be changed. Changes t" +
                                "o key properties can only be made when the object is not being tracked or is in " +
                                "the Added state.");
                    }
                    this._iD_ReceivableRecurring = value;
                    // For an Added object this leaves the state Added, because OnPropertyChanged
                    // never moves Added to Modified.
                    this.OnPropertyChanged("ID_ReceivableRecurring");
                }
            }
        }

        [DataMember]
        public int Id_Client
        {
            get
            {
                return this._id_Client;
            }
            set
            {
                if (this._id_Client != value)
                {
                    // The old key goes to the tracker before the field is overwritten, while the
                    // field still holds it.
                    this.ChangeTracker.RecordOriginalValue("Id_Client", this._id_Client);
                    if ((this.IsDeserializing == false))
                    {
                        // If the current Client has a different ID from the new key, it is
                        // dropped. Setting Client to null runs FixupClient, which removes this
                        // object from that client's ReceivableRecurring collection and records the
                        // old client. This is skipped while deserializing, when FixupClient does
                        // nothing.
                        if (((this.Client != null) 
                                    && (this.Client.ID_Client != value)))
                        {
                            this.Client = null;
                        }
                    }
                    this._id_Client = value;
                    this.OnPropertyChanged("Id_Client");
                }
            }
        }

        [DataMember]
        public string DocumentNumber
        {
            get
            {
                return this._documentNumber;
            }
            set
            {
                // DocumentNumber has no related object, so only the notification and the state
                // update apply. String comparison is by value.
                if (this._documentNumber != value)
                {
                    this._documentNumber = value;
                    this.OnPropertyChanged("DocumentNumber");
                }
            }
        }

        [DataMember]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if (this._description != value)
                {
                    this._description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        [DataMember]
        public int Id_RecurringType
        {
            get
            {
                return this._id_RecurringType;
            }
            set
            {
                if (this._id_RecurringType != value)
                {
                    // Same pattern as Id_Client: record the old key, drop a RecurringType whose ID
                    // no longer matches, then store the key.
                    this.ChangeTracker.RecordOriginalValue("Id_RecurringType", this._id_RecurringType);
                    if ((this.IsDeserializing == false))
                    {
                        if (((this.RecurringType != null) 
                                    && (this.RecurringType.ID_RecurringType != value)))
                        {
                            this.RecurringType = null;
                        }
                    }
                    this._id_RecurringType = value;
                    this.OnPropertyChanged("Id_RecurringType");
                }
            }
        }

        [DataMember]
        public DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if (this._startDate != value)
                {
                    this._startDate = value;
                    this.OnPropertyChanged("StartDate");
                }
            }
        }

        [DataMember]
        public DateTime? FinalDate
        {
            get
            {
                return this._finalDate;
            }
            set
            {
                // The nullable comparison is lifted. Going from null to a date, or from a date to
                // null, counts as a change; null to null does not.
                if (this._finalDate != value)
                {
                    this._finalDate = value;
                    this.OnPropertyChanged("FinalDate");
                }
            }
        }

        [DataMember]
        public int? Id_CostCenter
        {
            get
            {
                return this._id_CostCenter;
            }
            set
            {
                if (this._id_CostCenter != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Id_CostCenter", this._id_CostCenter);
                    if ((this.IsDeserializing == false))
                    {
                        // Worked case: CostCenter has ID 3 and the key is set to 5. Clearing
                        // CostCenter runs FixupCostCenter, which re-enters this setter to set
                        // Id_CostCenter to null. This outer call then stores 5, so the field ends
                        // at 5 with CostCenter null.
                        if (((this.CostCenter != null) 
                                    && (this.CostCenter.ID_CostCenter != value)))
                        {
                            this.CostCenter = null;
                        }
                    }
                    this._id_CostCenter = value;
                    this.OnPropertyChanged("Id_CostCenter");
                }
            }
        }

        [DataMember]
        public int Id_Account
        {
            get
            {
                return this._id_Account;
            }
            set
            {
                if (this._id_Account != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Id_Account", this._id_Account);
                    if ((this.IsDeserializing == false))
                    {
                        // Same pattern as Id_Client, applied to Account and its ID_Account.
                        if (((this.Account != null) 
                                    && (this.Account.ID_Account != value)))
                        {
                            this.Account = null;
                        }
                    }
                    this._id_Account = value;
                    this.OnPropertyChanged("Id_Account");
                }
            }
        }

        [DataMember]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 10.0m to 10.00m raises no
                // notification and leaves the state alone.
                if (this._amount != value)
                {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }

        [DataMember]
        public Account Account
        {
            get
            {
                return this._account;
            }
            set
            {
                if ((this._account != value))
                {
                    // The previous object is kept so FixupAccount can detach this object from it.
                    // The field is set first because FixupAccount reads this.Account as the new
                    // value. OnNavigationPropertyChanged does not mark the object Modified; the
                    // state changes only through the Id_Account setter that FixupAccount calls.
                    Account previousValue = this._account;
                    this._account = value;
                    this.FixupAccount(previousValue);
                    this.OnNavigationPropertyChanged("Account");
                }
            }
        }

        [DataMember]
        public Client Client
        {
            get
            {
                return this._client;
            }
            set
            {
                if ((this._client != value))
                {
                    // Same order as Account: keep the old client, store the new one, then let
                    // FixupClient update collections, key and original values.
                    Client previousValue = this._client;
                    this._client = value;
                    this.FixupClient(previousValue);
                    this.OnNavigationPropertyChanged("Client");
                }
            }
        }

        [DataMember]
        public CostCenter CostCenter
        {
            get
            {
                return this._costCenter;
            }
            set
            {
                if ((this._costCenter != value))
                {
                    // FixupCostCenter is called without skipKeys, so its default of false applies
                    // here.
                    CostCenter previousValue = this._costCenter;
                    this._costCenter = value;
                    this.FixupCostCenter(previousValue);
                    this.OnNavigationPropertyChanged("CostCenter");
                }
            }
        }

        [DataMember]
        public RecurringType RecurringType
        {
            get
            {
                return this._recurringType;
            }
            set
            {
                if ((this._recurringType != value))
                {
                    RecurringType previousValue = this._recurringType;
                    this._recurringType = value;
                    this.FixupRecurringType(previousValue);
                    this.OnNavigationPropertyChanged("RecurringType");
                }
            }
        }

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified before the event fires. A new
        /// object therefore stays Added, and a deleted one stays Deleted even if its properties are
        /// later cleared.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted)))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises the event without touching the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Because this is an explicit interface implementation, handlers can be attached only
        /// through an INotifyPropertyChanged reference. They are stored in the private
        /// _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, so every setter above can call
                // ChangeTracker without a null check. The new tracker is wired to
                // HandleObjectStateChanging at once.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // The old tracker is unhooked before it is replaced, so it no longer triggers this
                // object's HandleObjectStateChanging. Assigning null leaves the field empty until
                // the next get creates a fresh tracker.
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On deletion every navigation is cleared. Through the Fixup methods, this also
            // removes the object from each related ReceivableRecurring collection.
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }

        private bool _isDeserializing;

        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // With this flag set, the Fixup methods return at once and the key setters keep their
            // navigation objects. As a result, members can be filled one by one without touching
            // related collections.
            this.IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag must drop before tracking is enabled, so that edits made after
            // deserializing go through the Fixup logic and are recorded.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment runs its own Fixup method. Id_Client, Id_RecurringType and Id_Account
        /// keep their values, while FixupCostCenter also sets Id_CostCenter to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Account = null;
            this.Client = null;
            this.CostCenter = null;
            this.RecurringType = null;
        }

        private void FixupAccount(Account previousValue)
        {
            // While deserializing, no collection is edited and no original value is recorded.
            if (this.IsDeserializing)
            {
                return;
            }
            // The Contains checks ensure this object is removed from the old collection and added
            // to the new one at most once.
            if (((previousValue != null) 
                        && previousValue.ReceivableRecurring.Contains(this)))
            {
                previousValue.ReceivableRecurring.Remove(this);
            }
            if ((this.Account != null))
            {
                if ((this.Account.ReceivableRecurring.Contains(this) == false))
                {
                    this.Account.ReceivableRecurring.Add(this);
                }
                // Copying the key goes through the Id_Account setter, which records the old key
                // and marks the object Modified. The IDs now match, so that setter keeps Account.
                this.Id_Account = this.Account.ID_Account;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new Account equals the recorded original, the change has been undone and
                // the entry is removed; otherwise the previous Account is recorded. Example: with
                // OriginalValues holding A for Account, changing B back to A removes the entry.
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Account") 
                            && (this.ChangeTracker.OriginalValues["Account"] == this.Account)))
                {
                    this.ChangeTracker.OriginalValues.Remove("Account");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                // A related object linked here that is not yet tracking is told to start tracking.
                if (((this.Account != null) 
                            && (this.Account.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.Account.StartTracking();
                }
            }
        }

        private void FixupClient(Client previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (((previousValue != null) 
                        && previousValue.ReceivableRecurring.Contains(this)))
            {
                previousValue.ReceivableRecurring.Remove(this);
            }
            if ((this.Client != null))
            {
                if ((this.Client.ReceivableRecurring.Contains(this) == false))
                {
                    this.Client.ReceivableRecurring.Add(this);
                }
                // As in FixupAccount, the key is copied through the Id_Client setter, which keeps
                // Client because the IDs match.
                this.Id_Client = this.Client.ID_Client;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Client") 
                            && (this.ChangeTracker.OriginalValues["Client"] == this.Client)))
                {
                    this.ChangeTracker.OriginalValues.Remove("Client");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Client", previousValue);
                }
                if (((this.Client != null) 
                            && (this.Client.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.Client.StartTracking();
                }
            }
        }

        /// <summary>
        /// Unlike the other Fixup methods, when CostCenter becomes null and skipKeys is false, the
        /// nullable Id_CostCenter is also set to null.
        /// </summary>
        private void FixupCostCenter(CostCenter previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (((previousValue != null) 
                        && previousValue.ReceivableRecurring.Contains(this)))
            {
                previousValue.ReceivableRecurring.Remove(this);
            }
            if ((this.CostCenter != null))
            {
                if ((this.CostCenter.ReceivableRecurring.Contains(this) == false))
                {
                    this.CostCenter.ReceivableRecurring.Add(this);
                }
                this.Id_CostCenter = this.CostCenter.ID_CostCenter;
            }
            else
                if (((skipKeys == false) 
                            && (this.Id_CostCenter.HasValue == true)))
            {
                // Assigning through the property records the old key and marks the object
                // Modified, as any key change does.
                this.Id_CostCenter = default(Nullable<int>);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo check as for Account: if the original recorded for CostCenter is the
                // current one, the entry is removed; otherwise the previous CostCenter is
                // recorded.
                if ((this.ChangeTracker.OriginalValues.ContainsKey("CostCenter") 
                            && (this.ChangeTracker.OriginalValues["CostCenter"] == this.CostCenter)))
                {
                    this.ChangeTracker.OriginalValues.Remove("CostCenter");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("CostCenter", previousValue);
                }
                if (((this.CostCenter != null) 
                            && (this.CostCenter.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.CostCenter.StartTracking();
                }
            }
        }

        private void FixupRecurringType(RecurringType previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (((previousValue != null) 
                        && previousValue.ReceivableRecurring.Contains(this)))
            {
                previousValue.ReceivableRecurring.Remove(this);
            }
            if ((this.RecurringType != null))
            {
                if ((this.RecurringType.ReceivableRecurring.Contains(this) == false))
                {
                    this.RecurringType.ReceivableRecurring.Add(this);
                }
                // As in FixupAccount, the key is copied through the Id_RecurringType setter, whose
                // mismatch test then keeps RecurringType.
                this.Id_RecurringType = this.RecurringType.ID_RecurringType;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("RecurringType") 
                            && (this.ChangeTracker.OriginalValues["RecurringType"] == this.RecurringType)))
                {
                    this.ChangeTracker.OriginalValues.Remove("RecurringType");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("RecurringType", previousValue);
                }
                // Starts tracking on a newly linked RecurringType that is not yet tracking, as the
                // other Fixup methods do for their related objects.
                if (((this.RecurringType != null) 
                            && (this.RecurringType.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.RecurringType.StartTracking();
                }
            }
        }
    }
}
