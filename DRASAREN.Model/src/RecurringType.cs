/*
 * Describes a recurrence type as a serializable, self-tracking entity that owns two collections,
 * DebtRecurring and ReceivableRecurring. Each collection is created on first read with a fixup
 * handler. The handler points added items' RecurringType here, clears it on removed items, and
 * records both kinds of change when tracking is on. Scalar changes mark the entity Modified, and
 * moving to Deleted empties both collections. Relationship fixups are skipped while the serializer
 * fills the object, and tracking starts once deserialization ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(DebtRecurring))]
    [KnownType(typeof(ReceivableRecurring))]
    public class RecurringType: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property. When tracking is on, it may change only in the Added state; otherwise
    	/// assigning a different value throws.
    	/// </summary>
    	[DataMember]
    	public int ID_RecurringType
    	{
    		get { return _iD_RecurringType; }
    		set
    		{
    			if (_iD_RecurringType != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_RecurringType' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_RecurringType = value;
    				OnPropertyChanged("ID_RecurringType");
    			}
    		}
    	}
    	private int _iD_RecurringType;
    	
    	/// <summary>
    	/// Strings compare by value here, so assigning an equal string raises no change and leaves
    	/// the state alone.
    	/// </summary>
    	[DataMember]
    	public string Name
    	{
    		get { return _name; }
    		set
    		{
    			if (_name != value)
    			{
    				_name = value;
    				OnPropertyChanged("Name");
    			}
    		}
    	}
    	private string _name;
    	
    	[DataMember]
    	public int TypeRecurring
    	{
    		get { return _typeRecurring; }
    		set
    		{
    			if (_typeRecurring != value)
    			{
    				_typeRecurring = value;
    				OnPropertyChanged("TypeRecurring");
    			}
    		}
    	}
    	private int _typeRecurring;
    	
    	[DataMember]
    	public string RecurringDay
    	{
    		get { return _recurringDay; }
    		set
    		{
    			if (_recurringDay != value)
    			{
    				_recurringDay = value;
    				OnPropertyChanged("RecurringDay");
    			}
    		}
    	}
    	private string _recurringDay;

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// Created on any read that finds null, with FixupDebtRecurring attached, so callers always
    	/// get a live collection.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<DebtRecurring> DebtRecurring
    	{
    		get
    		{
    			if (_debtRecurring == null)
    			{
    				_debtRecurring = new TrackableCollection<DebtRecurring>();
    				_debtRecurring.CollectionChanged += FixupDebtRecurring;
    			}
    			return _debtRecurring;
    		}
    		// Swapping the collection object is allowed only while tracking is off. The handler is
    		// unhooked from the old instance and hooked to the new one, so a detached collection
    		// no longer rewrites its items.
    		set
    		{
    			if (!ReferenceEquals(_debtRecurring, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_debtRecurring != null)
    				{
    					_debtRecurring.CollectionChanged -= FixupDebtRecurring;
    				}
    				_debtRecurring = value;
    				if (_debtRecurring != null)
    				{
    					_debtRecurring.CollectionChanged += FixupDebtRecurring;
    				}
    				OnNavigationPropertyChanged("DebtRecurring");
    			}
    		}
    	}
    	private TrackableCollection<DebtRecurring> _debtRecurring;
    	
    	/// <summary>
    	/// Same lazy creation and guarded replacement as DebtRecurring, wired to
    	/// FixupReceivableRecurring.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<ReceivableRecurring> ReceivableRecurring
    	{
    		get
    		{
    			if (_receivableRecurring == null)
    			{
    				_receivableRecurring = new TrackableCollection<ReceivableRecurring>();
    				_receivableRecurring.CollectionChanged += FixupReceivableRecurring;
    			}
    			return _receivableRecurring;
    		}
    		set
    		{
    			if (!ReferenceEquals(_receivableRecurring, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_receivableRecurring != null)
    				{
    					_receivableRecurring.CollectionChanged -= FixupReceivableRecurring;
    				}
    				_receivableRecurring = value;
    				if (_receivableRecurring != null)
    				{
    					_receivableRecurring.CollectionChanged += FixupReceivableRecurring;
    				}
    				OnNavigationPropertyChanged("ReceivableRecurring");
    			}
    		}
    	}
    	private TrackableCollection<ReceivableRecurring> _receivableRecurring;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Unchanged becomes Modified; Added and Deleted are kept, so a new or deleted entity is
    	/// not downgraded by an edit.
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
    	
    	/// <summary>
    	/// Collection replacement only notifies listeners and leaves the tracking state unchanged.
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
    	
    	/// <summary>
    	/// The tracker is part of the data contract. The state-change handler is attached to
    	/// whichever tracker is current, and a replaced tracker is detached from it first.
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
    	/// A move to Deleted empties both collections, releasing the items linked to this type.
    	/// </summary>
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	/// <summary>
    	/// Set before the serializer fills members, so collection events raised meanwhile are
    	/// ignored by the fixups.
    	/// </summary>
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	/// <summary>
    	/// Clearing the flag and enabling tracking here means any later edit to a deserialized type
    	/// is recorded.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Both collections are emptied in place rather than replaced, so their handlers stay
    	/// wired.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		DebtRecurring.Clear();
    		ReceivableRecurring.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Each added item gets RecurringType set to this. When this type tracks, the item is
    	/// started on tracking before its addition is recorded, so both sides track together.
    	/// </summary>
    	private void FixupDebtRecurring(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (DebtRecurring item in e.NewItems)
    			{
    				item.RecurringType = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("DebtRecurring", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (DebtRecurring item in e.OldItems)
    			{
    				// Only an item still pointing here is cleared; an item already reassigned to
    				// another type keeps it.
    				if (ReferenceEquals(item.RecurringType, this))
    				{
    					item.RecurringType = null;
    				}
    				// The removal is recorded whether or not the back reference was cleared, as
    				// long as this type tracks.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("DebtRecurring", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupDebtRecurring, applied to ReceivableRecurring items.
    	/// </summary>
    	private void FixupReceivableRecurring(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ReceivableRecurring item in e.NewItems)
    			{
    				item.RecurringType = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ReceivableRecurring", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ReceivableRecurring item in e.OldItems)
    			{
    				if (ReferenceEquals(item.RecurringType, this))
    				{
    					item.RecurringType = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ReceivableRecurring", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
