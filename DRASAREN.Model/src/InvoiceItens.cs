/*
 * Defines a serializable, change-tracked line item that points to an invoice, a product and a unit
 * of measurement. Scalar setters notify listeners and mark the entity Modified through its
 * ObjectChangeTracker. Each reference is kept in step with its Id_ key and with the other side's
 * InvoiceItens collection. Setting a reference copies its key, and setting a key to a different
 * value drops a reference that no longer matches. This syncing is suspended while deserializing,
 * and tracking starts when deserialization ends. When the tracker moves to Deleted, all three
 * references are cleared.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each shared instance once and
    /// restore it as a reference. That lets cycles such as item, invoice and the invoice's
    /// InvoiceItens round-trip. The KnownType entries list the related types that can appear in the
    /// graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Invoice))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(UnitMeasurement))]
    public class InvoiceItens: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_InvoiceItens
    	{
    		get { return _iD_InvoiceItens; }
    		set
    		{
    			if (_iD_InvoiceItens != value)
    			{
    				// The key can change only if tracking is off or the entity is in the Added
    				// state. Assigning the current value returns before this check and never
    				// throws.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_InvoiceItens' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_InvoiceItens = value;
    				OnPropertyChanged("ID_InvoiceItens");
    			}
    		}
    	}
    	private int _iD_InvoiceItens;
    	
    	[DataMember]
    	public int Id_Invoice
    	{
    		get { return _id_Invoice; }
    		set
    		{
    			if (_id_Invoice != value)
    			{
    				// The old key goes to the tracker before the field is overwritten, so the
    				// pre-edit value stays available to it.
    				ChangeTracker.RecordOriginalValue("Id_Invoice", _id_Invoice);
    				// Outside deserialization, a reference whose key no longer matches is dropped.
    				// For example, with Invoice.ID_Invoice = 7, setting Id_Invoice to 9 nulls
    				// Invoice, and FixupInvoice then removes this item from that invoice's
    				// InvoiceItens.
    				if (!IsDeserializing)
    				{
    				    if (Invoice != null && Invoice.ID_Invoice != value)
    				    {
    				        Invoice = null;
    				    }
    				}
    				_id_Invoice = value;
    				OnPropertyChanged("Id_Invoice");
    			}
    		}
    	}
    	private int _id_Invoice;
    	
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
    	
    	/// <summary>
    	/// Quantity, UnitValue and TotalValue are stored independently; nothing here derives one
    	/// from the others.
    	/// </summary>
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
    	public Invoice Invoice
    	{
    		get { return _invoice; }
    		set
    		{
    			// The test is reference identity. Re-assigning the same instance does nothing, but
    			// a different object with equal data counts as a change.
    			if (!ReferenceEquals(_invoice, value))
    			{
    				var previousValue = _invoice;
    				// The field is written before FixupInvoice runs. So when the fixup sets
    				// Id_Invoice, the key setter sees a matching reference and does not null it
    				// again.
    				_invoice = value;
    				FixupInvoice(previousValue);
    				OnNavigationPropertyChanged("Invoice");
    			}
    		}
    	}
    	private Invoice _invoice;
    	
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
    	/// Scalar edits move any state other than Added or Deleted to Modified, so new and deleted
    	/// entities keep their state; listeners are then notified.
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
    	/// Reference changes only notify. Their tracking effect is recorded as original values
    	/// inside the fixup methods.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// The event is implemented explicitly, so handlers can be attached only through an
    	/// INotifyPropertyChanged reference.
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
    		get
    		{
    			// The tracker is created lazily and wired to HandleObjectStateChanging, so code
    			// reading ChangeTracker works even when none was ever assigned.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// Replacing the tracker, which deserializing this DataMember can do, moves the
    			// state-change subscription so the old tracker no longer drives this entity.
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
    		// On the move to Deleted, all references are cleared, and the fixups then take this
    		// item out of each related collection.
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	/// <summary>
    	/// IsDeserializing is true between the two callbacks. During that time, key setters leave
    	/// references alone and fixups return at once, so members restored in any order do not undo
    	/// each other.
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
    		// Deserialized objects leave with tracking switched on.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Clearing goes through the public setters so that each fixup runs.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		Invoice = null;
    		Product = null;
    		UnitMeasurement = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupInvoice(Invoice previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// Detach from the old invoice first. The Contains checks make the removal and the Add
    		// below no-ops when the collection side already made the change.
    		if (previousValue != null && previousValue.InvoiceItens.Contains(this))
    		{
    			previousValue.InvoiceItens.Remove(this);
    		}
    	
    		if (Invoice != null)
    		{
    			if (!Invoice.InvoiceItens.Contains(this))
    			{
    				Invoice.InvoiceItens.Add(this);
    			}
    			// Copies the key so Id_Invoice matches any non-null Invoice. Setting Invoice to
    			// null leaves the old key in place.
    			Id_Invoice = Invoice.ID_Invoice;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// If an original Invoice is already stored and equals the new one, the change is
    			// an undo and the entry is removed; otherwise the previous reference is recorded.
    			// For example, A to B records A, and a later B to A finds A and clears it.
    			if (ChangeTracker.OriginalValues.ContainsKey("Invoice")
    				&& ChangeTracker.OriginalValues["Invoice"] == Invoice)
    			{
    				ChangeTracker.OriginalValues.Remove("Invoice");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Invoice", previousValue);
    			}
    			// A related invoice that is not yet tracked is brought under tracking along with
    			// this item.
    			if (Invoice != null && !Invoice.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Invoice.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupProduct(Product previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// Same steps as FixupInvoice, applied to Product, its InvoiceItens and Id_Product.
    		if (previousValue != null && previousValue.InvoiceItens.Contains(this))
    		{
    			previousValue.InvoiceItens.Remove(this);
    		}
    	
    		if (Product != null)
    		{
    			if (!Product.InvoiceItens.Contains(this))
    			{
    				Product.InvoiceItens.Add(this);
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
    	
    		// Same steps again for UnitMeasurement and Id_UnitMeasurement.
    		if (previousValue != null && previousValue.InvoiceItens.Contains(this))
    		{
    			previousValue.InvoiceItens.Remove(this);
    		}
    	
    		if (UnitMeasurement != null)
    		{
    			if (!UnitMeasurement.InvoiceItens.Contains(this))
    			{
    				UnitMeasurement.InvoiceItens.Add(this);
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
