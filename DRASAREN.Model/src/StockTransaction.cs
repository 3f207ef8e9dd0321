/*
 * Holds one stock movement: its key, document data, quantity and optional amount, plus references
 * to a Product and a TransactionType. It keeps the integer foreign keys and those references in
 * agreement in both directions. Setting a reference runs a fixup that moves this object between
 * the related objects' StockTransaction collections and copies the related ID into the key
 * property. Setting a key that no longer matches the loaded reference drops the reference. Every
 * primitive change passes through OnPropertyChanged, which marks the shared ChangeTracker Modified
 * unless the object is Added or Deleted. While the serializer fills the object, IsDeserializing
 * suppresses the fixups, and tracking is switched on once it finishes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Product))]
    [KnownType(typeof(TransactionType))]
    public class StockTransaction: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_StockTransaction
    	{
    		get { return _iD_StockTransaction; }
    		// This is the key, so with tracking on only an Added object may change it. For
    		// example, a tracked Unchanged row changing ID 3 to 4 throws, while an untracked or
    		// Added row takes 4.
    		set
    		{
    			if (_iD_StockTransaction != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_StockTransaction' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_StockTransaction = value;
    				OnPropertyChanged("ID_StockTransaction");
    			}
    		}
    	}
    	private int _iD_StockTransaction;
    	
    	[DataMember]
    	public int Id_Product
    	{
    		get { return _id_Product; }
    		set
    		{
    			if (_id_Product != value)
    			{
    				// The old key goes to the tracker before it is overwritten, and this happens
    				// during deserialization as well.
    				ChangeTracker.RecordOriginalValue("Id_Product", _id_Product);
    				if (!IsDeserializing)
    				{
    				    // A loaded product whose ID differs from the new key would contradict it,
    				    // so the reference is cleared. Clearing it runs FixupProduct, which
    				    // removes this object from that product's collection. The check is skipped
    				    // while deserializing, so references arrive as the stream delivers them.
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
    	public string DocumentNumber
    	{
    		get { return _documentNumber; }
    		set
    		{
    			if (_documentNumber != value)
    			{
    				_documentNumber = value;
    				OnPropertyChanged("DocumentNumber");
    			}
    		}
    	}
    	private string _documentNumber;
    	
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
    	public System.DateTime TransactionDate
    	{
    		get { return _transactionDate; }
    		set
    		{
    			if (_transactionDate != value)
    			{
    				_transactionDate = value;
    				OnPropertyChanged("TransactionDate");
    			}
    		}
    	}
    	private System.DateTime _transactionDate;
    	
    	[DataMember]
    	public int Id_TransactionType
    	{
    		get { return _id_TransactionType; }
    		set
    		{
    			if (_id_TransactionType != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_TransactionType", _id_TransactionType);
    				if (!IsDeserializing)
    				{
    				    if (TransactionType != null && TransactionType.ID_TransactionType != value)
    				    {
    				        TransactionType = null;
    				    }
    				}
    				_id_TransactionType = value;
    				OnPropertyChanged("Id_TransactionType");
    			}
    		}
    	}
    	private int _id_TransactionType;
    	
    	[DataMember]
    	public decimal Quantity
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
    	private decimal _quantity;
    	
    	[DataMember]
    	public Nullable<decimal> Amount
    	{
    		get { return _amount; }
    		set
    		{
    			// This is a lifted comparison: null to null counts as unchanged, but null to 0
    			// counts as a change.
    			if (_amount != value)
    			{
    				_amount = value;
    				OnPropertyChanged("Amount");
    			}
    		}
    	}
    	private Nullable<decimal> _amount;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Product Product
    	{
    		get { return _product; }
    		set
    		{
    			// This is a reference test, so a different instance with the same ID still runs
    			// the fixup. In that case Id_Product keeps its value and raises no change.
    			if (!ReferenceEquals(_product, value))
    			{
    				var previousValue = _product;
    				_product = value;
    				// The field is assigned before the fixup, so FixupProduct reads the new
    				// Product and receives the old one as its argument.
    				FixupProduct(previousValue);
    				OnNavigationPropertyChanged("Product");
    			}
    		}
    	}
    	private Product _product;
    	
    	[DataMember]
    	public TransactionType TransactionType
    	{
    		get { return _transactionType; }
    		set
    		{
    			if (!ReferenceEquals(_transactionType, value))
    			{
    				var previousValue = _transactionType;
    				_transactionType = value;
    				FixupTransactionType(previousValue);
    				OnNavigationPropertyChanged("TransactionType");
    			}
    		}
    	}
    	private TransactionType _transactionType;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Only states other than Added and Deleted become Modified, so a new or removed row is not
    	/// turned into an update.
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
    	/// This only raises the event. The state changes only through the key property that the
    	/// fixup assigns.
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
    		// The tracker is created on first read, so the getter never returns null, and each new
    		// tracker is hooked to HandleObjectStateChanging.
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
    			// The replaced tracker is unhooked, so only the current tracker can trigger
    			// ClearNavigationProperties.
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
    		// Moving to Deleted drops both references, and through the fixups this removes the
    		// object from the related collections.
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
    		// Tracking is enabled on every deserialized object, so later key edits on a non-Added
    		// instance throw.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Product = null;
    		TransactionType = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// For example, moving from product A (ID 5) to B (ID 7) removes this object from
    	/// A.StockTransaction, adds it to B's collection and sets Id_Product to 7. The Id_Product
    	/// setter then finds a matching product and keeps B. Setting the reference to null leaves
    	/// Id_Product unchanged.
    	/// </summary>
    	private void FixupProduct(Product previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.StockTransaction.Contains(this))
    		{
    			previousValue.StockTransaction.Remove(this);
    		}
    	
    		if (Product != null)
    		{
    			if (!Product.StockTransaction.Contains(this))
    			{
    				Product.StockTransaction.Add(this);
    			}
    			Id_Product = Product.ID_Product;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// When the reference returns to the stored original, the entry is removed instead
    			// of recording the previous value. For example, the sequence A→B→A first stores A
    			// as original and then deletes that entry.
    			if (ChangeTracker.OriginalValues.ContainsKey("Product")
    				&& ChangeTracker.OriginalValues["Product"] == Product)
    			{
    				ChangeTracker.OriginalValues.Remove("Product");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Product", previousValue);
    			}
    			// An attached product that is not yet tracked is started, so its own changes are
    			// followed too.
    			if (Product != null && !Product.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Product.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupTransactionType(TransactionType previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// These are the same steps as FixupProduct, applied to the TransactionType's
    		// StockTransaction collection and Id_TransactionType.
    		if (previousValue != null && previousValue.StockTransaction.Contains(this))
    		{
    			previousValue.StockTransaction.Remove(this);
    		}
    	
    		if (TransactionType != null)
    		{
    			if (!TransactionType.StockTransaction.Contains(this))
    			{
    				TransactionType.StockTransaction.Add(this);
    			}
    			Id_TransactionType = TransactionType.ID_TransactionType;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("TransactionType")
    				&& ChangeTracker.OriginalValues["TransactionType"] == TransactionType)
    			{
    				ChangeTracker.OriginalValues.Remove("TransactionType");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("TransactionType", previousValue);
    			}
    			if (TransactionType != null && !TransactionType.ChangeTracker.ChangeTrackingEnabled)
    			{
    				TransactionType.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
