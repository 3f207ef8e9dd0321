/*
 * Holds a project that travels as a data contract and records its own changes, with the same
 * tracking pattern as the other model classes. It is linked to one Client through both the
 * Id_Client key and the Client reference, and FixupClient keeps the key, the reference and the
 * client's Project list in step. It owns two collections, ServiceRequest and TroubleTicket, and
 * each has its own fixup handler that points items back at the project and records additions and
 * removals. Deserialization suspends all fixup, and tracking turns on once reading ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference = true keeps shared objects and cycles as single instances; the KnownType list
    /// names each related class that can appear in the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Client))]
    [KnownType(typeof(ServiceRequest))]
    [KnownType(typeof(TroubleTicket))]
    public class Project: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_Project
    	{
    		get { return _id_Project; }
    		set
    		{
    			if (_id_Project != value)
    			{
    				// For example, setting Id_Project to 9 on a tracked Unchanged project throws,
    				// while the same call on an Added or untracked project stores 9 and notifies.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_Project' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_Project = value;
    				OnPropertyChanged("Id_Project");
    			}
    		}
    	}
    	private int _id_Project;
    	
    	[DataMember]
    	public string ProjectName
    	{
    		get { return _projectName; }
    		set
    		{
    			if (_projectName != value)
    			{
    				_projectName = value;
    				OnPropertyChanged("ProjectName");
    			}
    		}
    	}
    	private string _projectName;
    	
    	[DataMember]
    	public int Id_Client
    	{
    		get { return _id_Client; }
    		set
    		{
    			if (_id_Client != value)
    			{
    				// The old key is recorded first. A loaded Client whose ID_Client differs from
    				// the new value is dropped, unless the object is deserializing: with
    				// Client.ID_Client 2 and value 5, Client becomes null, then the key becomes 5.
    				ChangeTracker.RecordOriginalValue("Id_Client", _id_Client);
    				if (!IsDeserializing)
    				{
    				    if (Client != null && Client.ID_Client != value)
    				    {
    				        Client = null;
    				    }
    				}
    				_id_Client = value;
    				OnPropertyChanged("Id_Client");
    			}
    		}
    	}
    	private int _id_Client;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Client Client
    	{
    		get { return _client; }
    		set
    		{
    			if (!ReferenceEquals(_client, value))
    			{
    				var previousValue = _client;
    				_client = value;
    				// Fixup runs after the field is set, so it reads the new client through the
    				// property.
    				FixupClient(previousValue);
    				OnNavigationPropertyChanged("Client");
    			}
    		}
    	}
    	private Client _client;
    	
    	[DataMember]
    	public TrackableCollection<ServiceRequest> ServiceRequest
    	{
    		get
    		{
    			// Each collection is made on first read and hooked to its own fixup handler.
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
    				// Replacing a collection while tracking is on throws, because the swap records
    				// no per-item changes; otherwise the handler is moved to the new collection.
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
    	public TrackableCollection<TroubleTicket> TroubleTicket
    	{
    		get
    		{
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

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Only Unchanged or Modified objects become Modified; Added and Deleted keep their
    		// state.
    		if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    		{
    			ChangeTracker.State = ObjectState.Modified;
    		}
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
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
    	
    	[DataMember]
    	public ObjectChangeTracker ChangeTracker
    	{
    		get
    		{
    			// Lazy creation hooks the delete handling even for an object that was never given
    			// a tracker.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// The handler is unhooked from the outgoing tracker and hooked to the incoming
    			// one.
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
    		// Marking the project Deleted clears its client link and empties both collections.
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	/// <summary>
    	/// While this flag is set, every fixup and the key-to-reference check return early, so
    	/// members can be read in any order.
    	/// </summary>
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		// Tracking turns on only after the whole object is read.
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Client = null;
    		ServiceRequest.Clear();
    		TroubleTicket.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Moves this project from the old client's Project list to the new client's list and
    	/// copies the client key. When Client becomes null, Id_Client keeps its value, since it is
    	/// a non-nullable int.
    	/// </summary>
    	private void FixupClient(Client previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The Contains checks keep this project from being removed when it is absent or added
    		// twice.
    		if (previousValue != null && previousValue.Project.Contains(this))
    		{
    			previousValue.Project.Remove(this);
    		}
    	
    		if (Client != null)
    		{
    			if (!Client.Project.Contains(this))
    			{
    				Client.Project.Add(this);
    			}
    			Id_Client = Client.ID_Client;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Returning to the recorded original removes the record. For example, changing
    			// client A to B records A, and setting A again removes the entry, so the link no
    			// longer counts as changed.
    			if (ChangeTracker.OriginalValues.ContainsKey("Client")
    				&& ChangeTracker.OriginalValues["Client"] == Client)
    			{
    				ChangeTracker.OriginalValues.Remove("Client");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Client", previousValue);
    			}
    			// A newly attached client that is not tracked yet starts tracking.
    			if (Client != null && !Client.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Client.StartTracking();
    			}
    		}
    	}
    	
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
    				// Each added request is pointed at this project; with tracking on it starts
    				// tracking and is recorded as an addition.
    				item.Project = this;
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
    				// A removed request is unlinked only if it still points here, so one already
    				// moved to another project keeps its new link.
    				if (ReferenceEquals(item.Project, this))
    				{
    					item.Project = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ServiceRequest", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Works like FixupServiceRequest, but for the TroubleTicket collection and under its own
    	/// property name in the tracker.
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
    				item.Project = this;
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
    				if (ReferenceEquals(item.Project, this))
    				{
    					item.Project = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("TroubleTicket", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
