/*
 * Users is a serializable entity that records its own changes in an ObjectChangeTracker and keeps
 * both ends of each relationship in step. Scalar setters mark the entity Modified through
 * OnPropertyChanged, while the CostCenter reference and the six collection properties go through
 * fixup methods that set the other side's back-reference and, when tracking is enabled, record
 * original values, additions and removals in the tracker. Each collection is created on first
 * read, with its CollectionChanged event wired to the matching fixup handler. While the
 * data-contract serializer fills the object, IsDeserializing suppresses every fixup, and once it
 * finishes tracking is switched on. When the tracker reports a move to Deleted, all navigation
 * properties are cleared.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference keeps object identity across serialization, so the cycle Users -&gt; CostCenter
    /// -&gt; Users is written once instead of repeated; the KnownType list names every related type
    /// the navigation properties can carry.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(CostCenter))]
    [KnownType(typeof(SecurityGroup_Users))]
    [KnownType(typeof(ServiceRequest))]
    [KnownType(typeof(ServiceRequest_Historic))]
    [KnownType(typeof(TimeSheet))]
    [KnownType(typeof(TroubleTicket))]
    [KnownType(typeof(TroubleTicket_Historic))]
    public class Users: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_Users
    	{
    		get { return _iD_Users; }
    		set
    		{
    			// The equality check comes first, so assigning the current key is a no-op even on
    			// a tracked entity; only a real change can reach the throw.
    			if (_iD_Users != value)
    			{
    				// Example: a tracked Users in the Unchanged state with ID 5 throws on ID_Users
    				// = 6, while a new entity in the Added state, or one not yet tracked, takes
    				// the new key.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Users' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Users = value;
    				OnPropertyChanged("ID_Users");
    			}
    		}
    	}
    	private int _iD_Users;
    	
    	[DataMember]
    	public string UserName
    	{
    		get { return _userName; }
    		set
    		{
    			if (_userName != value)
    			{
    				_userName = value;
    				OnPropertyChanged("UserName");
    			}
    		}
    	}
    	private string _userName;
    	
    	[DataMember]
    	public int Id_CostCenter
    	{
    		get { return _id_CostCenter; }
    		set
    		{
    			if (_id_CostCenter != value)
    			{
    				// The old key is handed to the tracker before anything changes, so a later
    				// save can tell what the row referred to.
    				ChangeTracker.RecordOriginalValue("Id_CostCenter", _id_CostCenter);
    				if (!IsDeserializing)
    				{
    				    // If the loaded CostCenter has a different key, the reference is dropped
    				    // so key and reference can't disagree; example: CostCenter 3 attached,
    				    // Id_CostCenter = 7 sets CostCenter to null (whose fixup removes this from
    				    // center 3's Users), then stores 7. This is skipped while deserializing so
    				    // a key read in before the reference doesn't discard it.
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
    	private int _id_CostCenter;
    	
    	[DataMember]
    	public string Login
    	{
    		get { return _login; }
    		set
    		{
    			if (_login != value)
    			{
    				_login = value;
    				OnPropertyChanged("Login");
    			}
    		}
    	}
    	private string _login;
    	
    	[DataMember]
    	public string Password
    	{
    		get { return _password; }
    		set
    		{
    			if (_password != value)
    			{
    				_password = value;
    				OnPropertyChanged("Password");
    			}
    		}
    	}
    	private string _password;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public CostCenter CostCenter
    	{
    		get { return _costCenter; }
    		set
    		{
    			// Reference comparison, so assigning the same object does nothing and runs no
    			// fixup.
    			if (!ReferenceEquals(_costCenter, value))
    			{
    				var previousValue = _costCenter;
    				// The field is stored before FixupCostCenter runs, because the fixup reads the
    				// new value through CostCenter and gets the old one only as previousValue.
    				_costCenter = value;
    				FixupCostCenter(previousValue);
    				// Navigation changes don't mark the entity Modified; they are recorded as
    				// original values by the fixup instead.
    				OnNavigationPropertyChanged("CostCenter");
    			}
    		}
    	}
    	private CostCenter _costCenter;
    	
    	[DataMember]
    	public TrackableCollection<SecurityGroup_Users> SecurityGroup_Users
    	{
    		get
    		{
    			// Created on first read and hooked to its fixup handler, so the getter never
    			// returns null and every Add or Remove through it sets back-references.
    			if (_securityGroup_Users == null)
    			{
    				_securityGroup_Users = new TrackableCollection<SecurityGroup_Users>();
    				_securityGroup_Users.CollectionChanged += FixupSecurityGroup_Users;
    			}
    			return _securityGroup_Users;
    		}
    		set
    		{
    			if (!ReferenceEquals(_securityGroup_Users, value))
    			{
    				// The whole collection can be swapped only while tracking is off; once
    				// tracking is on, changes must go through Add and Remove so they are recorded.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_securityGroup_Users != null)
    				{
    					// The handler moves from the old collection to the new one, so the old
    					// collection no longer triggers fixups; items already inside the assigned
    					// collection raise no CollectionChanged and are not passed through
    					// FixupSecurityGroup_Users.
    					_securityGroup_Users.CollectionChanged -= FixupSecurityGroup_Users;
    				}
    				_securityGroup_Users = value;
    				if (_securityGroup_Users != null)
    				{
    					_securityGroup_Users.CollectionChanged += FixupSecurityGroup_Users;
    				}
    				OnNavigationPropertyChanged("SecurityGroup_Users");
    			}
    		}
    	}
    	private TrackableCollection<SecurityGroup_Users> _securityGroup_Users;
    	
    	[DataMember]
    	public TrackableCollection<ServiceRequest> ServiceRequest
    	{
    		get
    		{
    			// Same lazy creation as SecurityGroup_Users, wired to FixupServiceRequest.
    			if (_serviceRequest == null)
    			{
    				_serviceRequest = new TrackableCollection<ServiceRequest>();
    				_serviceRequest.CollectionChanged += FixupServiceRequest;
    			}
    			return _serviceRequest;
    		}
    		set
    		{
    			if (!ReferenceEquals(_serviceRequest, value))
    			{
    				// Same rule as the SecurityGroup_Users setter: swapping is refused while
    				// tracking is on.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_serviceRequest != null)
    				{
    					_serviceRequest.CollectionChanged -= FixupServiceRequest;
    				}
    				_serviceRequest = value;
    				if (_serviceRequest != null)
    				{
    					_serviceRequest.CollectionChanged += FixupServiceRequest;
    				}
    				OnNavigationPropertyChanged("ServiceRequest");
    			}
    		}
    	}
    	private TrackableCollection<ServiceRequest> _serviceRequest;
    	
    	[DataMember]
    	public TrackableCollection<ServiceRequest_Historic> ServiceRequest_Historic
    	{
    		get
    		{
    			// Same lazy creation, wired to FixupServiceRequest_Historic.
    			if (_serviceRequest_Historic == null)
    			{
    				_serviceRequest_Historic = new TrackableCollection<ServiceRequest_Historic>();
    				_serviceRequest_Historic.CollectionChanged += FixupServiceRequest_Historic;
    			}
    			return _serviceRequest_Historic;
    		}
    		set
    		{
    			if (!ReferenceEquals(_serviceRequest_Historic, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_serviceRequest_Historic != null)
    				{
    					_serviceRequest_Historic.CollectionChanged -= FixupServiceRequest_Historic;
    				}
    				_serviceRequest_Historic = value;
    				if (_serviceRequest_Historic != null)
    				{
    					_serviceRequest_Historic.CollectionChanged += FixupServiceRequest_Historic;
    				}
    				OnNavigationPropertyChanged("ServiceRequest_Historic");
    			}
    		}
    	}
    	private TrackableCollection<ServiceRequest_Historic> _serviceRequest_Historic;
    	
    	[DataMember]
    	public TrackableCollection<TimeSheet> TimeSheet
    	{
    		get
    		{
    			// Same lazy creation, wired to FixupTimeSheet.
    			if (_timeSheet == null)
    			{
    				_timeSheet = new TrackableCollection<TimeSheet>();
    				_timeSheet.CollectionChanged += FixupTimeSheet;
    			}
    			return _timeSheet;
    		}
    		set
    		{
    			if (!ReferenceEquals(_timeSheet, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_timeSheet != null)
    				{
    					_timeSheet.CollectionChanged -= FixupTimeSheet;
    				}
    				_timeSheet = value;
    				if (_timeSheet != null)
    				{
    					_timeSheet.CollectionChanged += FixupTimeSheet;
    				}
    				OnNavigationPropertyChanged("TimeSheet");
    			}
    		}
    	}
    	private TrackableCollection<TimeSheet> _timeSheet;
    	
    	[DataMember]
    	public TrackableCollection<TroubleTicket> TroubleTicket
    	{
    		get
    		{
    			// Same lazy creation, wired to FixupTroubleTicket.
    			if (_troubleTicket == null)
    			{
    				_troubleTicket = new TrackableCollection<TroubleTicket>();
    				_troubleTicket.CollectionChanged += FixupTroubleTicket;
    			}
    			return _troubleTicket;
    		}
    		set
    		{
    			if (!ReferenceEquals(_troubleTicket, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_troubleTicket != null)
    				{
    					_troubleTicket.CollectionChanged -= FixupTroubleTicket;
    				}
    				_troubleTicket = value;
    				if (_troubleTicket != null)
    				{
    					_troubleTicket.CollectionChanged += FixupTroubleTicket;
    				}
    				OnNavigationPropertyChanged("TroubleTicket");
    			}
    		}
    	}
    	private TrackableCollection<TroubleTicket> _troubleTicket;
    	
    	[DataMember]
    	public TrackableCollection<TroubleTicket_Historic> TroubleTicket_Historic
    	{
    		get
    		{
    			// Same lazy creation, wired to FixupTroubleTicket_Historic.
    			if (_troubleTicket_Historic == null)
    			{
    				_troubleTicket_Historic = new TrackableCollection<TroubleTicket_Historic>();
    				_troubleTicket_Historic.CollectionChanged += FixupTroubleTicket_Historic;
    			}
    			return _troubleTicket_Historic;
    		}
    		set
    		{
    			if (!ReferenceEquals(_troubleTicket_Historic, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_troubleTicket_Historic != null)
    				{
    					_troubleTicket_Historic.CollectionChanged -= FixupTroubleTicket_Historic;
    				}
    				_troubleTicket_Historic = value;
    				if (_troubleTicket_Historic != null)
    				{
    					_troubleTicket_Historic.CollectionChanged += FixupTroubleTicket_Historic;
    				}
    				OnNavigationPropertyChanged("TroubleTicket_Historic");
    			}
    		}
    	}
    	private TrackableCollection<TroubleTicket_Historic> _troubleTicket_Historic;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Added and Deleted are left as they are, so a new entity stays an insert and a
    		// deleted one stays a delete; example: Unchanged or Modified becomes Modified. The
    		// state is set whether or not ChangeTrackingEnabled is true.
    		if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    		{
    			ChangeTracker.State = ObjectState.Modified;
    		}
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// Raises PropertyChanged only, without touching the tracker's State.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// Implemented explicitly, so subscribers reach the event through the
    	/// INotifyPropertyChanged interface rather than through Users itself.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	[DataMember]
    	public ObjectChangeTracker ChangeTracker
    	{
    		get
    		{
    			// Created on first read, which also happens on the first property set, since
    			// setters and fixups read ChangeTracker.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// The ObjectStateChanging subscription moves with the tracker, so only the current
    			// tracker can trigger HandleObjectStateChanging; after setting null, the next read
    			// creates a fresh tracker.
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
    	
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		// When the new state is Deleted, the entity is cut loose from every related entity, so
    		// no collection on another entity keeps pointing at it.
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	/// <summary>
    	/// Set by the two serialization callbacks below and read by the Id_CostCenter setter and
    	/// each fixup, which do nothing while it is true.
    	/// </summary>
    	protected bool IsDeserializing { get; private set; }
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		// Runs before the serializer sets any member, so fixups stay silent while references
    		// and keys arrive.
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		// A deserialized entity starts tracking straight away, so later edits are recorded and
    		// the collection setters refuse replacement from then on.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// Setting CostCenter to null runs FixupCostCenter, which removes this from the old
    		// center's Users; the collections are emptied through their own Clear, and the fixup
    		// handlers see whatever CollectionChanged that raises.
    		CostCenter = null;
    		SecurityGroup_Users.Clear();
    		ServiceRequest.Clear();
    		ServiceRequest_Historic.Clear();
    		TimeSheet.Clear();
    		TroubleTicket.Clear();
    		TroubleTicket_Historic.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupCostCenter(CostCenter previousValue)
    	{
    		// While deserializing, both ends are filled by the serializer itself, so no fixup is
    		// done here.
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// Removes this from the old center's Users so the old side no longer lists it.
    		if (previousValue != null && previousValue.Users.Contains(this))
    		{
    			previousValue.Users.Remove(this);
    		}
    	
    		if (CostCenter != null)
    		{
    			// The Contains check keeps this from being added twice when the other side has
    			// already added it.
    			if (!CostCenter.Users.Contains(this))
    			{
    				CostCenter.Users.Add(this);
    			}
    			// Copies the key; the Id_CostCenter setter then sees a CostCenter whose key
    			// matches and leaves the reference in place.
    			Id_CostCenter = CostCenter.ID_CostCenter;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// If the value now set is the recorded original, the change has been undone and
    			// the entry is removed; otherwise the previous value is recorded. Example: tracked
    			// with A, setting B records A; setting A again finds A recorded and equal to the
    			// current value and removes the entry.
    			if (ChangeTracker.OriginalValues.ContainsKey("CostCenter")
    				&& ChangeTracker.OriginalValues["CostCenter"] == CostCenter)
    			{
    				ChangeTracker.OriginalValues.Remove("CostCenter");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("CostCenter", previousValue);
    			}
    			// The new center starts tracking too, so its own later edits are recorded.
    			if (CostCenter != null && !CostCenter.ChangeTracker.ChangeTrackingEnabled)
    			{
    				CostCenter.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupSecurityGroup_Users(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			// Each added item gets this as its Users back-reference; with tracking on, the
    			// item is made to track as well and the addition is recorded under the
    			// collection's name.
    			foreach (SecurityGroup_Users item in e.NewItems)
    			{
    				item.Users = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("SecurityGroup_Users", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (SecurityGroup_Users item in e.OldItems)
    			{
    				// The back-reference is cleared only if it still points here, so an item
    				// already moved to another Users is not cut from it.
    				if (ReferenceEquals(item.Users, this))
    				{
    					item.Users = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// The removal is recorded under the same name as the addition.
    					ChangeTracker.RecordRemovalFromCollectionProperties("SecurityGroup_Users", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupSecurityGroup_Users, with the tracker entries stored under
    	/// "ServiceRequest".
    	/// </summary>
    	private void FixupServiceRequest(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ServiceRequest item in e.NewItems)
    			{
    				item.Users = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ServiceRequest", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ServiceRequest item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Users, this))
    				{
    					item.Users = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ServiceRequest", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupSecurityGroup_Users, with the tracker entries stored under
    	/// "ServiceRequest_Historic".
    	/// </summary>
    	private void FixupServiceRequest_Historic(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ServiceRequest_Historic item in e.NewItems)
    			{
    				item.Users = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ServiceRequest_Historic", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ServiceRequest_Historic item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Users, this))
    				{
    					item.Users = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ServiceRequest_Historic", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupSecurityGroup_Users, with the tracker entries stored under
    	/// "TimeSheet".
    	/// </summary>
    	private void FixupTimeSheet(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (TimeSheet item in e.NewItems)
    			{
    				item.Users = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("TimeSheet", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (TimeSheet item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Users, this))
    				{
    					item.Users = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("TimeSheet", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupSecurityGroup_Users, with the tracker entries stored under
    	/// "TroubleTicket".
    	/// </summary>
    	private void FixupTroubleTicket(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (TroubleTicket item in e.NewItems)
    			{
    				item.Users = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("TroubleTicket", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (TroubleTicket item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Users, this))
    				{
    					item.Users = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("TroubleTicket", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupSecurityGroup_Users, with the tracker entries stored under
    	/// "TroubleTicket_Historic".
    	/// </summary>
    	private void FixupTroubleTicket_Historic(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (TroubleTicket_Historic item in e.NewItems)
    			{
    				item.Users = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("TroubleTicket_Historic", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (TroubleTicket_Historic item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Users, this))
    				{
    					item.Users = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("TroubleTicket_Historic", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
