/*
 * Holds a country record (a key and a name) with collections of its cities and states, and points
 * each item added to either collection back at this country while unlinking removed items. Each
 * collection is created on first read with its fixup handler attached and may be swapped only
 * while tracking is off. While tracked, additions and removals go to the ChangeTracker and new
 * untracked items start tracking. Scalar changes mark the object Modified unless it is Added or
 * Deleted. Deserialization suspends fixup and then enables tracking, and a move to Deleted empties
 * both collections.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference lets a Country referenced from many cities and states be written once; KnownType
    /// covers the two item types.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(City))]
    [KnownType(typeof(State))]
    public class Country: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property: once tracking is on, a differing value throws unless the state is Added.
    	/// </summary>
    	[DataMember]
    	public int ID_Country
    	{
    		get { return _iD_Country; }
    		set
    		{
    			if (_iD_Country != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Country' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Country = value;
    				OnPropertyChanged("ID_Country");
    			}
    		}
    	}
    	private int _iD_Country;
    	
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

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// Created on first read with FixupCity subscribed, so a read never returns null.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<City> City
    	{
    		get
    		{
    			if (_city == null)
    			{
    				_city = new TrackableCollection<City>();
    				_city.CollectionChanged += FixupCity;
    			}
    			return _city;
    		}
    		set
    		{
    			if (!ReferenceEquals(_city, value))
    			{
    				// Swapping the collection throws while tracking is on; items must then be
    				// added or removed one by one so each change is recorded.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler moves from the old collection to the new one; items already in
    				// the new collection are not fixed up by the swap.
    				if (_city != null)
    				{
    					_city.CollectionChanged -= FixupCity;
    				}
    				_city = value;
    				if (_city != null)
    				{
    					_city.CollectionChanged += FixupCity;
    				}
    				OnNavigationPropertyChanged("City");
    			}
    		}
    	}
    	private TrackableCollection<City> _city;
    	
    	/// <summary>
    	/// Same lazy creation and swap rule as City, wired to FixupState.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<State> State
    	{
    		get
    		{
    			if (_state == null)
    			{
    				_state = new TrackableCollection<State>();
    				_state.CollectionChanged += FixupState;
    			}
    			return _state;
    		}
    		set
    		{
    			if (!ReferenceEquals(_state, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_state != null)
    				{
    					_state.CollectionChanged -= FixupState;
    				}
    				_state = value;
    				if (_state != null)
    				{
    					_state.CollectionChanged += FixupState;
    				}
    				OnNavigationPropertyChanged("State");
    			}
    		}
    	}
    	private TrackableCollection<State> _state;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Added and Deleted states are kept; any other state becomes Modified on a scalar change.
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
    	/// Navigation changes only notify; the fixups record them.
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
    	/// Created on first read with HandleObjectStateChanging subscribed; the setter moves that
    	/// subscription to any replacement tracker.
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
    	/// Only a move to Deleted acts, clearing both collections.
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
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		// Tracking starts once the object is fully read, so later swaps of City or State
    		// throw.
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Each Clear goes through the collection's change event and its fixup handler.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		City.Clear();
    		State.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Added cities get Country set to this object and, if this object is tracked, start
    	/// tracking and are recorded under "City". Removed cities are unlinked and recorded as
    	/// removals.
    	/// </summary>
    	private void FixupCity(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		// While deserializing, links are taken from the stream and nothing is recorded.
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (City item in e.NewItems)
    			{
    				item.Country = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("City", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (City item in e.OldItems)
    			{
    				// A city that already points to another country keeps that link.
    				if (ReferenceEquals(item.Country, this))
    				{
    					item.Country = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("City", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupCity for State items, recorded under the name "State".
    	/// </summary>
    	private void FixupState(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (State item in e.NewItems)
    			{
    				item.Country = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("State", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (State item in e.OldItems)
    			{
    				// A state that already points to another country keeps that link.
    				if (ReferenceEquals(item.Country, this))
    				{
    					item.Country = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("State", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
