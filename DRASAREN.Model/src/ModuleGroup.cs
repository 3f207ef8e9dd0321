/*
 * Defines a serializable, change-tracked group that owns a collection of Module entities. Adding a
 * module to the collection triggers FixupModule, which sets the module's ModuleGroup to this
 * group. If tracking is on, it also starts the module's tracking and records the addition.
 * Removing a module clears its back reference if it still points here and records the removal.
 * Syncing is suspended during deserialization, and a move to Deleted clears the collection.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Module))]
    public class ModuleGroup: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_ModuleGroup
    	{
    		get { return _iD_ModuleGroup; }
    		set
    		{
    			if (_iD_ModuleGroup != value)
    			{
    				// The key can change only before tracking is enabled, or while the group is in
    				// the Added state.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_ModuleGroup' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_ModuleGroup = value;
    				OnPropertyChanged("ID_ModuleGroup");
    			}
    		}
    	}
    	private int _iD_ModuleGroup;
    	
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
    	
    	[DataMember]
    	public TrackableCollection<Module> Module
    	{
    		// The collection is created lazily with FixupModule attached, so reading Module never
    		// yields null.
    		get
    		{
    			if (_module == null)
    			{
    				_module = new TrackableCollection<Module>();
    				_module.CollectionChanged += FixupModule;
    			}
    			return _module;
    		}
    		set
    		{
    			if (!ReferenceEquals(_module, value))
    			{
    				// The whole collection can be replaced only while tracking is off. The fixup
    				// handler is detached from the old instance and attached to the new one.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_module != null)
    				{
    					_module.CollectionChanged -= FixupModule;
    				}
    				_module = value;
    				if (_module != null)
    				{
    					_module.CollectionChanged += FixupModule;
    				}
    				OnNavigationPropertyChanged("Module");
    			}
    		}
    	}
    	private TrackableCollection<Module> _module;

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
    	
    	/// <summary>
    	/// Deletion clears the Module collection through ClearNavigationProperties.
    	/// </summary>
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	/// <summary>
    	/// IsDeserializing is true only between the OnDeserializing and OnDeserialized callbacks;
    	/// FixupModule returns early while it is set.
    	/// </summary>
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
    		Module.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// This runs on every change to the Module collection, except during deserialization.
    	/// </summary>
    	private void FixupModule(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Module item in e.NewItems)
    			{
    				// Setting ModuleGroup runs Module.FixupModuleGroup. That method finds the
    				// module already in this collection, so it does not add it again, and it
    				// copies this group's ID into Id_ModuleGroup.
    				item.ModuleGroup = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						// An added module that is not yet tracked starts tracking once this
    						// group tracks, and the addition is recorded under "Module".
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Module", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Module item in e.OldItems)
    			{
    				// A removed module that has already moved to another group keeps that link;
    				// only a module still pointing here is set to null.
    				if (ReferenceEquals(item.ModuleGroup, this))
    				{
    					item.ModuleGroup = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Module", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
