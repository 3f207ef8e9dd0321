/*
 * Defines a serializable, change-tracked record of user and task names, an optional timestamp,
 * optional integer fields and message texts, with no links to other entities. Each setter stores a
 * changed value and then raises a notification through OnPropertyChanged. That call moves the
 * tracker to Modified unless the entity is Added or Deleted. Tracking starts when deserialization
 * completes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference = true keeps object identity when the same instance appears more than once in a
    /// serialized graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LogMessage: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_LogMessage
    	{
    		get { return _iD_LogMessage; }
    		set
    		{
    			if (_iD_LogMessage != value)
    			{
    				// Once tracking is on, the key can change only while the entity is in the
    				// Added state; otherwise this throws InvalidOperationException.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_LogMessage' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_LogMessage = value;
    				OnPropertyChanged("ID_LogMessage");
    			}
    		}
    	}
    	private int _iD_LogMessage;
    	
    	[DataMember]
    	public string UserName
    	{
    		get { return _userName; }
    		set
    		{
    			// String comparison is by value, so assigning an equal string raises no event and
    			// does not mark the entity Modified.
    			if (_userName != value)
    			{
    				_userName = value;
    				OnPropertyChanged("UserName");
    			}
    		}
    	}
    	private string _userName;
    	
    	[DataMember]
    	public string TaskName
    	{
    		get { return _taskName; }
    		set
    		{
    			if (_taskName != value)
    			{
    				_taskName = value;
    				OnPropertyChanged("TaskName");
    			}
    		}
    	}
    	private string _taskName;
    	
    	/// <summary>
    	/// Nullable fields treat null as a value of its own: moving between null and a date is a
    	/// change and fires a notification.
    	/// </summary>
    	[DataMember]
    	public Nullable<System.DateTime> DataHora
    	{
    		get { return _dataHora; }
    		set
    		{
    			if (_dataHora != value)
    			{
    				_dataHora = value;
    				OnPropertyChanged("DataHora");
    			}
    		}
    	}
    	private Nullable<System.DateTime> _dataHora;
    	
    	[DataMember]
    	public Nullable<int> Tipo
    	{
    		get { return _tipo; }
    		set
    		{
    			if (_tipo != value)
    			{
    				_tipo = value;
    				OnPropertyChanged("Tipo");
    			}
    		}
    	}
    	private Nullable<int> _tipo;
    	
    	[DataMember]
    	public string Message
    	{
    		get { return _message; }
    		set
    		{
    			if (_message != value)
    			{
    				_message = value;
    				OnPropertyChanged("Message");
    			}
    		}
    	}
    	private string _message;
    	
    	[DataMember]
    	public Nullable<int> ObjectParam
    	{
    		get { return _objectParam; }
    		set
    		{
    			if (_objectParam != value)
    			{
    				_objectParam = value;
    				OnPropertyChanged("ObjectParam");
    			}
    		}
    	}
    	private Nullable<int> _objectParam;
    	
    	[DataMember]
    	public Nullable<int> StackTrace
    	{
    		get { return _stackTrace; }
    		set
    		{
    			if (_stackTrace != value)
    			{
    				_stackTrace = value;
    				OnPropertyChanged("StackTrace");
    			}
    		}
    	}
    	private Nullable<int> _stackTrace;
    	
    	[DataMember]
    	public string ErrorMessage
    	{
    		get { return _errorMessage; }
    		set
    		{
    			if (_errorMessage != value)
    			{
    				_errorMessage = value;
    				OnPropertyChanged("ErrorMessage");
    			}
    		}
    	}
    	private string _errorMessage;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// All property setters of this type funnel into this method. Any state except Added and
    	/// Deleted becomes Modified, and then listeners are notified.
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
    	/// The event is exposed only through the INotifyPropertyChanged interface; inside the
    	/// class, the private _propertyChanged holds the handlers.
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
    		// The tracker is created lazily on first read and subscribed to state changes, so
    		// every setter can use it without a null check.
    		get
    		{
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		// Swapping trackers moves the ObjectStateChanging subscription so that only the
    		// current tracker calls HandleObjectStateChanging.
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
    	
    	/// <summary>
    	/// IsDeserializing is set here and cleared after deserialization, and then tracking is
    	/// switched on.
    	/// </summary>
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
    	
    	/// <summary>
    	/// This is empty here, so a move to Deleted leaves the object's fields as they are. Because
    	/// it is virtual, a derived type can override it.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    	}

    #endregion
    }
}
