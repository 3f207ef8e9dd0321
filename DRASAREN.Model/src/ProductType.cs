/*
 * Holds a product type that travels as a data contract and keeps a record of its own changes. Each
 * setter stores a value only when it differs and reports it, and a scalar change also marks the
 * tracker Modified. The Company link is held twice, as the Id_Company key and as the Company
 * reference, and FixupCompany keeps the two in step on both sides. Products sit in a collection
 * whose change event drives FixupProduct. All fixup is skipped during deserialization, and
 * tracking turns on once reading ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference = true lets the serializer keep shared objects and cycles, such as a Company
    /// listing this type while it points back, as single instances.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Company))]
    [KnownType(typeof(Product))]
    public class ProductType: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_Product_Type
    	{
    		get { return _iD_Product_Type; }
    		// The key may change only while tracking is off or the object is Added: setting 5 on a
    		// tracked Unchanged object throws, while on an Added one it stores 5.
    		set
    		{
    			if (_iD_Product_Type != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Product_Type' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Product_Type = value;
    				OnPropertyChanged("ID_Product_Type");
    			}
    		}
    	}
    	private int _iD_Product_Type;
    	
    	/// <summary>
    	/// Plain properties like this one and the TechnicalField ones only store and notify;
    	/// assigning an equal string raises nothing and keeps the state.
    	/// </summary>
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
    	public string TechnicalField1
    	{
    		get { return _technicalField1; }
    		set
    		{
    			if (_technicalField1 != value)
    			{
    				_technicalField1 = value;
    				OnPropertyChanged("TechnicalField1");
    			}
    		}
    	}
    	private string _technicalField1;
    	
    	[DataMember]
    	public string TechnicalField2
    	{
    		get { return _technicalField2; }
    		set
    		{
    			if (_technicalField2 != value)
    			{
    				_technicalField2 = value;
    				OnPropertyChanged("TechnicalField2");
    			}
    		}
    	}
    	private string _technicalField2;
    	
    	[DataMember]
    	public string TechnicalField3
    	{
    		get { return _technicalField3; }
    		set
    		{
    			if (_technicalField3 != value)
    			{
    				_technicalField3 = value;
    				OnPropertyChanged("TechnicalField3");
    			}
    		}
    	}
    	private string _technicalField3;
    	
    	[DataMember]
    	public string TechnicalField4
    	{
    		get { return _technicalField4; }
    		set
    		{
    			if (_technicalField4 != value)
    			{
    				_technicalField4 = value;
    				OnPropertyChanged("TechnicalField4");
    			}
    		}
    	}
    	private string _technicalField4;
    	
    	[DataMember]
    	public string TechnicalField5
    	{
    		get { return _technicalField5; }
    		set
    		{
    			if (_technicalField5 != value)
    			{
    				_technicalField5 = value;
    				OnPropertyChanged("TechnicalField5");
    			}
    		}
    	}
    	private string _technicalField5;
    	
    	[DataMember]
    	public string TechnicalField6
    	{
    		get { return _technicalField6; }
    		set
    		{
    			if (_technicalField6 != value)
    			{
    				_technicalField6 = value;
    				OnPropertyChanged("TechnicalField6");
    			}
    		}
    	}
    	private string _technicalField6;
    	
    	[DataMember]
    	public string TechnicalField7
    	{
    		get { return _technicalField7; }
    		set
    		{
    			if (_technicalField7 != value)
    			{
    				_technicalField7 = value;
    				OnPropertyChanged("TechnicalField7");
    			}
    		}
    	}
    	private string _technicalField7;
    	
    	[DataMember]
    	public string TechnicalField8
    	{
    		get { return _technicalField8; }
    		set
    		{
    			if (_technicalField8 != value)
    			{
    				_technicalField8 = value;
    				OnPropertyChanged("TechnicalField8");
    			}
    		}
    	}
    	private string _technicalField8;
    	
    	[DataMember]
    	public string TechnicalField9
    	{
    		get { return _technicalField9; }
    		set
    		{
    			if (_technicalField9 != value)
    			{
    				_technicalField9 = value;
    				OnPropertyChanged("TechnicalField9");
    			}
    		}
    	}
    	private string _technicalField9;
    	
    	[DataMember]
    	public Nullable<int> Id_Company
    	{
    		get { return _id_Company; }
    		set
    		{
    			if (_id_Company != value)
    			{
    				// The old key is recorded before anything else changes.
    				ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
    				// A loaded Company that no longer matches the new key is dropped, which
    				// through FixupCompany takes this object out of that company's list. For
    				// example, if Company has ID_Company 3 and the key is set to 4, Company
    				// becomes null before the field becomes 4. The check is skipped while
    				// deserializing, because the reference may not be read yet.
    				if (!IsDeserializing)
    				{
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
    			if (!ReferenceEquals(_company, value))
    			{
    				var previousValue = _company;
    				_company = value;
    				// The field is set before fixup, so FixupCompany sees the new company through
    				// the property and the old one through previousValue.
    				FixupCompany(previousValue);
    				OnNavigationPropertyChanged("Company");
    			}
    		}
    	}
    	private Company _company;
    	
    	[DataMember]
    	public TrackableCollection<Product> Product
    	{
    		get
    		{
    			// The collection is made on first read and hooked to FixupProduct, so adds and
    			// removals on it link or unlink items.
    			if (_product == null)
    			{
    				_product = new TrackableCollection<Product>();
    				_product.CollectionChanged += FixupProduct;
    			}
    			return _product;
    		}
    		set
    		{
    			if (!ReferenceEquals(_product, value))
    			{
    				// Assigning a new collection raises no per-item changes to record, so it is
    				// refused while tracking is on. When it is allowed, the handler moves from the
    				// old collection to the new one.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_product != null)
    				{
    					_product.CollectionChanged -= FixupProduct;
    				}
    				_product = value;
    				if (_product != null)
    				{
    					_product.CollectionChanged += FixupProduct;
    				}
    				OnNavigationPropertyChanged("Product");
    			}
    		}
    	}
    	private TrackableCollection<Product> _product;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Added and Deleted states are kept, so a new or removed object is not turned into a
    		// plain update.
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
    	/// Link changes only notify; they are tracked through original values and collection
    	/// records instead of the state.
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
    			// The tracker is made lazily with its state event hooked, so delete handling works
    			// even if no tracker was ever assigned.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// Unhooking the old tracker means only the current one can trigger the delete
    			// handling.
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
    		// Moving to Deleted detaches this object from its related objects.
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	/// <summary>
    	/// While this flag is true, the fixups and the key-to-reference check return early, so
    	/// members can be read in any order.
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
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Company = null;
    		Product.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// With skipKeys true, clearing Company leaves Id_Company unchanged.
    	/// </summary>
    	private void FixupCompany(Company previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ProductType.Contains(this))
    		{
    			previousValue.ProductType.Remove(this);
    		}
    	
    		if (Company != null)
    		{
    			if (!Company.ProductType.Contains(this))
    			{
    				Company.ProductType.Add(this);
    			}
    			// Copying the key back agrees with the Id_Company setter: with ID_Company 7 the
    			// key becomes 7, the setter finds a matching Company and keeps it.
    			Id_Company = Company.ID_Company;
    		}
    		else if (!skipKeys)
    		{
    			Id_Company = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// If the link returns to its recorded original, the record is removed so it no
    			// longer counts as changed. For example, changing A to B records A, and going back
    			// to A removes that entry.
    			if (ChangeTracker.OriginalValues.ContainsKey("Company")
    				&& ChangeTracker.OriginalValues["Company"] == Company)
    			{
    				ChangeTracker.OriginalValues.Remove("Company");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Company", previousValue);
    			}
    			// A newly attached company that is not yet tracked starts tracking.
    			if (Company != null && !Company.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Company.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupProduct(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// Each added item is pointed at this object, and with tracking on the item starts
    		// tracking and its addition is recorded.
    		if (e.NewItems != null)
    		{
    			foreach (Product item in e.NewItems)
    			{
    				item.ProductType = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Product", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Product item in e.OldItems)
    			{
    				// An item that already points at another type is left alone.
    				if (ReferenceEquals(item.ProductType, this))
    				{
    					item.ProductType = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Product", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
