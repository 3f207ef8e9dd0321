/*
 * Represents one right that links a module to an optional security group, as a serializable entity
 * that tracks its own changes. Setting Module or SecurityGroup runs a fixup that moves this right
 * between the related objects' Rights collections and copies the related key into Id_Module or
 * Id_SecurityGroup. Setting a key drops a reference whose ID no longer matches. Because
 * Id_SecurityGroup is nullable, clearing SecurityGroup also clears that key, whereas Id_Module
 * keeps its last value. Fixups are skipped during deserialization and tracking starts after it.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Module))]
    [KnownType(typeof(SecurityGroup))]
    public class Rights: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property. It is fixed once tracked unless the state is Added; any other tracked
    	/// state throws on change.
    	/// </summary>
    	[DataMember]
    	public int ID_Rights
    	{
    		get { return _iD_Rights; }
    		set
    		{
    			if (_iD_Rights != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Rights' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Rights = value;
    				OnPropertyChanged("ID_Rights");
    			}
    		}
    	}
    	private int _iD_Rights;
    	
    	/// <summary>
    	/// Nullable foreign key. The comparison with the loaded group's ID is lifted, so setting
    	/// null, or any number other than that ID, detaches the group before the key is stored.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> Id_SecurityGroup
    	{
    		get { return _id_SecurityGroup; }
    		set
    		{
    			if (_id_SecurityGroup != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_SecurityGroup", _id_SecurityGroup);
    				if (!IsDeserializing)
    				{
    				    if (SecurityGroup != null && SecurityGroup.ID_SecurityGroup != value)
    				    {
    				        SecurityGroup = null;
    				    }
    				}
    				_id_SecurityGroup = value;
    				OnPropertyChanged("Id_SecurityGroup");
    			}
    		}
    	}
    	private Nullable<int> _id_SecurityGroup;
    	
    	/// <summary>
    	/// Foreign key to the module. The original value is recorded, and a loaded Module with a
    	/// different ID is set to null first.
    	/// </summary>
    	[DataMember]
    	public int Id_Module
    	{
    		get { return _id_Module; }
    		set
    		{
    			if (_id_Module != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Module", _id_Module);
    				if (!IsDeserializing)
    				{
    				    if (Module != null && Module.ID_Module != value)
    				    {
    				        Module = null;
    				    }
    				}
    				_id_Module = value;
    				OnPropertyChanged("Id_Module");
    			}
    		}
    	}
    	private int _id_Module;
    	
    	[DataMember]
    	public int RightType
    	{
    		get { return _rightType; }
    		set
    		{
    			if (_rightType != value)
    			{
    				_rightType = value;
    				OnPropertyChanged("RightType");
    			}
    		}
    	}
    	private int _rightType;

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// Reference setters store the new object and then fix up both sides. Notification goes
    	/// through OnNavigationPropertyChanged, which does not touch the tracking state.
    	/// </summary>
    	[DataMember]
    	public Module Module
    	{
    		get { return _module; }
    		set
    		{
    			if (!ReferenceEquals(_module, value))
    			{
    				var previousValue = _module;
    				_module = value;
    				FixupModule(previousValue);
    				OnNavigationPropertyChanged("Module");
    			}
    		}
    	}
    	private Module _module;
    	
    	[DataMember]
    	public SecurityGroup SecurityGroup
    	{
    		get { return _securityGroup; }
    		set
    		{
    			if (!ReferenceEquals(_securityGroup, value))
    			{
    				var previousValue = _securityGroup;
    				_securityGroup = value;
    				FixupSecurityGroup(previousValue);
    				OnNavigationPropertyChanged("SecurityGroup");
    			}
    		}
    	}
    	private SecurityGroup _securityGroup;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Any scalar edit moves Unchanged to Modified; Added and Deleted stay as they are.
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
    	/// Lazily created and serialized with the right. Replacing it moves the Deleted-state
    	/// handler to the new tracker.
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
    	/// A move to Deleted clears both references, taking this right out of each owner's Rights
    	/// collection.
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
    	
    	/// <summary>
    	/// Ends the deserialization window and enables tracking, so later edits are recorded.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Module = null;
    		SecurityGroup = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Moves this right from the previous module's Rights to the new one's and copies
    	/// ID_Module. A null Module leaves Id_Module unchanged, since that key is not nullable.
    	/// </summary>
    	private void FixupModule(Module previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Rights.Contains(this))
    		{
    			previousValue.Rights.Remove(this);
    		}
    	
    		if (Module != null)
    		{
    			if (!Module.Rights.Contains(this))
    			{
    				Module.Rights.Add(this);
    			}
    			Id_Module = Module.ID_Module;
    		}
    		// Compared by reference: if the recorded original is the current module, the link has
    		// been reverted and the entry is removed; otherwise the previous module is recorded.
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Module")
    				&& ChangeTracker.OriginalValues["Module"] == Module)
    			{
    				ChangeTracker.OriginalValues.Remove("Module");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Module", previousValue);
    			}
    			if (Module != null && !Module.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Module.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// skipKeys defaults to false and the setter does not pass it, so through the setter a null
    	/// group also nulls the key. A caller passing true keeps Id_SecurityGroup when the
    	/// reference is cleared.
    	/// </summary>
    	private void FixupSecurityGroup(SecurityGroup previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Rights.Contains(this))
    		{
    			previousValue.Rights.Remove(this);
    		}
    	
    		if (SecurityGroup != null)
    		{
    			if (!SecurityGroup.Rights.Contains(this))
    			{
    				SecurityGroup.Rights.Add(this);
    			}
    			// Copying the group's ID keeps the key setter from detaching the group just
    			// assigned.
    			Id_SecurityGroup = SecurityGroup.ID_SecurityGroup;
    		}
    		else if (!skipKeys)
    		{
    			// Keeps the nullable key matched to the missing reference. The key setter then
    			// finds no group left to detach.
    			Id_SecurityGroup = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("SecurityGroup")
    				&& ChangeTracker.OriginalValues["SecurityGroup"] == SecurityGroup)
    			{
    				ChangeTracker.OriginalValues.Remove("SecurityGroup");
    			}
    			else
    			{
    				// Records the previous group, which may be null, so a later revert to it can
    				// be recognized and dropped.
    				ChangeTracker.RecordOriginalValue("SecurityGroup", previousValue);
    			}
    			if (SecurityGroup != null && !SecurityGroup.ChangeTracker.ChangeTrackingEnabled)
    			{
    				SecurityGroup.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
