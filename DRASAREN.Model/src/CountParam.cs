/*
 * Holds a record of four integers (a key, CountType, CountID and CountValue) with no links to
 * other entities. Each change raises PropertyChanged and marks a lazily created ChangeTracker
 * Modified unless the object is Added or Deleted. The key can change only while the object is
 * untracked or Added. Deserialization sets IsDeserializing for its duration and turns tracking on
 * when it ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference makes the serializer write each instance once; no KnownType is listed because
    /// the class has no navigation properties.
    /// </summary>
    [DataContract(IsReference = true)]
    public class CountParam: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property: once tracking is on, a differing value throws unless the state is Added;
    	/// an equal value is a no-op.
    	/// </summary>
    	[DataMember]
    	public int ID_CountParam
    	{
    		get { return _iD_CountParam; }
    		set
    		{
    			if (_iD_CountParam != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_CountParam' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_CountParam = value;
    				OnPropertyChanged("ID_CountParam");
    			}
    		}
    	}
    	private int _iD_CountParam;
    	
    	[DataMember]
    	public int CountType
    	{
    		get { return _countType; }
    		set
    		{
    			if (_countType != value)
    			{
    				_countType = value;
    				OnPropertyChanged("CountType");
    			}
    		}
    	}
    	private int _countType;
    	
    	[DataMember]
    	public int CountID
    	{
    		get { return _countID; }
    		set
    		{
    			if (_countID != value)
    			{
    				_countID = value;
    				OnPropertyChanged("CountID");
    			}
    		}
    	}
    	private int _countID;
    	
    	[DataMember]
    	public int CountValue
    	{
    		get { return _countValue; }
    		set
    		{
    			if (_countValue != value)
    			{
    				_countValue = value;
    				OnPropertyChanged("CountValue");
    			}
    		}
    	}
    	private int _countValue;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Added and Deleted states are kept; any other state becomes Modified on a change.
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
    	
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// Created on first read with HandleObjectStateChanging subscribed; the setter moves that
    	/// subscription to the new tracker.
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
    		// Turning tracking on here makes a deserialized object enforce the key rule and record
    		// changes from the start.
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Empty because there are no navigation properties, so a move to Deleted clears nothing.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    	}

    #endregion
    }
}
