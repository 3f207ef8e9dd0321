/*
 * Holds a serializable trouble-ticket entity with a number, name, description, date and status
 * text. It links to one optional Project and one optional Users, each paired with a nullable key,
 * and it owns TimeSheet and TroubleTicket_Historic collections whose items point back to it
 * through their TroubleTicket reference. Setting a reference runs a fixup that moves this ticket
 * between the targets' TroubleTicket collections, copies the key and records the old reference.
 * Collection changes run handlers that set or clear the items' back-references and record
 * additions and removals. Fixups are skipped while deserializing, tracking starts afterwards, and
 * a move to Deleted clears every link.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// The KnownType entries let Project, TimeSheet, TroubleTicket_Historic and Users objects
    /// travel in the same graph; IsReference keeps shared instances and cycles intact.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Project))]
    [KnownType(typeof(TimeSheet))]
    [KnownType(typeof(TroubleTicket_Historic))]
    [KnownType(typeof(Users))]
    public class TroubleTicket: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_TroubleTicket
    	{
    		get { return _id_TroubleTicket; }
    		set
    		{
    			if (_id_TroubleTicket != value)
    			{
    				// With tracking on, the key can change only in the Added state; anything else
    				// throws before the field is touched.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_TroubleTicket' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_TroubleTicket = value;
    				OnPropertyChanged("Id_TroubleTicket");
    			}
    		}
    	}
    	private int _id_TroubleTicket;
    	
    	[DataMember]
    	public string TR_Number
    	{
    		get { return _tR_Number; }
    		set
    		{
    			// Strings compare by value, so an equal string leaves the state and events
    			// untouched.
    			if (_tR_Number != value)
    			{
    				_tR_Number = value;
    				OnPropertyChanged("TR_Number");
    			}
    		}
    	}
    	private string _tR_Number;
    	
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
    	public string TR_Description
    	{
    		get { return _tR_Description; }
    		set
    		{
    			if (_tR_Description != value)
    			{
    				_tR_Description = value;
    				OnPropertyChanged("TR_Description");
    			}
    		}
    	}
    	private string _tR_Description;
    	
    	[DataMember]
    	public Nullable<int> Id_Project
    	{
    		get { return _id_Project; }
    		set
    		{
    			if (_id_Project != value)
    			{
    				// The old key is recorded first, then a loaded Project with another key is
    				// dropped.
    				ChangeTracker.RecordOriginalValue("Id_Project", _id_Project);
    				if (!IsDeserializing)
    				{
    				    // Example: Project has Id_Project 4 and the key is set to 6; Project =
    				    // null makes FixupProject set the key to null, and this setter then stores
    				    // 6.
    				    if (Project != null && Project.Id_Project != value)
    				    {
    				        Project = null;
    				    }
    				}
    				_id_Project = value;
    				OnPropertyChanged("Id_Project");
    			}
    		}
    	}
    	private Nullable<int> _id_Project;
    	
    	[DataMember]
    	public System.DateTime TR_Date
    	{
    		get { return _tR_Date; }
    		set
    		{
    			if (_tR_Date != value)
    			{
    				_tR_Date = value;
    				OnPropertyChanged("TR_Date");
    			}
    		}
    	}
    	private System.DateTime _tR_Date;
    	
    	[DataMember]
    	public Nullable<int> Id_User
    	{
    		get { return _id_User; }
    		set
    		{
    			if (_id_User != value)
    			{
    				// Nullable here, so FixupUsers can clear it when Users is set to null.
    				ChangeTracker.RecordOriginalValue("Id_User", _id_User);
    				if (!IsDeserializing)
    				{
    				    // A Users whose ID_Users differs from the new key is dropped in the same
    				    // way as a mismatched Project.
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
    	private Nullable<int> _id_User;
    	
    	[DataMember]
    	public string Status
    	{
    		get { return _status; }
    		set
    		{
    			// Status is free text; no check of allowed values is made here.
    			if (_status != value)
    			{
    				_status = value;
    				OnPropertyChanged("Status");
    			}
    		}
    	}
    	private string _status;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Project Project
    	{
    		get { return _project; }
    		set
    		{
    			// Compared by reference, so reassigning the same Project does nothing, which ends
    			// repeated assignments made during fixup.
    			if (!ReferenceEquals(_project, value))
    			{
    				var previousValue = _project;
    				_project = value;
    				FixupProject(previousValue);
    				OnNavigationPropertyChanged("Project");
    			}
    		}
    	}
    	private Project _project;
    	
    	[DataMember]
    	public TrackableCollection<TimeSheet> TimeSheet
    	{
    		get
    		{
    			// Created on first read, so the getter never hands out null, even after the setter
    			// was given null.
    			if (_timeSheet == null)
    			{
    				_timeSheet = new TrackableCollection<TimeSheet>();
    				_timeSheet.CollectionChanged += FixupTimeSheet;
    			}
    			return _timeSheet;
    		}
    		set
    		{
    			if (!ReferenceEquals(_timeSheet, value))
    			{
    				// A tracked ticket must keep its collection instances; swapping one throws,
    				// and with tracking off the handler moves to the new collection.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_timeSheet != null)
    				{
    					_timeSheet.CollectionChanged -= FixupTimeSheet;
    				}
    				_timeSheet = value;
    				if (_timeSheet != null)
    				{
    					_timeSheet.CollectionChanged += FixupTimeSheet;
    				}
    				OnNavigationPropertyChanged("TimeSheet");
    			}
    		}
    	}
    	private TrackableCollection<TimeSheet> _timeSheet;
    	
    	[DataMember]
    	public TrackableCollection<TroubleTicket_Historic> TroubleTicket_Historic
    	{
    		get
    		{
    			// Same lazy creation as TimeSheet, with FixupTroubleTicket_Historic attached.
    			if (_troubleTicket_Historic == null)
    			{
    				_troubleTicket_Historic = new TrackableCollection<TroubleTicket_Historic>();
    				_troubleTicket_Historic.CollectionChanged += FixupTroubleTicket_Historic;
    			}
    			return _troubleTicket_Historic;
    		}
    		set
    		{
    			if (!ReferenceEquals(_troubleTicket_Historic, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_troubleTicket_Historic != null)
    				{
    					_troubleTicket_Historic.CollectionChanged -= FixupTroubleTicket_Historic;
    				}
    				_troubleTicket_Historic = value;
    				if (_troubleTicket_Historic != null)
    				{
    					_troubleTicket_Historic.CollectionChanged += FixupTroubleTicket_Historic;
    				}
    				OnNavigationPropertyChanged("TroubleTicket_Historic");
    			}
    		}
    	}
    	private TrackableCollection<TroubleTicket_Historic> _troubleTicket_Historic;
    	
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
    		// Scalar edits turn the state into Modified unless it is Added or Deleted.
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
    	/// Reference changes only raise PropertyChanged; the state changes through the paired key
    	/// setter.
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
    			// Created on first read and hooked to state changes; the setter moves the hook to
    			// a replacement tracker.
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
    		// On a move to Deleted, every reference and collection is cleared.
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
    		// Set before members are read, so fixups and key-mismatch checks stay idle until the
    		// graph is complete.
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		// Deserialized tickets start tracked, so later edits are recorded.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// Each null assignment runs its fixup, and each Clear goes through a collection whose
    		// change handler updates the items' back-references.
    		Project = null;
    		TimeSheet.Clear();
    		TroubleTicket_Historic.Clear();
    		Users = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// skipKeys defaults to false, so setting Project to null through the setter also clears
    	/// Id_Project.
    	/// </summary>
    	private void FixupProject(Project previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The ticket leaves the old Project's collection before joining the new one; the
    		// Contains checks keep either collection from holding it twice.
    		if (previousValue != null && previousValue.TroubleTicket.Contains(this))
    		{
    			previousValue.TroubleTicket.Remove(this);
    		}
    	
    		if (Project != null)
    		{
    			if (!Project.TroubleTicket.Contains(this))
    			{
    				Project.TroubleTicket.Add(this);
    			}
    			// The copied key matches the new Project, so the Id_Project setter keeps the
    			// reference.
    			Id_Project = Project.Id_Project;
    		}
    		else if (!skipKeys)
    		{
    			Id_Project = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// If the Project now assigned equals the recorded original, the entry is removed,
    			// so going from A to B and back to A leaves no recorded change.
    			if (ChangeTracker.OriginalValues.ContainsKey("Project")
    				&& ChangeTracker.OriginalValues["Project"] == Project)
    			{
    				ChangeTracker.OriginalValues.Remove("Project");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Project", previousValue);
    			}
    			// A Project linked to a tracked ticket is put under tracking too.
    			if (Project != null && !Project.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Project.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupTimeSheet(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (TimeSheet item in e.NewItems)
    			{
    				// Each added time sheet is pointed at this ticket; with tracking on it is
    				// tracked and recorded as an addition.
    				item.TroubleTicket = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("TimeSheet", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (TimeSheet item in e.OldItems)
    			{
    				// Cleared only if the time sheet still points here, so one moved to another
    				// ticket keeps its new link.
    				if (ReferenceEquals(item.TroubleTicket, this))
    				{
    					item.TroubleTicket = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("TimeSheet", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupTroubleTicket_Historic(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (TroubleTicket_Historic item in e.NewItems)
    			{
    				// Historic entries get the same back-reference handling as time sheets, under
    				// their own collection name.
    				item.TroubleTicket = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("TroubleTicket_Historic", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (TroubleTicket_Historic item in e.OldItems)
    			{
    				// A historic entry already reassigned to another ticket is left alone.
    				if (ReferenceEquals(item.TroubleTicket, this))
    				{
    					item.TroubleTicket = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("TroubleTicket_Historic", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Mirrors FixupProject for Users: membership first, then the key, then the original-value
    	/// bookkeeping.
    	/// </summary>
    	private void FixupUsers(Users previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.TroubleTicket.Contains(this))
    		{
    			previousValue.TroubleTicket.Remove(this);
    		}
    	
    		if (Users != null)
    		{
    			if (!Users.TroubleTicket.Contains(this))
    			{
    				Users.TroubleTicket.Add(this);
    			}
    			// The copied key matches, so the Id_User setter keeps Users.
    			Id_User = Users.ID_Users;
    		}
    		else if (!skipKeys)
    		{
    			Id_User = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Returning to the recorded original Users removes its entry, as with Project.
    			if (ChangeTracker.OriginalValues.ContainsKey("Users")
    				&& ChangeTracker.OriginalValues["Users"] == Users)
    			{
    				ChangeTracker.OriginalValues.Remove("Users");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Users", previousValue);
    			}
    			// A Users linked to a tracked ticket is put under tracking as well.
    			if (Users != null && !Users.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Users.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
