/*
 * Holds a unit of measurement, with a key and a name, and four collections of items that refer to
 * it: InvoiceItens, OrderItens, Product and ProposalItens. Each collection is created on first
 * read, and its CollectionChanged event is wired to a fixup handler. The handler points added
 * items at this unit and unsets removed items that still point here. With tracking on, it also
 * starts tracking added items and records each addition and removal under the collection's name. A
 * whole collection can be replaced only while tracking is off, and the handler moves to the new
 * collection. A move to Deleted empties all four collections.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(InvoiceItens))]
    [KnownType(typeof(OrderItens))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(ProposalItens))]
    public class UnitMeasurement: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key: with tracking enabled, only an Added object may change it; any other state throws
    	/// on a new value.
    	/// </summary>
    	[DataMember]
    	public int ID_UnitMeasurement
    	{
    		get { return _iD_UnitMeasurement; }
    		set
    		{
    			if (_iD_UnitMeasurement != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_UnitMeasurement' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_UnitMeasurement = value;
    				OnPropertyChanged("ID_UnitMeasurement");
    			}
    		}
    	}
    	private int _iD_UnitMeasurement;
    	
    	/// <summary>
    	/// Name is a plain value: a change notifies and marks the tracker Modified without
    	/// recording an original value.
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

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// The getter never returns null, and a collection it creates already has FixupInvoiceItens
    	/// attached, so items added through it are linked back. The setter ignores the same
    	/// instance and throws for a different one while tracking is enabled. Otherwise it detaches
    	/// the handler from the old collection, so changes there no longer touch this unit, and
    	/// attaches it to the new one.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<InvoiceItens> InvoiceItens
    	{
    		get
    		{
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
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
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
    	
    	/// <summary>
    	/// Same pattern as InvoiceItens, wired to FixupOrderItens.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<OrderItens> OrderItens
    	{
    		get
    		{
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
    	
    	/// <summary>
    	/// Same pattern as InvoiceItens, wired to FixupProduct.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Product> Product
    	{
    		get
    		{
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
    	
    	/// <summary>
    	/// Same pattern as InvoiceItens, wired to FixupProposalItens.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<ProposalItens> ProposalItens
    	{
    		get
    		{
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

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Marks the tracker Modified unless it is Added or Deleted, then notifies; collection
    	/// replacements only notify, through OnNavigationPropertyChanged.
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
    	
    	/// <summary>
    	/// Explicit interface event: subscribers reach it only through an INotifyPropertyChanged
    	/// reference.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// The tracker is created lazily on first read; the setter moves the Deleted handler from
    	/// the old tracker to the new one, so only the current tracker can clear this unit's
    	/// collections.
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
    	/// On a move to Deleted, ClearNavigationProperties empties all four collections.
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
    	/// Set by OnDeserializingMethod and reset by OnDeserializedMethod; while true, every fixup
    	/// handler returns at once, so incoming items are not relinked or recorded.
    	/// </summary>
    	protected bool IsDeserializing { get; private set; }
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	/// <summary>
    	/// Deserialization ends with tracking enabled, after which collections can no longer be
    	/// replaced through the setters.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Each getter creates its collection if missing, so clearing works even on collections
    	/// never read before.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		InvoiceItens.Clear();
    		OrderItens.Clear();
    		Product.Clear();
    		ProposalItens.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Handles a change to InvoiceItens. NewItems and OldItems are checked separately because a
    	/// replace event carries both, and a pure add or removal leaves the other null.
    	/// </summary>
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
    				// Each added item is pointed at this unit; e.g. adding item x to
    				// u.InvoiceItens sets x.UnitMeasurement to u.
    				item.UnitMeasurement = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// With tracking on, an untracked item starts tracking before its addition
    					// is recorded under "InvoiceItens".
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
    				// A removed item is unset only if it still points here, so an item already
    				// moved to another unit keeps that unit; the removal is recorded either way.
    				if (ReferenceEquals(item.UnitMeasurement, this))
    				{
    					item.UnitMeasurement = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("InvoiceItens", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupInvoiceItens for OrderItens, recorded under "OrderItens".
    	/// </summary>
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
    				item.UnitMeasurement = this;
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
    				// Only an order item that still points at this unit is unset.
    				if (ReferenceEquals(item.UnitMeasurement, this))
    				{
    					item.UnitMeasurement = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("OrderItens", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupInvoiceItens for Product, recorded under "Product".
    	/// </summary>
    	private void FixupProduct(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Product item in e.NewItems)
    			{
    				item.UnitMeasurement = this;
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
    				// A product reassigned elsewhere before removal keeps its new unit.
    				if (ReferenceEquals(item.UnitMeasurement, this))
    				{
    					item.UnitMeasurement = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Product", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupInvoiceItens for ProposalItens, recorded under "ProposalItens".
    	/// </summary>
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
    				item.UnitMeasurement = this;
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
    				// Only a proposal item still pointing here loses its unit; the removal is
    				// recorded while tracking is on.
    				if (ReferenceEquals(item.UnitMeasurement, this))
    				{
    					item.UnitMeasurement = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ProposalItens", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
