/*
 * Holds one history entry of a ticket, with its key, ticket id, date, user id, status and
 * observation, plus object references to the ticket and the user. Assigning either reference runs
 * a fixup. The fixup moves this entry from the previous owner's TroubleTicket_Historic collection
 * to the new one's and copies the owner's id into the matching id field. Setting an id field to a
 * value the loaded reference does not carry drops that reference. The change tracker is created
 * lazily, and a move to Deleted clears both references. While data-contract deserialization runs,
 * the fixups are suppressed, and tracking is switched on once it finishes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(TroubleTicket))]
    [KnownType(typeof(Users))]
    public class TroubleTicket_Historic: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key of the entry: once tracking is enabled, only an object in the Added state may change
    	/// it, and any other state throws; assigning the current value passes the inequality check
    	/// and does nothing.
    	/// </summary>
    	[DataMember]
    	public int Id_TroubleTicketHistoric
    	{
    		get { return _id_TroubleTicketHistoric; }
    		set
    		{
    			if (_id_TroubleTicketHistoric != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_TroubleTicketHistoric' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_TroubleTicketHistoric = value;
    				OnPropertyChanged("Id_TroubleTicketHistoric");
    			}
    		}
    	}
    	private int _id_TroubleTicketHistoric;
    	
    	[DataMember]
    	public int Id_TroubleTicket
    	{
    		get { return _id_TroubleTicket; }
    		set
    		{
    			if (_id_TroubleTicket != value)
    			{
    				// The old value is recorded before it is overwritten, so the tracker keeps
    				// what the id held before this change.
    				ChangeTracker.RecordOriginalValue("Id_TroubleTicket", _id_TroubleTicket);
    				// The reference is dropped only outside deserialization, so members arriving
    				// from the stream do not discard each other; otherwise a ticket object whose
    				// id differs from the new value is unlinked, keeping id and reference in
    				// agreement.
    				if (!IsDeserializing)
    				{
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
    	private int _id_TroubleTicket;
    	
    	/// <summary>
    	/// Historic_Date, Status and Observation are plain values: a change only notifies and marks
    	/// the tracker Modified, and unlike the two id fields no original value is recorded.
    	/// </summary>
    	[DataMember]
    	public System.DateTime Historic_Date
    	{
    		get { return _historic_Date; }
    		set
    		{
    			if (_historic_Date != value)
    			{
    				_historic_Date = value;
    				OnPropertyChanged("Historic_Date");
    			}
    		}
    	}
    	private System.DateTime _historic_Date;
    	
    	[DataMember]
    	public int Id_User
    	{
    		get { return _id_User; }
    		set
    		{
    			if (_id_User != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_User", _id_User);
    				if (!IsDeserializing)
    				{
    				    // Same rule as for the ticket: a loaded user whose ID_Users differs from
    				    // the new value is unlinked, except during deserialization.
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
    	public string Status
    	{
    		get { return _status; }
    		set
    		{
    			if (_status != value)
    			{
    				_status = value;
    				OnPropertyChanged("Status");
    			}
    		}
    	}
    	private string _status;
    	
    	[DataMember]
    	public string Observation
    	{
    		get { return _observation; }
    		set
    		{
    			if (_observation != value)
    			{
    				_observation = value;
    				OnPropertyChanged("Observation");
    			}
    		}
    	}
    	private string _observation;

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// The fixup runs with the previous reference before listeners are notified, so they see
    	/// collections and id already updated; e.g. assigning a ticket with Id_TroubleTicket 7 adds
    	/// this entry to its history and sets Id_TroubleTicket to 7, and the id setter then finds 7
    	/// equal and keeps the reference.
    	/// </summary>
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
    	
    	/// <summary>
    	/// Scalar changes move the tracker to Modified unless it is Added or Deleted, so a new
    	/// object stays Added and a deleted one is not revived; reference changes use
    	/// OnNavigationPropertyChanged, which only notifies.
    	/// </summary>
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
    	
    	/// <summary>
    	/// Explicit interface event: listeners can subscribe only through an INotifyPropertyChanged
    	/// reference.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// Reading the tracker creates it on first use, so even the first property set gets one;
    	/// the setter unhooks the old tracker so its later state changes no longer clear this
    	/// object's references.
    	/// </summary>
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
    	
    	/// <summary>
    	/// Going to Deleted clears both references, which through the fixups removes this entry
    	/// from the ticket's and the user's history collections.
    	/// </summary>
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	/// <summary>
    	/// True only between OnDeserializingMethod and OnDeserializedMethod; the fixups and the
    	/// reference-dropping checks are skipped while it is set.
    	/// </summary>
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
    		TroubleTicket = null;
    		Users = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupTroubleTicket(TroubleTicket previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The previous owner loses this entry only if it still lists it.
    		if (previousValue != null && previousValue.TroubleTicket_Historic.Contains(this))
    		{
    			previousValue.TroubleTicket_Historic.Remove(this);
    		}
    	
    		if (TroubleTicket != null)
    		{
    			// The Contains check keeps the entry from being listed twice if the ticket's
    			// collection already holds it.
    			if (!TroubleTicket.TroubleTicket_Historic.Contains(this))
    			{
    				TroubleTicket.TroubleTicket_Historic.Add(this);
    			}
    			Id_TroubleTicket = TroubleTicket.Id_TroubleTicket;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// If the recorded original equals the new reference, the assignment is a revert
    			// and the entry is removed; otherwise the previous reference is recorded.
    			if (ChangeTracker.OriginalValues.ContainsKey("TroubleTicket")
    				&& ChangeTracker.OriginalValues["TroubleTicket"] == TroubleTicket)
    			{
    				ChangeTracker.OriginalValues.Remove("TroubleTicket");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("TroubleTicket", previousValue);
    			}
    			// A ticket linked to a tracked entry is put under tracking too.
    			if (TroubleTicket != null && !TroubleTicket.ChangeTracker.ChangeTrackingEnabled)
    			{
    				TroubleTicket.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupTroubleTicket, applied to the user, its TroubleTicket_Historic
    	/// collection and Id_User taken from ID_Users.
    	/// </summary>
    	private void FixupUsers(Users previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.TroubleTicket_Historic.Contains(this))
    		{
    			previousValue.TroubleTicket_Historic.Remove(this);
    		}
    	
    		if (Users != null)
    		{
    			if (!Users.TroubleTicket_Historic.Contains(this))
    			{
    				Users.TroubleTicket_Historic.Add(this);
    			}
    			Id_User = Users.ID_Users;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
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
