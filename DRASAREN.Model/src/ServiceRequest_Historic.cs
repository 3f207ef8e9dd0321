using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(ServiceRequest))]
    [KnownType(typeof(Users))]
    public class ServiceRequest_Historic: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_ServiceRequestHistoric
    	{
    		get { return _id_ServiceRequestHistoric; }
    		set
    		{
    			if (_id_ServiceRequestHistoric != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_ServiceRequestHistoric' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_ServiceRequestHistoric = value;
    				OnPropertyChanged("Id_ServiceRequestHistoric");
    			}
    		}
    	}
    	private int _id_ServiceRequestHistoric;
    	
    	[DataMember]
    	public int Id_ServiceRequest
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
    	private int _id_ServiceRequest;
    	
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
    	
    	[DataMember]
    	public ServiceRequest ServiceRequest
    	{
    		get { return _serviceRequest; }
    		set
    		{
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
    		ServiceRequest = null;
    		Users = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupServiceRequest(ServiceRequest previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ServiceRequest_Historic.Contains(this))
    		{
    			previousValue.ServiceRequest_Historic.Remove(this);
    		}
    	
    		if (ServiceRequest != null)
    		{
    			if (!ServiceRequest.ServiceRequest_Historic.Contains(this))
    			{
    				ServiceRequest.ServiceRequest_Historic.Add(this);
    			}
    			Id_ServiceRequest = ServiceRequest.Id_ServiceRequest;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("ServiceRequest")
    				&& ChangeTracker.OriginalValues["ServiceRequest"] == ServiceRequest)
    			{
    				ChangeTracker.OriginalValues.Remove("ServiceRequest");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("ServiceRequest", previousValue);
    			}
    			if (ServiceRequest != null && !ServiceRequest.ChangeTracker.ChangeTrackingEnabled)
    			{
    				ServiceRequest.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupUsers(Users previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ServiceRequest_Historic.Contains(this))
    		{
    			previousValue.ServiceRequest_Historic.Remove(this);
    		}
    	
    		if (Users != null)
    		{
    			if (!Users.ServiceRequest_Historic.Contains(this))
    			{
    				Users.ServiceRequest_Historic.Add(this);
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
