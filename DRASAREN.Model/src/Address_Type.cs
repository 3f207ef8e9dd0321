/*
 * An address type entity that keeps its own change state while it travels between client and
 * server. Every scalar setter marks it Modified unless it is Added or Deleted, and the two address
 * collections keep each item's Address_Type reference in step with membership. The
 * ObjectChangeTracker is created lazily and hooked up so that moving to Deleted empties both
 * collections. While DataContractSerializer is filling the object the collection fixups are
 * skipped, and once reading finishes tracking is switched on, so a copy received from a client
 * starts out tracking.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(ClientAddress))]
    [KnownType(typeof(SupplierAddress))]
    public class Address_Type: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_Address_Type
    	{
    		get { return _id_Address_Type; }
    		set
    		{
    			// Only a real change goes on. The key may change only while tracking is off or the
    			// object is Added, so a tracked, Unchanged type with key 3 throws when set to 4.
    			if (_id_Address_Type != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_Address_Type' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_Address_Type = value;
    				OnPropertyChanged("Id_Address_Type");
    			}
    		}
    	}
    	private int _id_Address_Type;
    	
    	[DataMember]
    	public string Name
    	{
    		get { return _name; }
    		set
    		{
    			// Equal strings skip the notification, so assigning the same name leaves the state
    			// as it was.
    			if (_name != value)
    			{
    				_name = value;
    				OnPropertyChanged("Name");
    			}
    		}
    	}
    	private string _name;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public TrackableCollection<ClientAddress> ClientAddress
    	{
    		get
    		{
    			// The collection is created on first read and hooked to the fixup, so the getter
    			// never returns null and every later add or remove is mirrored on the items.
    			if (_clientAddress == null)
    			{
    				_clientAddress = new TrackableCollection<ClientAddress>();
    				_clientAddress.CollectionChanged += FixupClientAddress;
    			}
    			return _clientAddress;
    		}
    		set
    		{
    			if (!ReferenceEquals(_clientAddress, value))
    			{
    				// Replacing the whole collection is allowed only while tracking is off, since
    				// the swap itself records nothing. The handler moves from the old collection
    				// to the new one, so the old one is left unhooked.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_clientAddress != null)
    				{
    					_clientAddress.CollectionChanged -= FixupClientAddress;
    				}
    				_clientAddress = value;
    				if (_clientAddress != null)
    				{
    					_clientAddress.CollectionChanged += FixupClientAddress;
    				}
    				OnNavigationPropertyChanged("ClientAddress");
    			}
    		}
    	}
    	private TrackableCollection<ClientAddress> _clientAddress;
    	
    	[DataMember]
    	public TrackableCollection<SupplierAddress> SupplierAddress
    	{
    		get
    		{
    			if (_supplierAddress == null)
    			{
    				_supplierAddress = new TrackableCollection<SupplierAddress>();
    				_supplierAddress.CollectionChanged += FixupSupplierAddress;
    			}
    			return _supplierAddress;
    		}
    		set
    		{
    			if (!ReferenceEquals(_supplierAddress, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_supplierAddress != null)
    				{
    					_supplierAddress.CollectionChanged -= FixupSupplierAddress;
    				}
    				_supplierAddress = value;
    				if (_supplierAddress != null)
    				{
    					_supplierAddress.CollectionChanged += FixupSupplierAddress;
    				}
    				OnNavigationPropertyChanged("SupplierAddress");
    			}
    		}
    	}
    	private TrackableCollection<SupplierAddress> _supplierAddress;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Added and Deleted stay as they are, so an object still to be inserted, or already
    		// marked for removal, doesn't become Modified by an edit.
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
    	/// Navigation changes only notify here. Whether they count as changes is recorded by the
    	/// fixup methods instead.
    	/// </summary>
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
    			// A tracker assigned from outside, including one read from the stream, gets the
    			// Deleted handler. The old tracker loses the handler, so it can no longer clear
    			// this object.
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
    		// Clearing on the way to Deleted detaches the object from its addresses before it is
    		// removed.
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
    		// Tracking is switched on after reading, so a copy received from a client records the
    		// changes made to it from then on.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		ClientAddress.Clear();
    		SupplierAddress.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupClientAddress(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		// While the serializer fills the collection, nothing is linked or recorded.
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ClientAddress item in e.NewItems)
    			{
    				// Each added item is pointed back at this type. If this object is tracking,
    				// the item is made to track too, and the addition is recorded under the
    				// collection's name.
    				item.Address_Type = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ClientAddress", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ClientAddress item in e.OldItems)
    			{
    				// The back reference is cleared only if it still points here, so an item
    				// already moved to another type keeps its new owner.
    				if (ReferenceEquals(item.Address_Type, this))
    				{
    					item.Address_Type = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ClientAddress", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupSupplierAddress(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (SupplierAddress item in e.NewItems)
    			{
    				item.Address_Type = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("SupplierAddress", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (SupplierAddress item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Address_Type, this))
    				{
    					item.Address_Type = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("SupplierAddress", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
