/*
 * Represents a seller belonging to a company, as a serializable self-tracking entity that also
 * owns collections of invoices, orders and proposals. Setting Company runs a fixup that moves this
 * seller between companies' Seller collections and copies the company key into Id_Company. Setting
 * Id_Company to another value drops a loaded company that no longer matches. Each owned collection
 * is created on first read with a handler that points added items' Seller here, clears it on
 * removed items still pointing here, and records both when tracking is on. Relationship work is
 * skipped during deserialization, and tracking starts when it completes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Company))]
    [KnownType(typeof(Invoice))]
    [KnownType(typeof(Orders))]
    [KnownType(typeof(Proposal))]
    public class Seller: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property. With tracking on, only an Added seller may take a new value; otherwise the
    	/// setter throws.
    	/// </summary>
    	[DataMember]
    	public int ID_Seller
    	{
    		get { return _iD_Seller; }
    		set
    		{
    			if (_iD_Seller != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Seller' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Seller = value;
    				OnPropertyChanged("ID_Seller");
    			}
    		}
    	}
    	private int _iD_Seller;
    	
    	/// <summary>
    	/// Foreign key to the company. The original value is recorded, then a loaded Company whose
    	/// ID differs is set to null before the key is stored. For example, Company.ID_Company 2
    	/// and a new value 9 detach the company, removing this seller from its Seller collection.
    	/// </summary>
    	[DataMember]
    	public int Id_Company
    	{
    		get { return _id_Company; }
    		set
    		{
    			if (_id_Company != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
    				// Skipped during deserialization so the reference and key arrive untouched.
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
    	private int _id_Company;
    	
    	/// <summary>
    	/// Value comparison on strings: re-assigning the same text neither notifies nor marks the
    	/// seller Modified.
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
    	/// Identity comparison, then fixup of the company side, then notification that leaves the
    	/// tracking state alone.
    	/// </summary>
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
    				FixupCompany(previousValue);
    				OnNavigationPropertyChanged("Company");
    			}
    		}
    	}
    	private Company _company;
    	
    	/// <summary>
    	/// Created on any read that finds null, with FixupInvoice attached, so the getter never
    	/// returns null.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Invoice> Invoice
    	{
    		get
    		{
    			if (_invoice == null)
    			{
    				_invoice = new TrackableCollection<Invoice>();
    				_invoice.CollectionChanged += FixupInvoice;
    			}
    			return _invoice;
    		}
    		// Replacing the collection is refused while tracking is on. Otherwise FixupInvoice
    		// moves from the old instance to the new one.
    		set
    		{
    			if (!ReferenceEquals(_invoice, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_invoice != null)
    				{
    					_invoice.CollectionChanged -= FixupInvoice;
    				}
    				_invoice = value;
    				if (_invoice != null)
    				{
    					_invoice.CollectionChanged += FixupInvoice;
    				}
    				OnNavigationPropertyChanged("Invoice");
    			}
    		}
    	}
    	private TrackableCollection<Invoice> _invoice;
    	
    	/// <summary>
    	/// Same lazy creation and guarded replacement as Invoice, wired to FixupOrders.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Orders> Orders
    	{
    		get
    		{
    			if (_orders == null)
    			{
    				_orders = new TrackableCollection<Orders>();
    				_orders.CollectionChanged += FixupOrders;
    			}
    			return _orders;
    		}
    		set
    		{
    			if (!ReferenceEquals(_orders, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_orders != null)
    				{
    					_orders.CollectionChanged -= FixupOrders;
    				}
    				_orders = value;
    				if (_orders != null)
    				{
    					_orders.CollectionChanged += FixupOrders;
    				}
    				OnNavigationPropertyChanged("Orders");
    			}
    		}
    	}
    	private TrackableCollection<Orders> _orders;
    	
    	/// <summary>
    	/// Same lazy creation and guarded replacement as Invoice, wired to FixupProposal.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Proposal> Proposal
    	{
    		get
    		{
    			if (_proposal == null)
    			{
    				_proposal = new TrackableCollection<Proposal>();
    				_proposal.CollectionChanged += FixupProposal;
    			}
    			return _proposal;
    		}
    		set
    		{
    			if (!ReferenceEquals(_proposal, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_proposal != null)
    				{
    					_proposal.CollectionChanged -= FixupProposal;
    				}
    				_proposal = value;
    				if (_proposal != null)
    				{
    					_proposal.CollectionChanged += FixupProposal;
    				}
    				OnNavigationPropertyChanged("Proposal");
    			}
    		}
    	}
    	private TrackableCollection<Proposal> _proposal;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Scalar changes turn Unchanged into Modified; Added and Deleted stay as they are before
    	/// listeners are told.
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
    	/// Used by navigation setters, so linking or unlinking alone does not change the seller's
    	/// state.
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
    	
    	/// <summary>
    	/// Serialized with the seller and created on demand. The Deleted-state handler follows
    	/// whichever tracker is current.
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
    	/// On deletion the seller drops its company and empties all three owned collections.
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
    	
    	/// <summary>
    	/// While this flag is set, every fixup returns at once, so members filled by the serializer
    	/// are not re-linked.
    	/// </summary>
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	/// <summary>
    	/// Turning tracking on after deserialization makes later edits recorded against the
    	/// received state.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Nulling Company runs its fixup, removing this seller from that company's Seller
    	/// collection. The owned collections are emptied in place, so their handlers stay attached.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		Company = null;
    		Invoice.Clear();
    		Orders.Clear();
    		Proposal.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Removes this seller from the previous company's Seller collection, adds it to the new
    	/// company's if absent, and copies ID_Company. A null company leaves Id_Company as it was,
    	/// since the key is not nullable.
    	/// </summary>
    	private void FixupCompany(Company previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Seller.Contains(this))
    		{
    			previousValue.Seller.Remove(this);
    		}
    	
    		if (Company != null)
    		{
    			if (!Company.Seller.Contains(this))
    			{
    				Company.Seller.Add(this);
    			}
    			Id_Company = Company.ID_Company;
    		}
    		// Reference comparison of original values: changing A to B records A, and changing
    		// back to A removes the entry, so a reverted link counts as no change. The new company
    		// is also put under tracking.
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Company")
    				&& ChangeTracker.OriginalValues["Company"] == Company)
    			{
    				ChangeTracker.OriginalValues.Remove("Company");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Company", previousValue);
    			}
    			if (Company != null && !Company.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Company.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Added invoices get Seller set to this. When this seller tracks, they start tracking too
    	/// and are recorded as additions.
    	/// </summary>
    	private void FixupInvoice(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Invoice item in e.NewItems)
    			{
    				item.Seller = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Invoice", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Invoice item in e.OldItems)
    			{
    				// Only an invoice still pointing here is cleared, so one already moved to
    				// another seller keeps its new owner. The removal is recorded regardless while
    				// tracking is on.
    				if (ReferenceEquals(item.Seller, this))
    				{
    					item.Seller = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Invoice", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupInvoice, applied to Orders items and recorded under "Orders".
    	/// </summary>
    	private void FixupOrders(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Orders item in e.NewItems)
    			{
    				item.Seller = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Orders", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Orders item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Seller, this))
    				{
    					item.Seller = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Orders", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupInvoice, applied to Proposal items and recorded under "Proposal".
    	/// </summary>
    	private void FixupProposal(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Proposal item in e.NewItems)
    			{
    				item.Seller = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Proposal", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Proposal item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Seller, this))
    				{
    					item.Seller = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Proposal", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
