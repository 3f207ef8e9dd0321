/*
 * Represents a client's address as a data-contract entity that carries its own change tracker.
 * Scalar setters raise PropertyChanged and move the tracker from Unchanged to Modified, and each
 * foreign-key setter records the old key and drops a loaded reference whose key no longer matches.
 * The Address_Type, City and Client setters call a Fixup method that moves this address between
 * the old and new owner's ClientAddress collection, copies the owner's key back, and records the
 * previous reference. While IsDeserializing is true the fixups and reference clearing are skipped,
 * and tracking is switched on when deserialization ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference = true keeps object identity in the serialized graph, so the address and the
    /// owners whose collections point back to it serialize as shared references rather than as
    /// endless copies.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Address_Type))]
    [KnownType(typeof(City))]
    [KnownType(typeof(Client))]
    public class ClientAddress: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_ClientAddress
    	{
    		get { return _id_ClientAddress; }
    		set
    		{
    			if (_id_ClientAddress != value)
    			{
    				// A key may change only while tracking is off or the entity is Added. For
    				// example, a tracked Unchanged address throws on any new Id, while a newly
    				// created, untracked one accepts it.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_ClientAddress' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_ClientAddress = value;
    				OnPropertyChanged("Id_ClientAddress");
    			}
    		}
    	}
    	private int _id_ClientAddress;
    	
    	[DataMember]
    	public int Id_Client
    	{
    		get { return _id_Client; }
    		set
    		{
    			if (_id_Client != value)
    			{
    				// The old key goes to the tracker before it is overwritten, and this also
    				// happens during deserialization.
    				ChangeTracker.RecordOriginalValue("Id_Client", _id_Client);
    				if (!IsDeserializing)
    				{
    				    // A loaded Client whose ID differs from the new key is detached so that
    				    // the reference and the key never disagree. When FixupClient writes
    				    // Client.ID_Client back through this setter, the IDs match and Client
    				    // stays set.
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
    	
    	[DataMember]
    	public int Id_Address_Type
    	{
    		get { return _id_Address_Type; }
    		set
    		{
    			if (_id_Address_Type != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Address_Type", _id_Address_Type);
    				if (!IsDeserializing)
    				{
    				    // This applies the same rule as Id_Client: a mismatched Address_Type
    				    // reference is dropped before the new key is stored.
    				    if (Address_Type != null && Address_Type.Id_Address_Type != value)
    				    {
    				        Address_Type = null;
    				    }
    				}
    				_id_Address_Type = value;
    				OnPropertyChanged("Id_Address_Type");
    			}
    		}
    	}
    	private int _id_Address_Type;
    	
    	[DataMember]
    	public string Street
    	{
    		get { return _street; }
    		set
    		{
    			// The string comparison is by value, so assigning an equal string raises no
    			// notification and leaves the tracker state alone.
    			if (_street != value)
    			{
    				_street = value;
    				OnPropertyChanged("Street");
    			}
    		}
    	}
    	private string _street;
    	
    	[DataMember]
    	public string Number
    	{
    		get { return _number; }
    		set
    		{
    			if (_number != value)
    			{
    				_number = value;
    				OnPropertyChanged("Number");
    			}
    		}
    	}
    	private string _number;
    	
    	[DataMember]
    	public string Complement
    	{
    		get { return _complement; }
    		set
    		{
    			if (_complement != value)
    			{
    				_complement = value;
    				OnPropertyChanged("Complement");
    			}
    		}
    	}
    	private string _complement;
    	
    	[DataMember]
    	public string District
    	{
    		get { return _district; }
    		set
    		{
    			if (_district != value)
    			{
    				_district = value;
    				OnPropertyChanged("District");
    			}
    		}
    	}
    	private string _district;
    	
    	[DataMember]
    	public string ZipCode
    	{
    		get { return _zipCode; }
    		set
    		{
    			if (_zipCode != value)
    			{
    				_zipCode = value;
    				OnPropertyChanged("ZipCode");
    			}
    		}
    	}
    	private string _zipCode;
    	
    	[DataMember]
    	public Nullable<int> Id_City
    	{
    		get { return _id_City; }
    		set
    		{
    			if (_id_City != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_City", _id_City);
    				if (!IsDeserializing)
    				{
    				    // If City.Id_City holds a value, setting this key to null makes the two
    				    // differ, so any loaded City is detached.
    				    if (City != null && City.Id_City != value)
    				    {
    				        City = null;
    				    }
    				}
    				_id_City = value;
    				OnPropertyChanged("Id_City");
    			}
    		}
    	}
    	private Nullable<int> _id_City;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Address_Type Address_Type
    	{
    		get { return _address_Type; }
    		set
    		{
    			// The check compares references, not keys, so assigning a different instance of
    			// the same type with an equal key still runs the fixup.
    			if (!ReferenceEquals(_address_Type, value))
    			{
    				// The old reference is kept because the fixup needs it to take this address
    				// out of the previous owner's collection.
    				var previousValue = _address_Type;
    				_address_Type = value;
    				// The fixup runs before the notification, so listeners already see the
    				// synchronized Id_Address_Type.
    				FixupAddress_Type(previousValue);
    				OnNavigationPropertyChanged("Address_Type");
    			}
    		}
    	}
    	private Address_Type _address_Type;
    	
    	[DataMember]
    	public City City
    	{
    		get { return _city; }
    		set
    		{
    			if (!ReferenceEquals(_city, value))
    			{
    				var previousValue = _city;
    				_city = value;
    				FixupCity(previousValue);
    				OnNavigationPropertyChanged("City");
    			}
    		}
    	}
    	private City _city;
    	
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
    				FixupClient(previousValue);
    				OnNavigationPropertyChanged("Client");
    			}
    		}
    	}
    	private Client _client;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Unchanged becomes Modified, but Added and Deleted are kept, so editing a new or
    		// deleted row does not change what will be persisted.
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
    	/// Reference changes only notify and leave the state alone, because the key update made by
    	/// the fixup already passes through OnPropertyChanged.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// The event is exposed only through INotifyPropertyChanged. Callers must cast to that
    	/// interface to subscribe.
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
    			// The tracker is created lazily and subscribed once, so any member that touches
    			// ChangeTracker always gets an instance that reacts to deletion.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// The old tracker is unsubscribed before it is replaced, so a swapped-out tracker
    			// can no longer clear this entity's references.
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
    			// Moving to Deleted detaches every reference. Through the fixups, this removes the
    			// address from the collections of its type, city and client.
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
    		// Tracking starts only after all members are read, so restoring values during
    		// deserialization is not recorded as user edits.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Address_Type = null;
    		City = null;
    		Client = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// The key is not reset when Address_Type becomes null because Id_Address_Type is a
    	/// non-nullable int and keeps its last value.
    	/// </summary>
    	private void FixupAddress_Type(Address_Type previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ClientAddress.Contains(this))
    		{
    			previousValue.ClientAddress.Remove(this);
    		}
    	
    		if (Address_Type != null)
    		{
    			if (!Address_Type.ClientAddress.Contains(this))
    			{
    				Address_Type.ClientAddress.Add(this);
    			}
    			// The key is written through its setter, so the old key is recorded and a Modified
    			// state is raised as for a direct key edit.
    			Id_Address_Type = Address_Type.Id_Address_Type;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// The values are compared as object references. For example, if the address type
    			// changes from A to B, A is recorded; changing it back to A finds A equal to the
    			// current value and removes the entry, so the round trip leaves no pending change.
    			if (ChangeTracker.OriginalValues.ContainsKey("Address_Type")
    				&& ChangeTracker.OriginalValues["Address_Type"] == Address_Type)
    			{
    				ChangeTracker.OriginalValues.Remove("Address_Type");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Address_Type", previousValue);
    			}
    			if (Address_Type != null && !Address_Type.ChangeTracker.ChangeTrackingEnabled)
    			{
    				// A newly attached owner that is not yet tracked starts tracking, so the graph
    				// reachable from a tracked address stays tracked.
    				Address_Type.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// When City is null and skipKeys is false, the nullable Id_City is cleared. With skipKeys
    	/// set to true, the key is left as it was.
    	/// </summary>
    	private void FixupCity(City previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ClientAddress.Contains(this))
    		{
    			previousValue.ClientAddress.Remove(this);
    		}
    	
    		if (City != null)
    		{
    			if (!City.ClientAddress.Contains(this))
    			{
    				City.ClientAddress.Add(this);
    			}
    			Id_City = City.Id_City;
    		}
    		else if (!skipKeys)
    		{
    			Id_City = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("City")
    				&& ChangeTracker.OriginalValues["City"] == City)
    			{
    				ChangeTracker.OriginalValues.Remove("City");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("City", previousValue);
    			}
    			if (City != null && !City.ChangeTracker.ChangeTrackingEnabled)
    			{
    				City.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// This follows the same steps as FixupAddress_Type, using Client.ClientAddress and
    	/// Client.ID_Client. Because Id_Client is non-nullable, it is never cleared.
    	/// </summary>
    	private void FixupClient(Client previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ClientAddress.Contains(this))
    		{
    			previousValue.ClientAddress.Remove(this);
    		}
    	
    		if (Client != null)
    		{
    			if (!Client.ClientAddress.Contains(this))
    			{
    				Client.ClientAddress.Add(this);
    			}
    			Id_Client = Client.ID_Client;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Client")
    				&& ChangeTracker.OriginalValues["Client"] == Client)
    			{
    				ChangeTracker.OriginalValues.Remove("Client");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Client", previousValue);
    			}
    			if (Client != null && !Client.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Client.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
