/*
 * Holds a serializable supplier-type entity that tracks its own changes and keeps both ends of its
 * links in step. It has one Company reference paired with the Id_Company key, and a collection of
 * Supplier items that point back to it. Setting a scalar property marks the ObjectChangeTracker
 * state Modified and raises PropertyChanged. Setting Company, or changing the Supplier collection,
 * runs a fixup method that updates the other side, the key and the tracker's recorded originals.
 * While the serializer fills the object, IsDeserializing makes every fixup return early; when it
 * finishes, tracking is switched on, and a move to Deleted clears all links.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference keeps object identity in the serialized graph, so the SupplierType–Supplier and
    /// SupplierType–Company cycles arrive as shared references; the KnownType entries let those
    /// related types appear in the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Company))]
    [KnownType(typeof(Supplier))]
    public class SupplierType: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_SupplierType
    	{
    		get { return _iD_SupplierType; }
    		set
    		{
    			if (_iD_SupplierType != value)
    			{
    				// A key may change only while tracking is off or the object is Added; an
    				// object just deserialized has tracking on and is not Added, so assigning it a
    				// new ID throws here.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_SupplierType' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_SupplierType = value;
    				OnPropertyChanged("ID_SupplierType");
    			}
    		}
    	}
    	private int _iD_SupplierType;
    	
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
    	public Nullable<int> Id_Company
    	{
    		get { return _id_Company; }
    		set
    		{
    			if (_id_Company != value)
    			{
    				// The old key is handed to the tracker before the field changes, so the
    				// recorded value is the one being replaced.
    				ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
    				if (!IsDeserializing)
    				{
    				    // A loaded Company with a different key is dropped. Example: Company has
    				    // ID_Company 3 and Id_Company is set to 5; Company = null runs
    				    // FixupCompany, which sets Id_Company to null, and this setter then stores
    				    // 5, leaving key 5 with no Company.
    				    if (Company != null && Company.ID_Company != value)
    				    {
    				        Company = null;
    				    }
    				}
    				_id_Company = value;
    				OnPropertyChanged("Id_Company");
    			}
    		}
    	}
    	private Nullable<int> _id_Company;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Company Company
    	{
    		get { return _company; }
    		set
    		{
    			// Compared by reference, so assigning the object already held does nothing, which
    			// ends repeated assignments made during fixup.
    			if (!ReferenceEquals(_company, value))
    			{
    				var previousValue = _company;
    				_company = value;
    				FixupCompany(previousValue);
    				OnNavigationPropertyChanged("Company");
    			}
    		}
    	}
    	private Company _company;
    	
    	[DataMember]
    	public TrackableCollection<Supplier> Supplier
    	{
    		get
    		{
    			// Created on first read, so the getter never returns null, even after the setter
    			// was given null.
    			if (_supplier == null)
    			{
    				_supplier = new TrackableCollection<Supplier>();
    				_supplier.CollectionChanged += FixupSupplier;
    			}
    			return _supplier;
    		}
    		set
    		{
    			// Replacing the collection is only allowed with tracking off; the handler moves
    			// from the old collection to the new one, so only the current collection drives
    			// FixupSupplier.
    			if (!ReferenceEquals(_supplier, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_supplier != null)
    				{
    					_supplier.CollectionChanged -= FixupSupplier;
    				}
    				_supplier = value;
    				if (_supplier != null)
    				{
    					_supplier.CollectionChanged += FixupSupplier;
    				}
    				OnNavigationPropertyChanged("Supplier");
    			}
    		}
    	}
    	private TrackableCollection<Supplier> _supplier;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Any scalar change marks the object Modified, but Added and Deleted are left as they
    		// are, since they already decide how the object is saved.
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
    	/// Navigation changes only notify; the state changes through the paired key property when
    	/// its value differs.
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
    		// Created lazily and hooked to HandleObjectStateChanging; because this is a DataMember
    		// the serializer can set it, and the setter moves the hook from the old tracker to the
    		// new one.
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
    		// Moving to Deleted detaches this object from its Company and from every Supplier.
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	/// <summary>
    	/// Set before members are read, so fixups and key-mismatch checks leave the incoming graph
    	/// unchanged while it is only partly built.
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
    		// Objects that come from deserialization start tracked, so later edits are recorded.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Company = null;
    		Supplier.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// skipKeys lets a caller keep Id_Company when Company becomes null; the Company setter
    	/// passes no argument, so it is false there.
    	/// </summary>
    	private void FixupCompany(Company previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The Contains checks keep the other side from holding this object twice.
    		if (previousValue != null && previousValue.SupplierType.Contains(this))
    		{
    			previousValue.SupplierType.Remove(this);
    		}
    	
    		if (Company != null)
    		{
    			if (!Company.SupplierType.Contains(this))
    			{
    				Company.SupplierType.Add(this);
    			}
    			// The key is copied from the new Company; since the two now match, the Id_Company
    			// setter keeps the reference.
    			Id_Company = Company.ID_Company;
    		}
    		else if (!skipKeys)
    		{
    			Id_Company = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// If the Company now assigned equals the stored original, the entry is removed:
    			// going from A to B records A, and going back to A drops that entry.
    			if (ChangeTracker.OriginalValues.ContainsKey("Company")
    				&& ChangeTracker.OriginalValues["Company"] == Company)
    			{
    				ChangeTracker.OriginalValues.Remove("Company");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Company", previousValue);
    			}
    			// A related object reached from a tracked one is put under tracking too.
    			if (Company != null && !Company.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Company.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupSupplier(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Supplier item in e.NewItems)
    			{
    				item.SupplierType = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Supplier", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Supplier item in e.OldItems)
    			{
    				// The back-reference is cleared only if it still points here, so a Supplier
    				// already moved to another SupplierType keeps its new owner.
    				if (ReferenceEquals(item.SupplierType, this))
    				{
    					item.SupplierType = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Supplier", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
