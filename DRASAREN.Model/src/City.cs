/*
 * Represents a city with its key, name and the foreign keys of its state and country, plus
 * references to a Country and State and collections of client and supplier addresses, all
 * serialized by DataContract. Scalar setters go through OnPropertyChanged, which marks the tracker
 * Modified unless the object is Added or Deleted. Foreign-key setters pass the old value to the
 * tracker and drop a reference whose key no longer matches. Reference setters and collection
 * events run fixup methods that keep both ends of each association, the foreign key and the
 * tracker's recorded originals in step. While deserializing, fixups are skipped, and tracking is
 * switched on once deserialization ends.
 */
namespace DRASAREN.Model {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference=true keeps object identity, so the cycles between a city, its country or state
    /// and their City collections serialize as shared references instead of repeated copies.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Country))]
    [KnownType(typeof(State))]
    [KnownType(typeof(ClientAddress))]
    [KnownType(typeof(SupplierAddress))]
    public class City : IObjectWithChangeTracker, INotifyPropertyChanged {
        private int _id_City;

        private string _name;

        private int _id_State;

        private int _id_Country;

        private Country _country;

        private State _state;

        /// <summary>
        /// Backing fields for both collections stay null until first read; the getters create them
        /// and subscribe the fixup handlers.
        /// </summary>
        private TrackableCollection<ClientAddress> _clientAddress;

