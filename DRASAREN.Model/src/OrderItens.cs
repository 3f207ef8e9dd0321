/*
 * Holds one order line as a self-tracking entity: scalar values, the keys of its order, product
 * and unit of measurement, and references to those three entities. Setting a reference runs a
 * fixup that keeps the other side's OrderItens collection and the matching key in step, and
 * records the previous reference in the ChangeTracker. Setting a key drops a reference that no
 * longer matches it. Scalar changes mark the tracker Modified, and a change to Deleted clears all
 * three references. While deserializing, fixups are skipped, since the stream already carries both
 * sides of each link, and tracking is turned on once the object is filled.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Orders))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(UnitMeasurement))]
    public class OrderItens: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_OrderItens
    	{
    		get { return _iD_OrderItens; }
    		set
    		{
    			if (_iD_OrderItens != value)
    			{
    				// The key may change only while tracking is off or the item is Added; for a
    				// tracked Unchanged, Modified or Deleted item the setter throws before storing
    				// anything.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_OrderItens' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_OrderItens = value;
    				OnPropertyChanged("ID_OrderItens");
    			}
    		}
    	}
    	private int _iD_OrderItens;
    	
    	[DataMember]
    	public Nullable<int> Id_Order
    	{
    		get { return _id_Order; }
    		set
    		{
    			if (_id_Order != value)
    			{
    				// Only the first value since the last AcceptChanges is kept, and only while
    				// tracking is on and the item isn't Added; e.g. 5 → 7 → 9 leaves 5 recorded.
    				ChangeTracker.RecordOriginalValue("Id_Order", _id_Order);
    				if (!IsDeserializing)
    				{
    				    // A value that differs from the loaded order's key drops the reference.
    				    // Trace: Orders has ID 5 and Id_Order is set to 7. Orders = null runs
    				    // FixupOrders, which takes the item out of order 5's OrderItens and sets
    				    // Id_Order to null through this same setter. The outer call then stores 7.
    				    // A null value also differs from any int key, so it drops the order too.
    				    if (Orders != null && Orders.ID_Orders != value)
    				    {
    				        Orders = null;
    				    }
    				}
    				_id_Order = value;
    				OnPropertyChanged("Id_Order");
    			}
    		}
    	}
    	private Nullable<int> _id_Order;
    	
    	[DataMember]
    	public int ItemNumber
    	{
    		get { return _itemNumber; }
    		set
    		{
    			if (_itemNumber != value)
    			{
    				_itemNumber = value;
    				OnPropertyChanged("ItemNumber");
    			}
    		}
    	}
    	private int _itemNumber;
    	
    	[DataMember]
    	public int Id_Product
    	{
    		get { return _id_Product; }
    		set
    		{
    			if (_id_Product != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Product", _id_Product);
    				if (!IsDeserializing)
    				{
    				    if (Product != null && Product.ID_Product != value)
    				    {
    				        Product = null;
    				    }
    				}
    				_id_Product = value;
    				OnPropertyChanged("Id_Product");
    			}
    		}
    	}
    	private int _id_Product;
    	
    	[DataMember]
    	public string Description
    	{
    		get { return _description; }
    		set
    		{
    			if (_description != value)
    			{
    				_description = value;
    				OnPropertyChanged("Description");
    			}
    		}
    	}
    	private string _description;
    	
    	[DataMember]
    	public int Id_UnitMeasurement
    	{
    		get { return _id_UnitMeasurement; }
    		set
    		{
    			if (_id_UnitMeasurement != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_UnitMeasurement", _id_UnitMeasurement);
    				if (!IsDeserializing)
    				{
    				    if (UnitMeasurement != null && UnitMeasurement.ID_UnitMeasurement != value)
    				    {
    				        UnitMeasurement = null;
    				    }
    				}
    				_id_UnitMeasurement = value;
    				OnPropertyChanged("Id_UnitMeasurement");
    			}
    		}
    	}
    	private int _id_UnitMeasurement;
    	
    	[DataMember]
    	public Nullable<decimal> Quantity
    	{
    		get { return _quantity; }
    		set
    		{
    			if (_quantity != value)
    			{
    				_quantity = value;
    				OnPropertyChanged("Quantity");
    			}
    		}
    	}
    	private Nullable<decimal> _quantity;
    	
    	[DataMember]
    	public Nullable<decimal> UnitValue
    	{
    		get { return _unitValue; }
    		set
    		{
    			if (_unitValue != value)
    			{
    				_unitValue = value;
    				OnPropertyChanged("UnitValue");
    			}
    		}
    	}
    	private Nullable<decimal> _unitValue;
    	
    	[DataMember]
    	public Nullable<decimal> TotalValue
    	{
    		get { return _totalValue; }
    		set
    		{
    			if (_totalValue != value)
    			{
    				_totalValue = value;
    				OnPropertyChanged("TotalValue");
    			}
    		}
    	}
    	private Nullable<decimal> _totalValue;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Orders Orders
    	{
    		get { return _orders; }
    		set
    		{
    			// Reassigning the same order does nothing. _orders is stored before FixupOrders
    			// runs, so the fixup reads the new order through Orders and gets the old one as
    			// previousValue.
    			if (!ReferenceEquals(_orders, value))
    			{
    				var previousValue = _orders;
    				_orders = value;
    				FixupOrders(previousValue);
    				OnNavigationPropertyChanged("Orders");
    			}
    		}
    	}
    	private Orders _orders;
    	
    	[DataMember]
    	public Product Product
    	{
    		get { return _product; }
    		set
    		{
    			if (!ReferenceEquals(_product, value))
    			{
    				var previousValue = _product;
    				_product = value;
    				FixupProduct(previousValue);
    				OnNavigationPropertyChanged("Product");
    			}
    		}
    	}
    	private Product _product;
    	
    	[DataMember]
    	public UnitMeasurement UnitMeasurement
    	{
    		get { return _unitMeasurement; }
    		set
    		{
    			if (!ReferenceEquals(_unitMeasurement, value))
    			{
    				var previousValue = _unitMeasurement;
    				_unitMeasurement = value;
    				FixupUnitMeasurement(previousValue);
    				OnNavigationPropertyChanged("UnitMeasurement");
    			}
    		}
    	}
    	private UnitMeasurement _unitMeasurement;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Added and Deleted stay as they are, and any other state becomes Modified. The State
    	/// setter ignores this while tracking is off, so an untracked item keeps its state.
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
    	
    	/// <summary>
    	/// Navigation changes leave State alone. A reference change still marks the item Modified
    	/// through the key setter its fixup calls, when the key value actually differs.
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
    			// A new tracker starts Added with tracking off, and is subscribed so that a change
    			// to Deleted reaches this entity.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// Moving the subscription keeps only the current tracker wired to
    			// HandleObjectStateChanging, e.g. when the serializer sets the tracker that came
    			// with the item.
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
    		// The tracker raises this before it stores the new state, and only when tracking is on
    		// and the state really changes. Clearing the references runs each fixup; nulling
    		// Id_Order can first move an Unchanged item to Modified, after which the tracker
    		// stores Deleted.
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
    		// This is set before the serializer fills the members, so the key setters keep their
    		// references and every fixup returns early.
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		// ChangeTrackingEnabled is not a DataMember, so a deserialized tracker arrives with it
    		// off; it is turned on only once the whole object is filled.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// Orders = null also sets Id_Order to null. Product and UnitMeasurement keep their int
    		// keys, because their fixups leave the key unchanged when the reference is null.
    		Orders = null;
    		Product = null;
    		UnitMeasurement = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupOrders(Orders previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// Removing the item from the old order's collection raises that order's fixup. Since
    		// _orders already points elsewhere, that fixup leaves this reference alone and only
    		// records the removal.
    		if (previousValue != null && previousValue.OrderItens.Contains(this))
    		{
    			previousValue.OrderItens.Remove(this);
    		}
    	
    		if (Orders != null)
    		{
    			// Adding the item raises the order's FixupOrderItens, which assigns Orders = this
    			// again; ReferenceEquals makes that a no-op, so the two fixups don't loop.
    			if (!Orders.OrderItens.Contains(this))
    			{
    				Orders.OrderItens.Add(this);
    			}
    			// The key follows the order's current ID_Orders; e.g. assigning an order with ID
    			// 12 sets Id_Order to 12 and records the old key when tracking is on and the item
    			// isn't Added.
    			Id_Order = Orders.ID_Orders;
    		}
    		else if (!skipKeys)
    		{
    			Id_Order = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Original values compare by reference. Going back to the recorded order removes
    			// the entry, so A → B → A leaves no record; otherwise only the first previous
    			// order is kept.
    			if (ChangeTracker.OriginalValues.ContainsKey("Orders")
    				&& ChangeTracker.OriginalValues["Orders"] == Orders)
    			{
    				ChangeTracker.OriginalValues.Remove("Orders");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Orders", previousValue);
    			}
    			// A related entity reached through an assignment starts tracking too, so its own
    			// later changes are recorded.
    			if (Orders != null && !Orders.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Orders.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupProduct(Product previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.OrderItens.Contains(this))
    		{
    			previousValue.OrderItens.Remove(this);
    		}
    	
    		if (Product != null)
    		{
    			if (!Product.OrderItens.Contains(this))
    			{
    				Product.OrderItens.Add(this);
    			}
    			Id_Product = Product.ID_Product;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Product")
    				&& ChangeTracker.OriginalValues["Product"] == Product)
    			{
    				ChangeTracker.OriginalValues.Remove("Product");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Product", previousValue);
    			}
    			if (Product != null && !Product.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Product.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupUnitMeasurement(UnitMeasurement previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.OrderItens.Contains(this))
    		{
    			previousValue.OrderItens.Remove(this);
    		}
    	
    		if (UnitMeasurement != null)
    		{
    			if (!UnitMeasurement.OrderItens.Contains(this))
    			{
    				UnitMeasurement.OrderItens.Add(this);
    			}
    			Id_UnitMeasurement = UnitMeasurement.ID_UnitMeasurement;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("UnitMeasurement")
    				&& ChangeTracker.OriginalValues["UnitMeasurement"] == UnitMeasurement)
    			{
    				ChangeTracker.OriginalValues.Remove("UnitMeasurement");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("UnitMeasurement", previousValue);
    			}
    			if (UnitMeasurement != null && !UnitMeasurement.ChangeTracker.ChangeTrackingEnabled)
    			{
    				UnitMeasurement.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
