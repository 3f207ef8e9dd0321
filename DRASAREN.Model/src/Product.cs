/*
 * Holds one product record and keeps its three single references (Company, ProductType,
 * UnitMeasurement) and five item collections consistent with their foreign-key integers and with
 * the other side of each relationship. Setting a key integer that disagrees with the loaded
 * reference drops that reference, and setting a reference copies its key and moves this product
 * between the old and new parents' Product collections. Collections work as in the other entities:
 * created on first read, each with a handler that sets or clears the item's Product and records
 * the change while tracking is on. A Deleted transition runs ClearNavigationProperties, and
 * deserialization suppresses every fixup until it finishes, then starts tracking.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// KnownType lists each related type that can appear in the serialized graph; IsReference keeps
    /// shared and circular references, such as an item pointing back to this product, as one
    /// object.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Company))]
    [KnownType(typeof(InvoiceItens))]
    [KnownType(typeof(OrderItens))]
    [KnownType(typeof(ProductType))]
    [KnownType(typeof(UnitMeasurement))]
    [KnownType(typeof(ProposalItens))]
    [KnownType(typeof(Stock))]
    [KnownType(typeof(StockTransaction))]
    public class Product: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_Product
    	{
    		get { return _iD_Product; }
    		set
    		{
    			if (_iD_Product != value)
    			{
    				// Same key rule as the other entities: once tracked and not Added, any new
    				// ID_Product throws.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Product' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Product = value;
    				OnPropertyChanged("ID_Product");
    			}
    		}
    	}
    	private int _iD_Product;
    	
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
    	public int Id_ProductType
    	{
    		get { return _id_ProductType; }
    		set
    		{
    			if (_id_ProductType != value)
    			{
    				// The old key goes to RecordOriginalValue before anything changes, so the
    				// tracker receives the value held before this assignment.
    				ChangeTracker.RecordOriginalValue("Id_ProductType", _id_ProductType);
    				// During deserialization the reference and the key arrive separately and must
    				// not clear each other, so the consistency check is skipped.
    				if (!IsDeserializing)
    				{
    				    // A loaded ProductType whose ID_Product_Type differs is dropped: with ID 3
    				    // and a new value 5, ProductType becomes null, FixupProductType removes
    				    // this product from that type's Product collection, and then the field
    				    // becomes 5. A matching ID keeps the reference.
    				    if (ProductType != null && ProductType.ID_Product_Type != value)
    				    {
    				        ProductType = null;
    				    }
    				}
    				// The field is stored only after the reference is dropped; FixupProductType
    				// writes Id_ProductType only for a non-null type, so the null case cannot
    				// overwrite this value.
    				_id_ProductType = value;
    				OnPropertyChanged("Id_ProductType");
    			}
    		}
    	}
    	private int _id_ProductType;
    	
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
    				    // Same check as Id_ProductType: a UnitMeasurement whose ID_UnitMeasurement
    				    // is not the new value is detached before the key is stored.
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
    	public Nullable<decimal> NetWeight
    	{
    		get { return _netWeight; }
    		set
    		{
    			// Nullable comparison is lifted, so going from null to 0 counts as a change and
    			// marks the product Modified.
    			if (_netWeight != value)
    			{
    				_netWeight = value;
    				OnPropertyChanged("NetWeight");
    			}
    		}
    	}
    	private Nullable<decimal> _netWeight;
    	
    	[DataMember]
    	public Nullable<decimal> GrossWeight
    	{
    		get { return _grossWeight; }
    		set
    		{
    			if (_grossWeight != value)
    			{
    				_grossWeight = value;
    				OnPropertyChanged("GrossWeight");
    			}
    		}
    	}
    	private Nullable<decimal> _grossWeight;
    	
    	[DataMember]
    	public string TechnicalCharacteristic1
    	{
    		get { return _technicalCharacteristic1; }
    		set
    		{
    			if (_technicalCharacteristic1 != value)
    			{
    				_technicalCharacteristic1 = value;
    				OnPropertyChanged("TechnicalCharacteristic1");
    			}
    		}
    	}
    	private string _technicalCharacteristic1;
    	
    	[DataMember]
    	public string TechnicalCharacteristic2
    	{
    		get { return _technicalCharacteristic2; }
    		set
    		{
    			if (_technicalCharacteristic2 != value)
    			{
    				_technicalCharacteristic2 = value;
    				OnPropertyChanged("TechnicalCharacteristic2");
    			}
    		}
    	}
    	private string _technicalCharacteristic2;
    	
    	[DataMember]
    	public string TechnicalCharacteristic3
    	{
    		get { return _technicalCharacteristic3; }
    		set
    		{
    			if (_technicalCharacteristic3 != value)
    			{
    				_technicalCharacteristic3 = value;
    				OnPropertyChanged("TechnicalCharacteristic3");
    			}
    		}
    	}
    	private string _technicalCharacteristic3;
    	
    	[DataMember]
    	public string TechnicalCharacteristic4
    	{
    		get { return _technicalCharacteristic4; }
    		set
    		{
    			if (_technicalCharacteristic4 != value)
    			{
    				_technicalCharacteristic4 = value;
    				OnPropertyChanged("TechnicalCharacteristic4");
    			}
    		}
    	}
    	private string _technicalCharacteristic4;
    	
    	[DataMember]
    	public string TechnicalCharacteristic5
    	{
    		get { return _technicalCharacteristic5; }
    		set
    		{
    			if (_technicalCharacteristic5 != value)
    			{
    				_technicalCharacteristic5 = value;
    				OnPropertyChanged("TechnicalCharacteristic5");
    			}
    		}
    	}
    	private string _technicalCharacteristic5;
    	
    	[DataMember]
    	public string TechnicalCharacteristic6
    	{
    		get { return _technicalCharacteristic6; }
    		set
    		{
    			if (_technicalCharacteristic6 != value)
    			{
    				_technicalCharacteristic6 = value;
    				OnPropertyChanged("TechnicalCharacteristic6");
    			}
    		}
    	}
    	private string _technicalCharacteristic6;
    	
    	[DataMember]
    	public string TechnicalCharacteristic7
    	{
    		get { return _technicalCharacteristic7; }
    		set
    		{
    			if (_technicalCharacteristic7 != value)
    			{
    				_technicalCharacteristic7 = value;
    				OnPropertyChanged("TechnicalCharacteristic7");
    			}
    		}
    	}
    	private string _technicalCharacteristic7;
    	
    	[DataMember]
    	public string TechnicalCharacteristic8
    	{
    		get { return _technicalCharacteristic8; }
    		set
    		{
    			if (_technicalCharacteristic8 != value)
    			{
    				_technicalCharacteristic8 = value;
    				OnPropertyChanged("TechnicalCharacteristic8");
    			}
    		}
    	}
    	private string _technicalCharacteristic8;
    	
    	[DataMember]
    	public string TechnicalCharacteristic9
    	{
    		get { return _technicalCharacteristic9; }
    		set
    		{
    			if (_technicalCharacteristic9 != value)
    			{
    				_technicalCharacteristic9 = value;
    				OnPropertyChanged("TechnicalCharacteristic9");
    			}
    		}
    	}
    	private string _technicalCharacteristic9;
    	
    	[DataMember]
    	public Nullable<int> Id_Company
    	{
    		get { return _id_Company; }
    		set
    		{
    			if (_id_Company != value)
    			{
    				// The trace nests here: with a Company of ID 3 and value 5, this records 3,
    				// then Company = null runs FixupCompany, whose null branch sets Id_Company to
    				// null through this same setter, recording 3 again and storing null; control
    				// then returns and stores 5. Setting null while a Company is loaded drops it
    				// too, since its ID_Company never equals null.
    				ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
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
    			// Only a different instance triggers fixup; the field is set first so FixupCompany
    			// reads the new Company and gets the old one as previousValue.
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
    	public TrackableCollection<InvoiceItens> InvoiceItens
    	{
    		get
    		{
    			// Created on first read with FixupInvoiceItens attached, so the getter never
    			// returns null and later changes are mirrored on the items.
    			if (_invoiceItens == null)
    			{
    				_invoiceItens = new TrackableCollection<InvoiceItens>();
    				_invoiceItens.CollectionChanged += FixupInvoiceItens;
    			}
    			return _invoiceItens;
    		}
    		set
    		{
    			if (!ReferenceEquals(_invoiceItens, value))
    			{
    				// Replacing a collection throws while tracking is on; only item-level changes
    				// pass through the fixup handler that tells the tracker.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler is moved to the new instance so the detached collection no
    				// longer alters this product's items.
    				if (_invoiceItens != null)
    				{
    					_invoiceItens.CollectionChanged -= FixupInvoiceItens;
    				}
    				_invoiceItens = value;
    				if (_invoiceItens != null)
    				{
    					_invoiceItens.CollectionChanged += FixupInvoiceItens;
    				}
    				OnNavigationPropertyChanged("InvoiceItens");
    			}
    		}
    	}
    	private TrackableCollection<InvoiceItens> _invoiceItens;
    	
    	[DataMember]
    	public TrackableCollection<OrderItens> OrderItens
    	{
    		get
    		{
    			// Same lazy creation and replacement rules as InvoiceItens, with FixupOrderItens
    			// as the handler.
    			if (_orderItens == null)
    			{
    				_orderItens = new TrackableCollection<OrderItens>();
    				_orderItens.CollectionChanged += FixupOrderItens;
    			}
    			return _orderItens;
    		}
    		set
    		{
    			if (!ReferenceEquals(_orderItens, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_orderItens != null)
    				{
    					_orderItens.CollectionChanged -= FixupOrderItens;
    				}
    				_orderItens = value;
    				if (_orderItens != null)
    				{
    					_orderItens.CollectionChanged += FixupOrderItens;
    				}
    				OnNavigationPropertyChanged("OrderItens");
    			}
    		}
    	}
    	private TrackableCollection<OrderItens> _orderItens;
    	
    	[DataMember]
    	public ProductType ProductType
    	{
    		get { return _productType; }
    		set
    		{
    			if (!ReferenceEquals(_productType, value))
    			{
    				// As with Company, the field changes before FixupProductType so the fixup sees
    				// the new type and can move this product out of the old one.
    				var previousValue = _productType;
    				_productType = value;
    				FixupProductType(previousValue);
    				OnNavigationPropertyChanged("ProductType");
    			}
    		}
    	}
    	private ProductType _productType;
    	
    	[DataMember]
    	public UnitMeasurement UnitMeasurement
    	{
    		get { return _unitMeasurement; }
    		set
    		{
    			if (!ReferenceEquals(_unitMeasurement, value))
    			{
    				// Same ordering for UnitMeasurement: store first, then FixupUnitMeasurement
    				// with the previous instance.
    				var previousValue = _unitMeasurement;
    				_unitMeasurement = value;
    				FixupUnitMeasurement(previousValue);
    				OnNavigationPropertyChanged("UnitMeasurement");
    			}
    		}
    	}
    	private UnitMeasurement _unitMeasurement;
    	
    	[DataMember]
    	public TrackableCollection<ProposalItens> ProposalItens
    	{
    		get
    		{
    			// Same lazy creation and replacement rules, handled by FixupProposalItens.
    			if (_proposalItens == null)
    			{
    				_proposalItens = new TrackableCollection<ProposalItens>();
    				_proposalItens.CollectionChanged += FixupProposalItens;
    			}
    			return _proposalItens;
    		}
    		set
    		{
    			if (!ReferenceEquals(_proposalItens, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_proposalItens != null)
    				{
    					_proposalItens.CollectionChanged -= FixupProposalItens;
    				}
    				_proposalItens = value;
    				if (_proposalItens != null)
    				{
    					_proposalItens.CollectionChanged += FixupProposalItens;
    				}
    				OnNavigationPropertyChanged("ProposalItens");
    			}
    		}
    	}
    	private TrackableCollection<ProposalItens> _proposalItens;
    	
    	[DataMember]
    	public TrackableCollection<Stock> Stock
    	{
    		get
    		{
    			// Same lazy creation and replacement rules, handled by FixupStock.
    			if (_stock == null)
    			{
    				_stock = new TrackableCollection<Stock>();
    				_stock.CollectionChanged += FixupStock;
    			}
    			return _stock;
    		}
    		set
    		{
    			if (!ReferenceEquals(_stock, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_stock != null)
    				{
    					_stock.CollectionChanged -= FixupStock;
    				}
    				_stock = value;
    				if (_stock != null)
    				{
    					_stock.CollectionChanged += FixupStock;
    				}
    				OnNavigationPropertyChanged("Stock");
    			}
    		}
    	}
    	private TrackableCollection<Stock> _stock;
    	
    	[DataMember]
    	public TrackableCollection<StockTransaction> StockTransaction
    	{
    		get
    		{
    			// Same lazy creation and replacement rules, handled by FixupStockTransaction.
    			if (_stockTransaction == null)
    			{
    				_stockTransaction = new TrackableCollection<StockTransaction>();
    				_stockTransaction.CollectionChanged += FixupStockTransaction;
    			}
    			return _stockTransaction;
    		}
    		set
    		{
    			if (!ReferenceEquals(_stockTransaction, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_stockTransaction != null)
    				{
    					_stockTransaction.CollectionChanged -= FixupStockTransaction;
    				}
    				_stockTransaction = value;
    				if (_stockTransaction != null)
    				{
    					_stockTransaction.CollectionChanged += FixupStockTransaction;
    				}
    				OnNavigationPropertyChanged("StockTransaction");
    			}
    		}
    	}
    	private TrackableCollection<StockTransaction> _stockTransaction;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Added and Deleted are kept as they are; any other state becomes Modified on a scalar
    		// change.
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
    	
    	/// <summary>
    	/// Explicit implementation, so subscribers must attach through INotifyPropertyChanged.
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
    			if (_changeTracker == null)
    			{
    				// Lazily created and subscribed at once, so a Deleted transition reaches
    				// HandleObjectStateChanging.
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// Unsubscribing from the replaced tracker stops it from clearing this product's
    			// relationships later.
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
    		// A move to Deleted detaches every reference and empties every collection through
    		// ClearNavigationProperties.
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
    		// All fixup methods check this flag and return early while the serializer fills the
    		// object.
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		// Tracking is switched on after deserialization, so from then on the collection
    		// setters throw and key changes are restricted.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// References are nulled through their setters so each fixup takes this product out of
    		// the parent's Product collection; for Company that also sets Id_Company to null,
    		// while the ProductType and UnitMeasurement keys keep their values.
    		Company = null;
    		InvoiceItens.Clear();
    		OrderItens.Clear();
    		ProductType = null;
    		UnitMeasurement = null;
    		ProposalItens.Clear();
    		Stock.Clear();
    		StockTransaction.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// skipKeys lets a caller detach the Company without nulling Id_Company; the Company setter
    	/// passes no argument, so it is false there.
    	/// </summary>
    	private void FixupCompany(Company previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The Contains checks keep this product from being removed from the old company or
    		// added to the new one more than once.
    		if (previousValue != null && previousValue.Product.Contains(this))
    		{
    			previousValue.Product.Remove(this);
    		}
    	
    		if (Company != null)
    		{
    			if (!Company.Product.Contains(this))
    			{
    				Company.Product.Add(this);
    			}
    			// Copies the company's key; the Id_Company setter then finds a matching ID_Company
    			// and keeps the Company.
    			Id_Company = Company.ID_Company;
    		}
    		else if (!skipKeys)
    		{
    			Id_Company = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// An OriginalValues entry equal to the new Company means the change has been
    			// undone, so the entry is removed; otherwise previousValue is recorded. For
    			// example, if A was recorded on moving to B, moving back to A finds A and removes
    			// the entry.
    			if (ChangeTracker.OriginalValues.ContainsKey("Company")
    				&& ChangeTracker.OriginalValues["Company"] == Company)
    			{
    				ChangeTracker.OriginalValues.Remove("Company");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Company", previousValue);
    			}
    			// A newly referenced company that is not yet tracked gets StartTracking while this
    			// product is tracked.
    			if (Company != null && !Company.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Company.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupInvoiceItens(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (InvoiceItens item in e.NewItems)
    			{
    				// Each added item is pointed back here; with tracking on, an untracked item is
    				// started before the addition is recorded under InvoiceItens.
    				item.Product = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("InvoiceItens", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (InvoiceItens item in e.OldItems)
    			{
    				// The item's Product is cleared only if it still refers here, so an item
    				// already moved to another product keeps it; the removal is recorded either
    				// way while tracking is on.
    				if (ReferenceEquals(item.Product, this))
    				{
    					item.Product = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("InvoiceItens", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupOrderItens(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (OrderItens item in e.NewItems)
    			{
    				// Same pattern as FixupInvoiceItens, recorded under OrderItens.
    				item.Product = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("OrderItens", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (OrderItens item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Product, this))
    				{
    					item.Product = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("OrderItens", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Unlike FixupCompany there is no skipKeys and no key reset: when ProductType becomes
    	/// null, Id_ProductType keeps its last value.
    	/// </summary>
    	private void FixupProductType(ProductType previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Product.Contains(this))
    		{
    			previousValue.Product.Remove(this);
    		}
    	
    		if (ProductType != null)
    		{
    			if (!ProductType.Product.Contains(this))
    			{
    				ProductType.Product.Add(this);
    			}
    			// Copies the type's key; the Id_ProductType setter then sees a match and leaves
    			// ProductType in place.
    			Id_ProductType = ProductType.ID_Product_Type;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Same undo rule as Company: an entry equal to the current ProductType is removed,
    			// otherwise previousValue is recorded.
    			if (ChangeTracker.OriginalValues.ContainsKey("ProductType")
    				&& ChangeTracker.OriginalValues["ProductType"] == ProductType)
    			{
    				ChangeTracker.OriginalValues.Remove("ProductType");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("ProductType", previousValue);
    			}
    			if (ProductType != null && !ProductType.ChangeTracker.ChangeTrackingEnabled)
    			{
    				ProductType.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupUnitMeasurement(UnitMeasurement previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// Same flow as FixupProductType for UnitMeasurement: leave the old unit's Product
    		// collection, join the new one, copy ID_UnitMeasurement, and record or undo the
    		// original value.
    		if (previousValue != null && previousValue.Product.Contains(this))
    		{
    			previousValue.Product.Remove(this);
    		}
    	
    		if (UnitMeasurement != null)
    		{
    			if (!UnitMeasurement.Product.Contains(this))
    			{
    				UnitMeasurement.Product.Add(this);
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
    	
    	private void FixupProposalItens(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ProposalItens item in e.NewItems)
    			{
    				// Same pattern as FixupInvoiceItens, recorded under ProposalItens.
    				item.Product = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ProposalItens", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ProposalItens item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Product, this))
    				{
    					item.Product = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ProposalItens", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupStock(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Stock item in e.NewItems)
    			{
    				// Same pattern, recorded under Stock; removed items lose their Product only if
    				// it is still this product.
    				item.Product = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Stock", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Stock item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Product, this))
    				{
    					item.Product = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Stock", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupStockTransaction(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (StockTransaction item in e.NewItems)
    			{
    				// Same pattern, recorded under StockTransaction.
    				item.Product = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("StockTransaction", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (StockTransaction item in e.OldItems)
    			{
    				// Only a StockTransaction that still points here is detached, so reassigning
    				// it to another product first keeps that new link.
    				if (ReferenceEquals(item.Product, this))
    				{
    					item.Product = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("StockTransaction", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