        private TrackableCollection<SupplierAddress> _supplierAddress;
        #region Primitive Properties
        [DataMember()]
        public int Id_City {
            get {
                return this._id_City;
            }
            set {
                // Assigning the current value is a no-op, so it neither marks the object Modified
                // nor raises PropertyChanged.
                if ((this._id_City != value)) {
                    // A key may change only while tracking is off or the object is Added; an
                    // Unchanged, Modified or Deleted tracked city throws. Reading ChangeTracker
                    // here creates a tracker if none exists yet.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'Id_City\' is part of the object\'s key and cannot be changed." +
                                " Changes to key properties can only be made when the object is not being tracked" +
                                " or is in the Added state.");
                    }
                    this._id_City = value;
                    this.OnPropertyChanged("Id_City");
                }
            }
        }
        
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // String inequality compares contents, so assigning an equal string does not mark
                // the city Modified.
                if ((this._name != value)) {
                    this._name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        [DataMember()]
        public int Id_State {
            get {
                return this._id_State;
            }
            set {
                if ((this._id_State != value)) {
                    // The old key is handed to the tracker before it is overwritten.
                    this.ChangeTracker.RecordOriginalValue("Id_State", this._id_State);
                    // Skipped during deserialization so that a State reference already restored is
                    // not dropped while members are still being filled in.
                    if ((this.IsDeserializing == false)) {
                        // A State whose key differs is detached. For example, with State.ID_State
                        // 5 and a new value of 7, State becomes null, which runs FixupState to
                        // remove this city from that state's City collection, and then 7 is
                        // stored.
                        if (((this.State != null) 
                                    && (this.State.ID_State != value))) {
                            this.State = null;
                        }
                    }
                    this._id_State = value;
                    this.OnPropertyChanged("Id_State");
                }
            }
        }
        
        [DataMember()]
        public int Id_Country {
            get {
                return this._id_Country;
            }
            set {
                if ((this._id_Country != value)) {
                    // Same pattern as Id_State: record the old key, then detach a Country whose
                    // ID_Country differs from the new value.
                    this.ChangeTracker.RecordOriginalValue("Id_Country", this._id_Country);
                    if ((this.IsDeserializing == false)) {
                        if (((this.Country != null) 
                                    && (this.Country.ID_Country != value))) {
                            this.Country = null;
                        }
                    }
                    this._id_Country = value;
                    this.OnPropertyChanged("Id_Country");
                }
            }
        }
        #endregion
        #region Navigation Properties
        [DataMember()]
        public Country Country {
            get {
                return this._country;
            }
            set {
                // Reference comparison, so only a different instance, not an equal-looking one,
                // triggers fixup.
                if ((object.ReferenceEquals(this._country, value) == false)) {
                    Country oldValue = this._country;
                    // The field is assigned before fixup because FixupCountry reads the Country
                    // property to find the new side.
                    this._country = value;
                    this.FixupCountry(oldValue);
                    // Raises only the event; the Modified state comes from the Id_Country change
                    // made inside the fixup.
                    this.OnNavigationPropertyChanged("Country");
                }
            }
        }
        
        [DataMember()]
        public State State {
            get {
                return this._state;
            }
            set {
                if ((object.ReferenceEquals(this._state, value) == false)) {
                    State oldValue = this._state;
                    this._state = value;
                    this.FixupState(oldValue);
                    this.OnNavigationPropertyChanged("State");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<ClientAddress> ClientAddress {
            get {
                // Lazy creation means the getter never returns null, even after the setter stores
                // null.
                if ((this._clientAddress == null)) {
                    this._clientAddress = new TrackableCollection<ClientAddress>();
                    this._clientAddress.CollectionChanged += FixupClientAddress;
                }
                return this._clientAddress;
            }
            set {
                if ((object.ReferenceEquals(this._clientAddress, value) == false)) {
                    // With tracking on, the whole collection cannot be swapped; changes must go
                    // through add and remove so the handler can record them.
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unsubscribed so its later changes no longer reach this
                    // city.
                    if ((this._clientAddress != null)) {
                        this._clientAddress.CollectionChanged -= FixupClientAddress;
                    }
                    this._clientAddress = value;
                    if ((this._clientAddress != null)) {
                        this._clientAddress.CollectionChanged += FixupClientAddress;
                    }
                    // Items already in the new collection are not fixed up; only later changes
                    // raise the handler.
                    this.OnNavigationPropertyChanged("ClientAddress");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<SupplierAddress> SupplierAddress {
            get {
                if ((this._supplierAddress == null)) {
                    this._supplierAddress = new TrackableCollection<SupplierAddress>();
                    this._supplierAddress.CollectionChanged += FixupSupplierAddress;
                }
                return this._supplierAddress;
            }
            set {
                if ((object.ReferenceEquals(this._supplierAddress, value) == false)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._supplierAddress != null)) {
                        this._supplierAddress.CollectionChanged -= FixupSupplierAddress;
                    }
                    this._supplierAddress = value;
                    if ((this._supplierAddress != null)) {
                        this._supplierAddress.CollectionChanged += FixupSupplierAddress;
                    }
                    this.OnNavigationPropertyChanged("SupplierAddress");
                }
            }
        }
        #endregion
        #region ChangeTracking
        #region ChangeTracking
        protected virtual void OnPropertyChanged(String propertyName) {
            // Added and Deleted are kept as they are; any other state becomes Modified.
            if ((this.ChangeTracker.State != ObjectState.Added) && (this.ChangeTracker.State != ObjectState.Deleted)) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Reference and collection changes only notify listeners; they leave the object state
        /// unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The public interface event forwards to the private one, so listeners subscribe through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }
        
        private event PropertyChangedEventHandler PropertyChanged;
        
        private ObjectChangeTracker _changeTracker;
        
        [DataMember()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Created on first access and wired to HandleObjectStateChanging, so the getter
                // never returns null.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set {
                // The handler moves from the old tracker to the new one; assigning null leaves the
                // getter to create a fresh tracker later.
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            // Moving to Deleted detaches all related objects through ClearNavigationProperties and
            // the fixups it triggers.
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }
        #endregion
        
        private bool _isDeserializing;
        
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            // While set, the fixup methods and the foreign-key setters skip their association
            // work.
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            // Tracking starts only after all members are restored, so filling in the fields does
            // not record changes.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Nulling Country and State runs their fixups, which remove this city from the related
        /// City collections.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            this.Country = null;
            this.State = null;
            this.ClientAddress.Clear();
            this.SupplierAddress.Clear();
        }
        #endregion
        #region Association Fixup
        
        /// <summary>
        /// Keeps the Country association consistent after the reference changes: unlink from the
        /// old country, link into the new one, copy its key, then update the tracker.
        /// </summary>
        private void FixupCountry(Country previousValue) {
            if (this.IsDeserializing) {
                return;
            }
            // Guarded by Contains so the removal runs once, even when this call was itself
            // triggered by the country's collection.
            if ((previousValue != null) && previousValue.City.Contains(this)) {
                previousValue.City.Remove(this);
            }
            if ((this.Country != null)) {
                if ((this.Country.City.Contains(this) == false)) {
                    this.Country.City.Add(this);
                }
                // Writing Id_Country through the setter records the original key; since the values
                // match, the setter does not null Country again. When Country becomes null,
                // Id_Country keeps its old value.
                this.Id_Country = this.Country.ID_Country;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                // Setting the reference back to its recorded original cancels the change, so the
                // entry is removed; otherwise the previous reference is recorded.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Country")
                            && (this.ChangeTracker.OriginalValues["Country"] == this.Country)) {
                    this.ChangeTracker.OriginalValues.Remove("Country");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("Country", previousValue);
                }
                // A newly attached country that is not yet tracked begins tracking along with this
                // city.
                if (((this.Country != null) 
                            && (this.Country.ChangeTracker.ChangeTrackingEnabled == false))) {
                    this.Country.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Mirrors FixupCountry for the State reference, Id_State and the state's City collection.
        /// </summary>
        private void FixupState(State previousValue) {
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null) && previousValue.City.Contains(this)) {
                previousValue.City.Remove(this);
            }
            if ((this.State != null)) {
                if ((this.State.City.Contains(this) == false)) {
                    this.State.City.Add(this);
                }
                this.Id_State = this.State.ID_State;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if (this.ChangeTracker.OriginalValues.ContainsKey("State")
                            && (this.ChangeTracker.OriginalValues["State"] == this.State)) {
                    this.ChangeTracker.OriginalValues.Remove("State");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("State", previousValue);
                }
                if (((this.State != null) 
                            && (this.State.ChangeTracker.ChangeTrackingEnabled == false))) {
                    this.State.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Keeps each ClientAddress pointing back at this city and records collection additions and
        /// removals while tracking is on.
        /// </summary>
        private void FixupClientAddress(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (ClientAddress item in e.NewItems) {
                    // Added items are pointed at this city, and untracked ones start tracking
                    // before the addition is recorded.
                    item.City = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false)) {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("ClientAddress", item);
                    }
                }
            }
            if ((e.OldItems != null)) {
                foreach (ClientAddress item in e.OldItems) {
                    // Only addresses that still reference this city are cleared, so one already
                    // moved to another city keeps its new City.
                    if (object.ReferenceEquals(item.City, this)) {
                        item.City = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("ClientAddress", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same handling as FixupClientAddress, applied to SupplierAddress items.
        /// </summary>
        private void FixupSupplierAddress(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (SupplierAddress item in e.NewItems) {
                    item.City = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false)) {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("SupplierAddress", item);
                    }
                }
            }
            if ((e.OldItems != null)) {
                foreach (SupplierAddress item in e.OldItems) {
                    if (object.ReferenceEquals(item.City, this)) {
                        item.City = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("SupplierAddress", item);
                    }
                }
            }
        }
        #endregion
    }
}
