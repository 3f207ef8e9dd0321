/*
 * Holds a serializable time-sheet entity with a start date and an optional final date. It is
 * linked to one Users and, optionally, to one ServiceRequest and one TroubleTicket, each reference
 * paired with its key property. Setting a reference runs its fixup, which moves this object from
 * the old target's TimeSheet collection to the new one, copies the key and records the old
 * reference in the ObjectChangeTracker. Setting a key that no longer matches the loaded reference
 * drops that reference. Scalar changes mark the object Modified; fixups are skipped while
 * deserializing, tracking starts afterwards, and moving to Deleted clears all three references.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// KnownType lets the related ServiceRequest, TroubleTicket and Users objects travel in the
    /// same serialized graph, and IsReference keeps their shared instances and cycles intact.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(ServiceRequest))]
    [KnownType(typeof(TroubleTicket))]
    [KnownType(typeof(Users))]
    public class TimeSheet: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_TimeSheet
    	{
    		get { return _id_TimeSheet; }
    		set
    		{
    			if (_id_TimeSheet != value)
    			{
    				// The key is frozen once tracking is on, except in the Added state, where the
    				// object has not yet been saved with it.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_TimeSheet' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_TimeSheet = value;
    				OnPropertyChanged("Id_TimeSheet");
    			}
    		}
    	}
    	private int _id_TimeSheet;
    	
    	[DataMember]
    	public int Id_User
    	{
    		get { return _id_User; }
    		set
    		{
    			if (_id_User != value)
    			{
    				// Id_User is a plain int, unlike the two optional keys, so it can never be
    				// null; the old value still goes to the tracker before the change.
    				ChangeTracker.RecordOriginalValue("Id_User", _id_User);
    				if (!IsDeserializing)
    				{
    				    // A Users with a different ID_Users is dropped; FixupUsers never writes
    				    // this key when Users becomes null, so the value stored below is the one
    				    // that stays.
    				    if (Users != null && Users.ID_Users != value)
    				    {
    				        Users = null;
    				    }
    				}
    				_id_User = value;
    				OnPropertyChanged("Id_User");
    			}
    		}
    	}
    	private int _id_User;
    	
    	[DataMember]
    	public Nullable<int> Id_TroubleTicket
    	{
    		get { return _id_TroubleTicket; }
    		set
    		{
    			if (_id_TroubleTicket != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_TroubleTicket", _id_TroubleTicket);
    				if (!IsDeserializing)
    				{
    				    // Example: TroubleTicket has Id_TroubleTicket 7 and the key is set to 9;
    				    // the reference is cleared, FixupTroubleTicket sets the key to null, and
    				    // this setter then stores 9.
    				    if (TroubleTicket != null && TroubleTicket.Id_TroubleTicket != value)
    				    {
    				        TroubleTicket = null;
    				    }
    				}
    				_id_TroubleTicket = value;
    				OnPropertyChanged("Id_TroubleTicket");
    			}
    		}
    	}
    	private Nullable<int> _id_TroubleTicket;
    	
    	[DataMember]
    	public Nullable<int> Id_ServiceRequest
    	{
    		get { return _id_ServiceRequest; }
    		set
    		{
    			if (_id_ServiceRequest != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_ServiceRequest", _id_ServiceRequest);
    				if (!IsDeserializing)
    				{
    				    if (ServiceRequest != null && ServiceRequest.Id_ServiceRequest != value)
    				    {
    				        ServiceRequest = null;
    				    }
    				}
    				_id_ServiceRequest = value;
    				OnPropertyChanged("Id_ServiceRequest");
    			}
    		}
    	}
    	private Nullable<int> _id_ServiceRequest;
    	
    	[DataMember]
    	public System.DateTime StartDate
    	{
    		get { return _startDate; }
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
    	
    	[DataMember]
    	public Nullable<System.DateTime> FinalDate
    	{
    		get { return _finalDate; }
    		set
    		{
    			// Nullable comparison: null to a date, or a date to null, counts as a change, and
    			// null to null does not.
    			if (_finalDate != value)
    			{
    				_finalDate = value;
    				OnPropertyChanged("FinalDate");
    			}
    		}
    	}
    	private Nullable<System.DateTime> _finalDate;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public ServiceRequest ServiceRequest
    	{
    		get { return _serviceRequest; }
    		set
    		{
    			// Compared by reference, so assigning the same object again runs no fixup and
    			// raises no event.
    			if (!ReferenceEquals(_serviceRequest, value))
    			{
    				var previousValue = _serviceRequest;
    				_serviceRequest = value;
    				FixupServiceRequest(previousValue);
    				OnNavigationPropertyChanged("ServiceRequest");
    			}
    		}
    	}
    	private ServiceRequest _serviceRequest;
    	
    	[DataMember]
    	public TroubleTicket TroubleTicket
    	{
    		get { return _troubleTicket; }
    		set
    		{
    			if (!ReferenceEquals(_troubleTicket, value))
    			{
    				var previousValue = _troubleTicket;
    				_troubleTicket = value;
    				FixupTroubleTicket(previousValue);
    				OnNavigationPropertyChanged("TroubleTicket");
    			}
    		}
    	}
    	private TroubleTicket _troubleTicket;
    	
    	[DataMember]
    	public Users Users
    	{
    		get { return _users; }
    		set
    		{
    			if (!ReferenceEquals(_users, value))
    			{
    				var previousValue = _users;
    				_users = value;
    				FixupUsers(previousValue);
    				OnNavigationPropertyChanged("Users");
    			}
    		}
    	}
    	private Users _users;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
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
    	
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// Each null assignment runs its fixup, so this object leaves the TimeSheet collections
    		// of all three targets.
    		ServiceRequest = null;
    		TroubleTicket = null;
    		Users = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// skipKeys defaults to false, so dropping the ServiceRequest also clears
    	/// Id_ServiceRequest.
    	/// </summary>
    	private void FixupServiceRequest(ServiceRequest previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// This object is removed from the old ServiceRequest before it is added to the new
    		// one, so after a reassignment it is listed only under the current target.
    		if (previousValue != null && previousValue.TimeSheet.Contains(this))
    		{
    			previousValue.TimeSheet.Remove(this);
    		}
    	
    		if (ServiceRequest != null)
    		{
    			if (!ServiceRequest.TimeSheet.Contains(this))
    			{
    				ServiceRequest.TimeSheet.Add(this);
    			}
    			// Copying the matching key means the Id_ServiceRequest setter finds an equal key
    			// and keeps the reference.
    			Id_ServiceRequest = ServiceRequest.Id_ServiceRequest;
    		}
    		else if (!skipKeys)
    		{
    			Id_ServiceRequest = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// An assignment that returns to the stored original removes the entry, so going
    			// from A to B and back to A leaves no recorded change for ServiceRequest.
    			if (ChangeTracker.OriginalValues.ContainsKey("ServiceRequest")
    				&& ChangeTracker.OriginalValues["ServiceRequest"] == ServiceRequest)
    			{
    				ChangeTracker.OriginalValues.Remove("ServiceRequest");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("ServiceRequest", previousValue);
    			}
    			// A ServiceRequest linked to a tracked time sheet is put under tracking as well.
    			if (ServiceRequest != null && !ServiceRequest.ChangeTracker.ChangeTrackingEnabled)
    			{
    				ServiceRequest.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupTroubleTicket(TroubleTicket previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.TimeSheet.Contains(this))
    		{
    			previousValue.TimeSheet.Remove(this);
    		}
    	
    		if (TroubleTicket != null)
    		{
    			if (!TroubleTicket.TimeSheet.Contains(this))
    			{
    				TroubleTicket.TimeSheet.Add(this);
    			}
    			// Same pattern as the ServiceRequest fixup: membership first, then the key copy,
    			// which keeps the reference because the keys now match.
    			Id_TroubleTicket = TroubleTicket.Id_TroubleTicket;
    		}
    		else if (!skipKeys)
    		{
    			Id_TroubleTicket = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("TroubleTicket")
    				&& ChangeTracker.OriginalValues["TroubleTicket"] == TroubleTicket)
    			{
    				ChangeTracker.OriginalValues.Remove("TroubleTicket");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("TroubleTicket", previousValue);
    			}
    			if (TroubleTicket != null && !TroubleTicket.ChangeTracker.ChangeTrackingEnabled)
    			{
    				TroubleTicket.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// There is no skipKeys and no null branch, because Id_User cannot hold null: when Users is
    	/// set to null, the key keeps its last value.
    	/// </summary>
    	private void FixupUsers(Users previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.TimeSheet.Contains(this))
    		{
    			previousValue.TimeSheet.Remove(this);
    		}
    	
    		if (Users != null)
    		{
    			if (!Users.TimeSheet.Contains(this))
    			{
    				Users.TimeSheet.Add(this);
    			}
    			// Copying ID_Users sets the key; the Id_User setter sees matching keys and keeps
    			// Users.
    			Id_User = Users.ID_Users;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// The same revert rule applies under the "Users" entry of OriginalValues.
    			if (ChangeTracker.OriginalValues.ContainsKey("Users")
    				&& ChangeTracker.OriginalValues["Users"] == Users)
    			{
    				ChangeTracker.OriginalValues.Remove("Users");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Users", previousValue);
    			}
    			if (Users != null && !Users.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Users.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
