/*
 * Holds one service request as a serializable entity that carries its own change tracker and keeps
 * both ends of its links in step. It has two optional references, Project and Users, each paired
 * with a nullable key: setting a reference runs a fixup that moves the request between the
 * parents' ServiceRequest collections and copies or clears the key, and setting a key that no
 * longer matches drops the reference. The ServiceRequest_Historic and TimeSheet collections run
 * handlers that point each child back at this request and record additions and removals under
 * tracking. Scalar edits mark the tracker Modified, fixups pause while deserializing, and tracking
 * starts once deserialization finishes.
 */
namespace DRASAREN.Model
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the serializer write a shared object once and refer back to it,
    /// keeping cycles such as request to TimeSheet item and back intact; KnownType names the
    /// related entity types that may appear in the graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Project))]
    [KnownType(typeof(ServiceRequest_Historic))]
    [KnownType(typeof(Users))]
    [KnownType(typeof(TimeSheet))]
    public class ServiceRequest : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private int _id_ServiceRequest;
        private string _sR_Number;
        private string _name;
        private string _sR_Description;
        /// <summary>
        /// Nullable keys: null means no project or no user, and the fixups reset them to null when
        /// the matching reference is cleared.
        /// </summary>
        private Nullable<int> _id_Project;
        private DateTime _sR_Date;
        private Nullable<int> _id_User;
        private string _status;
        /// <summary>
        /// Writing these navigation fields directly would skip FixupProject or FixupUsers and leave
        /// the keys and the parents' collections out of step, so changes go through the properties.
        /// </summary>
        private Project _project;
        /// <summary>
        /// Collection fields are created lazily by their getters, which attach the fixup handlers,
        /// and stay null until first read or set.
        /// </summary>
        private TrackableCollection<ServiceRequest_Historic> _serviceRequest_Historic;
        private Users _users;
        private TrackableCollection<TimeSheet> _timeSheet;
        
        [DataMember()]
        public int Id_ServiceRequest
        {
            get
            {
                return this._id_ServiceRequest;
            }
            set
            {
                // Reassigning the current key is a no-op, so it neither throws nor marks the
                // object Modified.
                if ((this._id_ServiceRequest != value))
                {
                    // Once tracking is on, the key may change only in the Added state; for example
                    // a tracked Unchanged request with ID 12 set to 13 throws, while a new request
                    // in the Added state accepts it.
                    if (((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)) 
                                && (this._id_ServiceRequest != value)))
                    {
                        throw new System.InvalidOperationException("The property \'Id_ServiceRequest\' is part of the object\'s key and cannot be changed" +
                                ". Changes to key properties can only be made when the object is not being track" +
                                "ed or is in the Added state.");
                    }
                    this._id_ServiceRequest = value;
                    this.OnPropertyChanged("Id_ServiceRequest");
                }
            }
        }
        
        [DataMember()]
        public string SR_Number
        {
            get
            {
                return this._sR_Number;
            }
            set
            {
                // Strings compare by value here, so assigning equal text does nothing.
                if ((this._sR_Number != value))
                {
                    this._sR_Number = value;
                    this.OnPropertyChanged("SR_Number");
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
                if ((this._name != value))
                {
                    this._name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        [DataMember()]
        public string SR_Description
        {
            get
            {
                return this._sR_Description;
            }
            set
            {
                if ((this._sR_Description != value))
                {
                    this._sR_Description = value;
                    this.OnPropertyChanged("SR_Description");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> Id_Project
        {
            get
            {
                return this._id_Project;
            }
            set
            {
                if ((this._id_Project != value))
                {
                    // The old key goes to the tracker before Project or the field are touched, so
                    // it is still the value held prior to this assignment.
                    this.ChangeTracker.RecordOriginalValue("Id_Project", this._id_Project);
                    // While deserializing, the incoming key is stored without touching Project, so
                    // the navigation read from the stream is kept.
                    if ((this.IsDeserializing == false))
                    {
                        // Project.Id_Project is compared with the nullable value, so assigning
                        // null while a project is attached also detaches it. When FixupProject
                        // copies the project's own key here the values match and the project stays
                        // attached.
                        if (((this.Project != null) 
                                    && (this.Project.Id_Project != value)))
                        {
                            this.Project = null;
                        }
                    }
                    this._id_Project = value;
                    this.OnPropertyChanged("Id_Project");
                }
            }
        }
        
        [DataMember()]
        public DateTime SR_Date
        {
            get
            {
                return this._sR_Date;
            }
            set
            {
                // DateTime compares by value, so an identical timestamp does nothing.
                if ((this._sR_Date != value))
                {
                    this._sR_Date = value;
                    this.OnPropertyChanged("SR_Date");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> Id_User
        {
            get
            {
                return this._id_User;
            }
            set
            {
                if ((this._id_User != value))
                {
                    // Same order as Id_Project: the old key is recorded first, then a mismatching
                    // user is detached, then the field is stored.
                    this.ChangeTracker.RecordOriginalValue("Id_User", this._id_User);
                    if ((this.IsDeserializing == false))
                    {
                        // Example: setting Id_User to null while Users has ID 7 gives 7 != null,
                        // so Users is cleared; FixupUsers then also sets Id_User to null through
                        // this setter before the outer call stores null.
                        if (((this.Users != null) 
                                    && (this.Users.ID_Users != value)))
                        {
                            this.Users = null;
                        }
                    }
                    this._id_User = value;
                    this.OnPropertyChanged("Id_User");
                }
            }
        }
        
        [DataMember()]
        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                // Only an actual change marks the object Modified and raises PropertyChanged.
                if ((this._status != value))
                {
                    this._status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
        
        [DataMember()]
        public Project Project
        {
            get
            {
                return this._project;
            }
            set
            {
                // Reference comparison, so assigning the project already held returns without
                // running the fixup again.
                if ((this._project != value))
                {
                    Project oldValue = this._project;
                    this._project = value;
                    // Called with skipKeys at its default of false, so clearing Project here also
                    // clears Id_Project.
                    this.FixupProject(oldValue);
                    // This notifier does not touch the tracker state; a move to Modified comes
                    // from the Id_Project assignment inside FixupProject when the key actually
                    // changes.
                    this.OnNavigationPropertyChanged("Project");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<ServiceRequest_Historic> ServiceRequest_Historic
        {
            get
            {
                // Lazy creation means callers never see a null collection and the fixup handler is
                // attached before any item is added.
                if ((this._serviceRequest_Historic == null))
                {
                    this._serviceRequest_Historic = new TrackableCollection<ServiceRequest_Historic>();
                    this._serviceRequest_Historic.CollectionChanged += this.FixupServiceRequest_Historic;
                }
                return this._serviceRequest_Historic;
            }
            set
            {
                if ((this._serviceRequest_Historic != value))
                {
                    // Replacing the collection raises no CollectionChanged for the items the new
                    // one already holds, so they are neither linked back nor recorded; the setter
                    // therefore refuses while tracking is on.
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._serviceRequest_Historic != null))
                    {
                        // The handler moves from the old collection to the new one, so later edits
                        // to the discarded collection no longer reach this request.
                        this._serviceRequest_Historic.CollectionChanged -= this.FixupServiceRequest_Historic;
                    }
                    this._serviceRequest_Historic = value;
                    if ((this._serviceRequest_Historic != null))
                    {
                        this._serviceRequest_Historic.CollectionChanged += this.FixupServiceRequest_Historic;
                    }
                    this.OnNavigationPropertyChanged("ServiceRequest_Historic");
                }
            }
        }
        
        [DataMember()]
        public Users Users
        {
            get
            {
                return this._users;
            }
            set
            {
                // Reference comparison; FixupUsers receives the previous user so it can remove
                // this request from that user's collection.
                if ((this._users != value))
                {
                    Users oldValue = this._users;
                    this._users = value;
                    this.FixupUsers(oldValue);
                    this.OnNavigationPropertyChanged("Users");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<TimeSheet> TimeSheet
        {
            get
            {
                if ((this._timeSheet == null))
                {
                    this._timeSheet = new TrackableCollection<TimeSheet>();
                    this._timeSheet.CollectionChanged += this.FixupTimeSheet;
                }
                return this._timeSheet;
            }
            set
            {
                if ((this._timeSheet != value))
                {
                    // Same rules as ServiceRequest_Historic: replacement is refused under
                    // tracking, and the handler follows whichever collection is current.
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._timeSheet != null))
                    {
                        this._timeSheet.CollectionChanged -= this.FixupTimeSheet;
                    }
                    this._timeSheet = value;
                    if ((this._timeSheet != null))
                    {
                        this._timeSheet.CollectionChanged += this.FixupTimeSheet;
                    }
                    this.OnNavigationPropertyChanged("TimeSheet");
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
                // Created on first access and subscribed to state changes, so the first member
                // that reads it also wires up the Deleted handling.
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
            // Entering Deleted detaches the request from its project and user and empties both
            // child collections.
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }
        
        private bool _isDeserializing;
        
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the key setters and
        /// every fixup test it so the incoming graph is left as read.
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
            // Project = null and Users = null run their fixups with skipKeys false, so Id_Project
            // and Id_User become null as well.
            this.Project = null;
            this.ServiceRequest_Historic.Clear();
            this.Users = null;
            this.TimeSheet.Clear();
        }
        
        /// <summary>
        /// skipKeys lets a caller detach the project while keeping Id_Project; with the default
        /// false the key always follows the reference.
        /// </summary>
        private void FixupProject(Project previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // The Contains checks make detaching and attaching idempotent, so no duplicate entry
            // is added if the project side has already linked this request.
            if ((previousValue != null))
            {
                if (previousValue.ServiceRequest.Contains(this))
                {
                    previousValue.ServiceRequest.Remove(this);
                }
            }
            if ((this.Project != null))
            {
                if ((this.Project.ServiceRequest.Contains(this) != true))
                {
                    this.Project.ServiceRequest.Add(this);
                }
                // Copying the key re-enters the Id_Project setter, whose mismatch check now sees
                // equal values and leaves Project in place.
                this.Id_Project = this.Project.Id_Project;
            }
            else
            {
                // With no project the key is cleared unless skipKeys keeps it; for example moving
                // from a project with ID 3 to null sets Id_Project from 3 to null and marks the
                // request Modified.
                if ((skipKeys == false))
                {
                    this.Id_Project = default(Nullable<int>);
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original is the very project now assigned, the change has been
                // undone and the entry is dropped; otherwise the previous project goes to
                // RecordOriginalValue. Example: original P, set to Q, then back to P removes the
                // entry.
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Project") 
                            && ReferenceEquals(this.ChangeTracker.OriginalValues["Project"], this.Project)))
                {
                    this.ChangeTracker.OriginalValues.Remove("Project");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Project", previousValue);
                }
                // A project joined to a tracked request is put under tracking as well.
                if (((this.Project != null) 
                            && (this.Project.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.Project.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Mirrors FixupProject for the user link, using Users.ID_Users as the key source.
        /// </summary>
        private void FixupUsers(Users previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if (previousValue.ServiceRequest.Contains(this))
                {
                    previousValue.ServiceRequest.Remove(this);
                }
            }
            if ((this.Users != null))
            {
                if ((this.Users.ServiceRequest.Contains(this) != true))
                {
                    this.Users.ServiceRequest.Add(this);
                }
                // Re-enters the Id_User setter with a matching value, so Users stays attached.
                this.Id_User = this.Users.ID_Users;
            }
            else
            {
                // With no user the key becomes null unless skipKeys keeps it.
                if ((skipKeys == false))
                {
                    this.Id_User = default(Nullable<int>);
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Drops the original-value entry when the current user is the stored original,
                // otherwise records the previous user.
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Users") 
                            && ReferenceEquals(this.ChangeTracker.OriginalValues["Users"], this.Users)))
                {
                    this.ChangeTracker.OriginalValues.Remove("Users");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Users", previousValue);
                }
                if (((this.Users != null) 
                            && (this.Users.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.Users.StartTracking();
                }
            }
        }
        
        private void FixupServiceRequest_Historic(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are each checked for null because a collection event may carry
            // only one of them.
            if ((e.NewItems != null))
            {
                foreach (ServiceRequest_Historic item in e.NewItems)
                {
                    // Points each added history entry back at this request so both sides agree.
                    item.ServiceRequest = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("ServiceRequest_Historic", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (ServiceRequest_Historic item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an entry
                    // already moved to another request keeps its new owner.
                    if (ReferenceEquals(item.ServiceRequest, this))
                    {
                        item.ServiceRequest = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("ServiceRequest_Historic", item);
                    }
                }
            }
        }
        
        private void FixupTimeSheet(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (TimeSheet item in e.NewItems)
                {
                    // Points each added timesheet back at this request so both sides agree.
                    item.ServiceRequest = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("TimeSheet", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (TimeSheet item in e.OldItems)
                {
                    // Clears the back-reference only while it still points here, leaving a
                    // timesheet moved to another request with its new owner.
                    if (ReferenceEquals(item.ServiceRequest, this))
                    {
                        item.ServiceRequest = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("TimeSheet", item);
                    }
                }
            }
        }
    }
}
