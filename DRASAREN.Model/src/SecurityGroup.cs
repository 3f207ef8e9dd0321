/*
 * Holds one security group row as a serializable entity that carries its own change tracker and
 * keeps both ends of its relationships in step. Setting Company or the Id_Company key runs
 * FixupCompany, which moves the group between the companies' SecurityGroup collections and copies
 * the key. Edits to the Rights and SecurityGroup_Users collections run handlers that point each
 * child back at this group. Scalar edits go through OnPropertyChanged, which marks the tracker
 * Modified, while navigation edits only raise PropertyChanged. Fixups are skipped while
 * deserializing, tracking is switched on once deserialization ends, and a tracker move into
 * Deleted clears the navigation properties.
 */
namespace DRASAREN.Model
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the serializer write a shared object once and refer back to it, which
    /// keeps cycles such as group to Rights item and back to group intact; KnownType names the
    /// related entity types that may appear in the graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Company))]
    [KnownType(typeof(Rights))]
    [KnownType(typeof(SecurityGroup_Users))]
    public class SecurityGroup : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private int _iD_SecurityGroup;
        private int _id_Company;
        private string _name;
        /// <summary>
        /// Writing this field directly would skip FixupCompany and leave Id_Company and the
        /// company's SecurityGroup collection out of step, so changes go through the Company
        /// property.
        /// </summary>
        private Company _company;
        /// <summary>
        /// The collection fields are created lazily by their getters, which also attach the fixup
        /// handlers, and stay null until first read or set.
        /// </summary>
        private TrackableCollection<Rights> _rights;
        private TrackableCollection<SecurityGroup_Users> _securityGroup_Users;
        
        [DataMember()]
        public int ID_SecurityGroup
        {
            get
            {
                return this._iD_SecurityGroup;
            }
            set
            {
                // The outer comparison makes reassigning the current value a no-op, so it neither
                // throws nor marks the object Modified.
                if ((this._iD_SecurityGroup != value))
                {
                    // Once tracking is on, the key may change only in the Added state; for example
                    // a tracked Unchanged group with ID 5 set to 6 throws, while a new group in
                    // the Added state accepts it.
                    if (((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)) 
                                && (this._iD_SecurityGroup != value)))
                    {
                        throw new System.InvalidOperationException("The property \'ID_SecurityGroup\' is part of the object\'s key and cannot be change" +
                                "d. Changes to key properties can only be made when the object is not being trac" +
                                "ked or is in the Added state.");
                    }
                    this._iD_SecurityGroup = value;
                    this.OnPropertyChanged("ID_SecurityGroup");
                }
            }
        }
        
        [DataMember()]
        public int Id_Company
        {
            get
            {
                return this._id_Company;
            }
            set
            {
                if ((this._id_Company != value))
                {
                    // The old key goes to the tracker before Company or the field are touched, so
                    // it is still the value held prior to this assignment.
                    this.ChangeTracker.RecordOriginalValue("Id_Company", this._id_Company);
                    // While deserializing, the incoming key is stored without touching Company, so
                    // the navigation read from the stream is kept.
                    if ((this.IsDeserializing == false))
                    {
                        // A key that no longer matches the attached company detaches it, and
                        // FixupCompany then removes this group from that company's collection.
                        // When FixupCompany itself copies Company.ID_Company into this property
                        // the values match, so this branch does not fire and the company stays
                        // attached.
                        if (((this.Company != null) 
                                    && (this.Company.ID_Company != value)))
                        {
                            this.Company = null;
                        }
                    }
                    this._id_Company = value;
                    this.OnPropertyChanged("Id_Company");
                }
            }
        }
        
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Only an actual change marks the object Modified and raises PropertyChanged.
                if ((this._name != value))
                {
                    this._name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        [DataMember()]
        public Company Company
        {
            get
            {
                return this._company;
            }
            set
            {
                // Reference comparison, so assigning the company already held returns without
                // running the fixup again.
                if ((this._company != value))
                {
                    // The previous company is captured before the field changes so FixupCompany
                    // can detach this group from it.
                    Company oldValue = this._company;
                    this._company = value;
                    this.FixupCompany(oldValue);
                    // This notifier does not touch the tracker state; a move to Modified comes
                    // only from the Id_Company assignment inside FixupCompany, and only when the
                    // new company's key differs.
                    this.OnNavigationPropertyChanged("Company");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Rights> Rights
        {
            get
            {
                // Lazy creation means callers never see a null collection and the fixup handler is
                // attached before any item is added.
                if ((this._rights == null))
                {
                    this._rights = new TrackableCollection<Rights>();
                    this._rights.CollectionChanged += this.FixupRights;
                }
                return this._rights;
            }
            set
            {
                if ((this._rights != value))
                {
                    // Replacing the collection raises no CollectionChanged for the items the new
                    // one already holds, so they are neither linked back nor recorded; the setter
                    // therefore refuses while tracking is on.
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so later edits to
                    // the discarded collection no longer reach this group.
                    if ((this._rights != null))
                    {
                        this._rights.CollectionChanged -= this.FixupRights;
                    }
                    this._rights = value;
                    if ((this._rights != null))
                    {
                        this._rights.CollectionChanged += this.FixupRights;
                    }
                    this.OnNavigationPropertyChanged("Rights");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<SecurityGroup_Users> SecurityGroup_Users
        {
            get
            {
                if ((this._securityGroup_Users == null))
                {
                    this._securityGroup_Users = new TrackableCollection<SecurityGroup_Users>();
                    this._securityGroup_Users.CollectionChanged += this.FixupSecurityGroup_Users;
                }
                return this._securityGroup_Users;
            }
            set
            {
                // Same rules as Rights: replacement is refused under tracking, and the fixup
                // handler follows whichever collection is current.
                if ((this._securityGroup_Users != value))
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._securityGroup_Users != null))
                    {
                        this._securityGroup_Users.CollectionChanged -= this.FixupSecurityGroup_Users;
                    }
                    this._securityGroup_Users = value;
                    if ((this._securityGroup_Users != null))
                    {
                        this._securityGroup_Users.CollectionChanged += this.FixupSecurityGroup_Users;
                    }
                    this.OnNavigationPropertyChanged("SecurityGroup_Users");
                }
            }
        }
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted objects keep their state; any other state becomes Modified on a
            // scalar change.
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
        /// Raises PropertyChanged only and leaves the tracker state alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation over a private event, so subscribers reach it only
        /// through INotifyPropertyChanged.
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
        
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed to state changes, so the first setter or
                // getter that reads it also wires up the Deleted handling.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // Replacing the tracker moves the state-change subscription along, so a move into
                // Deleted on the new tracker still clears navigation properties.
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
            // Entering Deleted detaches the group from its company and empties both child
            // collections.
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }
        
        private bool _isDeserializing;
        
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the Id_Company setter
        /// and every fixup test it so the incoming graph is left as read.
        /// </summary>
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
        
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = false;
            // Deserialized objects come out with tracking on, so later edits are recorded.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
            // Setting Company to null runs FixupCompany, which removes this group from the
            // company's collection; Id_Company keeps its value because FixupCompany copies a key
            // only when a company is present.
            this.Company = null;
            this.Rights.Clear();
            this.SecurityGroup_Users.Clear();
        }
        
        private void FixupCompany(Company previousValue)
        {
            // Skipped while deserializing so the graph read from the stream is not re-linked or
            // recorded as a change.
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                // The Contains checks make detaching and attaching idempotent, so no duplicate
                // entry is added if the company side has already linked this group.
                if (previousValue.SecurityGroup.Contains(this))
                {
                    previousValue.SecurityGroup.Remove(this);
                }
            }
            if ((this.Company != null))
            {
                if ((this.Company.SecurityGroup.Contains(this) != true))
                {
                    this.Company.SecurityGroup.Add(this);
                }
                // Copying the key keeps Id_Company consistent with the navigation; with no else
                // branch, a null company leaves the old key in place.
                this.Id_Company = this.Company.ID_Company;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original is the very company now assigned, the change has been
                // undone and the entry is dropped; otherwise the previous company goes to
                // RecordOriginalValue. Example: original A, set to B, then back to A removes the
                // entry.
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Company") 
                            && ReferenceEquals(this.ChangeTracker.OriginalValues["Company"], this.Company)))
                {
                    this.ChangeTracker.OriginalValues.Remove("Company");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Company", previousValue);
                }
                // A company joined to a tracked group is put under tracking as well.
                if (((this.Company != null) 
                            && (this.Company.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.Company.StartTracking();
                }
            }
        }
        
        private void FixupRights(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are each checked for null because a collection event may carry
            // only one of them.
            if ((e.NewItems != null))
            {
                foreach (Rights item in e.NewItems)
                {
                    // Points each added right back at this group so both sides agree.
                    item.SecurityGroup = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Rights", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Rights item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a right
                    // already moved to another group keeps its new owner.
                    if (ReferenceEquals(item.SecurityGroup, this))
                    {
                        item.SecurityGroup = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Rights", item);
                    }
                }
            }
        }
        
        private void FixupSecurityGroup_Users(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (SecurityGroup_Users item in e.NewItems)
                {
                    item.SecurityGroup = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("SecurityGroup_Users", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (SecurityGroup_Users item in e.OldItems)
                {
                    if (ReferenceEquals(item.SecurityGroup, this))
                    {
                        item.SecurityGroup = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("SecurityGroup_Users", item);
                    }
                }
            }
        }
    }
}
