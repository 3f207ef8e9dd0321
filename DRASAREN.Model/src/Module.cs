/*
 * Defines a serializable, change-tracked entity that belongs to one ModuleGroup and owns a
 * collection of Rights. The ModuleGroup reference, the Id_ModuleGroup key and the group's Module
 * collection are kept in step through FixupModuleGroup. Additions to and removals from Rights are
 * handled by FixupRights, which points each added item back at this module and records the
 * collection edits when tracking is on. Syncing is suspended during deserialization. A move to
 * Deleted clears the group reference and the Rights collection.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(ModuleGroup))]
    [KnownType(typeof(Rights))]
    public class Module: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_Module
    	{
    		get { return _iD_Module; }
    		set
    		{
    			if (_iD_Module != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Module' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Module = value;
    				OnPropertyChanged("ID_Module");
    			}
    		}
    	}
    	private int _iD_Module;
    	
    	[DataMember]
    	public int Id_ModuleGroup
    	{
    		get { return _id_ModuleGroup; }
    		set
    		{
    			if (_id_ModuleGroup != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_ModuleGroup", _id_ModuleGroup);
    				if (!IsDeserializing)
    				{
    				    // Outside deserialization, a group whose ID differs from the new key is
    				    // detached. For example, with ID_ModuleGroup = 2, setting Id_ModuleGroup
    				    // to 4 nulls ModuleGroup and takes this module out of that group's Module
    				    // collection.
    				    if (ModuleGroup != null && ModuleGroup.ID_ModuleGroup != value)
    				    {
    				        ModuleGroup = null;
    				    }
    				}
    				_id_ModuleGroup = value;
    				OnPropertyChanged("Id_ModuleGroup");
    			}
    		}
    	}
    	private int _id_ModuleGroup;
    	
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
    	public string ModuleUrl
    	{
    		get { return _moduleUrl; }
    		set
    		{
    			if (_moduleUrl != value)
    			{
    				_moduleUrl = value;
    				OnPropertyChanged("ModuleUrl");
    			}
    		}
    	}
    	private string _moduleUrl;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public ModuleGroup ModuleGroup
    	{
    		get { return _moduleGroup; }
    		set
    		{
    			if (!ReferenceEquals(_moduleGroup, value))
    			{
    				var previousValue = _moduleGroup;
    				// The field is assigned before the fixup, so the key copy inside
    				// FixupModuleGroup meets a matching reference and keeps it.
    				_moduleGroup = value;
    				FixupModuleGroup(previousValue);
    				OnNavigationPropertyChanged("ModuleGroup");
    			}
    		}
    	}
    	private ModuleGroup _moduleGroup;
    	
    	[DataMember]
    	public TrackableCollection<Rights> Rights
    	{
    		// The collection is created on first read with FixupRights attached, so items added
    		// through the getter are always wired back to this module.
    		get
    		{
    			if (_rights == null)
    			{
    				_rights = new TrackableCollection<Rights>();
    				_rights.CollectionChanged += FixupRights;
    			}
    			return _rights;
    		}
    		set
    		{
    			if (!ReferenceEquals(_rights, value))
    			{
    				// A different collection instance can be assigned only while tracking is off,
    				// as happens during deserialization. The handler is moved from the old
    				// collection to the new one.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_rights != null)
    				{
    					_rights.CollectionChanged -= FixupRights;
    				}
    				_rights = value;
    				if (_rights != null)
    				{
    					_rights.CollectionChanged += FixupRights;
    				}
    				OnNavigationPropertyChanged("Rights");
    			}
    		}
    	}
    	private TrackableCollection<Rights> _rights;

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
    	
    	/// <summary>
    	/// Setting ModuleGroup to null runs FixupModuleGroup, which removes this module from the
    	/// group's collection.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		ModuleGroup = null;
    		Rights.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupModuleGroup(ModuleGroup previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// When the group's collection adds this module, FixupModule sets ModuleGroup back to
    		// this same group. ReferenceEquals then stops that setter, and the Contains check
    		// stops a second Add, so the two sides do not loop.
    		if (previousValue != null && previousValue.Module.Contains(this))
    		{
    			previousValue.Module.Remove(this);
    		}
    	
    		if (ModuleGroup != null)
    		{
    			if (!ModuleGroup.Module.Contains(this))
    			{
    				ModuleGroup.Module.Add(this);
    			}
    			// Copies the key so Id_ModuleGroup matches a non-null ModuleGroup. Clearing the
    			// reference keeps the last key.
    			Id_ModuleGroup = ModuleGroup.ID_ModuleGroup;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Going back to the stored original group removes the original-value entry;
    			// otherwise the previous group is recorded as the original.
    			if (ChangeTracker.OriginalValues.ContainsKey("ModuleGroup")
    				&& ChangeTracker.OriginalValues["ModuleGroup"] == ModuleGroup)
    			{
    				ChangeTracker.OriginalValues.Remove("ModuleGroup");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("ModuleGroup", previousValue);
    			}
    			if (ModuleGroup != null && !ModuleGroup.ChangeTracker.ChangeTrackingEnabled)
    			{
    				ModuleGroup.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// This handles CollectionChanged on Rights. New items are pointed at this module; old
    	/// items are unlinked only if they still point here.
    	/// </summary>
    	private void FixupRights(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Rights item in e.NewItems)
    			{
    				// Each added item is pointed at this module. If tracking is on, the item
    				// starts tracking and the addition is recorded under "Rights".
    				item.Module = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Rights", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Rights item in e.OldItems)
    			{
    				// The ReferenceEquals check matters for moves: an item already reassigned to
    				// another module keeps that link.
    				if (ReferenceEquals(item.Module, this))
    				{
    					item.Module = null;
    				}
    				// Removals are recorded only while tracking is on; before that, only the back
    				// reference is reset.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Rights", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
