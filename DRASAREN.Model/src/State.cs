using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(City))]
    [KnownType(typeof(Country))]
    public class State: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_State
    	{
    		get { return _iD_State; }
    		set
    		{
    			if (_iD_State != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_State' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_State = value;
    				OnPropertyChanged("ID_State");
    			}
    		}
    	}
    	private int _iD_State;
    	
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
    	public string Sigla
    	{
    		get { return _sigla; }
    		set
    		{
    			if (_sigla != value)
    			{
    				_sigla = value;
    				OnPropertyChanged("Sigla");
    			}
    		}
    	}
    	private string _sigla;
    	
    	[DataMember]
    	public int Id_Country
    	{
    		get { return _id_Country; }
    		set
    		{
    			if (_id_Country != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Country", _id_Country);
    				if (!IsDeserializing)
    				{
    				    if (Country != null && Country.ID_Country != value)
    				    {
    				        Country = null;
    				    }
    				}
    				_id_Country = value;
    				OnPropertyChanged("Id_Country");
    			}
    		}
    	}
    	private int _id_Country;

    #endregion

    #region Navigation Properties
    	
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
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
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
    	
    	[DataMember]
    	public Country Country
    	{
    		get { return _country; }
    		set
    		{
    			if (!ReferenceEquals(_country, value))
    			{
    				var previousValue = _country;
    				_country = value;
    				FixupCountry(previousValue);
    				OnNavigationPropertyChanged("Country");
    			}
    		}
    	}
    	private Country _country;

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
    		City.Clear();
    		Country = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupCity(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (City item in e.NewItems)
    			{
    				item.State = this;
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
    				if (ReferenceEquals(item.State, this))
    				{
    					item.State = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("City", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupCountry(Country previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.State.Contains(this))
    		{
    			previousValue.State.Remove(this);
    		}
    	
    		if (Country != null)
    		{
    			if (!Country.State.Contains(this))
    			{
    				Country.State.Add(this);
    			}
    			Id_Country = Country.ID_Country;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Country")
    				&& ChangeTracker.OriginalValues["Country"] == Country)
    			{
    				ChangeTracker.OriginalValues.Remove("Country");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Country", previousValue);
    			}
    			if (Country != null && !Country.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Country.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
