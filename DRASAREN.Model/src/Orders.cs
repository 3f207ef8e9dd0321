/*
 * Holds an order as a self-tracking entity: scalar values, the keys and references of its company,
 * proposal, client and seller, and collections of its invoices, items and payments. Reference
 * setters run a fixup that keeps the other side's Orders collection and the matching key in step,
 * and records the previous reference. Collection changes run a fixup that points each added child
 * at this order, unlinks removed children and records both in the ChangeTracker. Key setters drop
 * a reference that no longer matches, scalar changes mark the order Modified, and a change to
 * Deleted empties every link. Fixups are skipped while deserializing, and tracking starts once the
 * object is filled.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference keeps shared instances and the cycles between an order and its children intact
    /// in a serialized graph, and the known types let the serializer build each related entity.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Client))]
    [KnownType(typeof(Company))]
    [KnownType(typeof(Invoice))]
    [KnownType(typeof(OrderItens))]
    [KnownType(typeof(OrderPayments))]
    [KnownType(typeof(Proposal))]
    [KnownType(typeof(Seller))]
    public class Orders: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_Orders
    	{
    		get { return _iD_Orders; }
    		set
    		{
    			if (_iD_Orders != value)
    			{
    				// The key is fixed once the order is tracked, unless it is Added. Children
    				// read ID_Orders into their Id_Order when they are linked to this order.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Orders' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Orders = value;
    				OnPropertyChanged("ID_Orders");
    			}
    		}
    	}
    	private int _iD_Orders;
    	
    	[DataMember]
    	public int Id_Company
    	{
    		get { return _id_Company; }
    		set
    		{
    			if (_id_Company != value)
    			{
    				// Id_Company is an int. Its first value since AcceptChanges is recorded, and a
    				// value that differs from the loaded company's key drops Company. FixupCompany
    				// then leaves the key alone, so the value given here is the one stored.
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
    	private int _id_Company;
    	
    	[DataMember]
    	public Nullable<int> Id_Proposal
    	{
    		get { return _id_Proposal; }
    		set
    		{
    			if (_id_Proposal != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Proposal", _id_Proposal);
    				if (!IsDeserializing)
    				{
    				    // A null value differs from every int key, so setting Id_Proposal to null
    				    // drops Proposal. E.g. Proposal has ID 3 and the key is set to 4: Proposal
    				    // becomes null, the fixup sets Id_Proposal to null, and this setter then
    				    // stores 4.
    				    if (Proposal != null && Proposal.ID_Proposal != value)
    				    {
    				        Proposal = null;
    				    }
    				}
    				_id_Proposal = value;
    				OnPropertyChanged("Id_Proposal");
    			}
    		}
    	}
    	private Nullable<int> _id_Proposal;
    	
    	[DataMember]
    	public Nullable<int> Id_Client
    	{
    		get { return _id_Client; }
    		set
    		{
    			if (_id_Client != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Client", _id_Client);
    				if (!IsDeserializing)
    				{
    				    if (Client != null && Client.ID_Client != value)
    				    {
    				        Client = null;
    				    }
    				}
    				_id_Client = value;
    				OnPropertyChanged("Id_Client");
    			}
    		}
    	}
    	private Nullable<int> _id_Client;
    	
    	[DataMember]
    	public Nullable<int> Id_Seller
    	{
    		get { return _id_Seller; }
    		set
    		{
    			if (_id_Seller != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Seller", _id_Seller);
    				if (!IsDeserializing)
    				{
    				    if (Seller != null && Seller.ID_Seller != value)
    				    {
    				        Seller = null;
    				    }
    				}
    				_id_Seller = value;
    				OnPropertyChanged("Id_Seller");
    			}
    		}
    	}
    	private Nullable<int> _id_Seller;
    	
    	[DataMember]
    	public System.DateTime OrderDate
    	{
    		get { return _orderDate; }
    		set
    		{
    			// DateTime comparison uses ticks only, so a value that differs only in Kind counts
    			// as unchanged.
    			if (_orderDate != value)
    			{
    				_orderDate = value;
    				OnPropertyChanged("OrderDate");
    			}
    		}
    	}
    	private System.DateTime _orderDate;
    	
    	[DataMember]
    	public byte[] OrderFile
    	{
    		get { return _orderFile; }
    		set
    		{
    			// Arrays compare by reference. A new array with the same bytes counts as a change,
    			// while editing the current array in place raises nothing and leaves State as it
    			// is.
    			if (_orderFile != value)
    			{
    				_orderFile = value;
    				OnPropertyChanged("OrderFile");
    			}
    		}
    	}
    	private byte[] _orderFile;
    	
    	[DataMember]
    	public int OrderStatus
    	{
    		get { return _orderStatus; }
    		set
    		{
    			if (_orderStatus != value)
    			{
    				_orderStatus = value;
    				OnPropertyChanged("OrderStatus");
    			}
    		}
    	}
    	private int _orderStatus;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Client Client
    	{
    		get { return _client; }
    		set
    		{
    			// previousValue lets FixupClient take this order out of the old client's Orders.
    			if (!ReferenceEquals(_client, value))
    			{
    				var previousValue = _client;
    				_client = value;
    				FixupClient(previousValue);
    				OnNavigationPropertyChanged("Client");
    			}
    		}
    	}
    	private Client _client;
    	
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
    	
    	[DataMember]
    	public TrackableCollection<Invoice> Invoice
    	{
    		get
    		{
    			// The collection is created on first read with its fixup attached, so adding to a
    			// fresh order's collection already links the child back.
    			if (_invoice == null)
    			{
    				_invoice = new TrackableCollection<Invoice>();
    				_invoice.CollectionChanged += FixupInvoice;
    			}
    			return _invoice;
    		}
    		set
    		{
    			if (!ReferenceEquals(_invoice, value))
    			{
    				// The collection can be replaced only while tracking is off, as it is on a
    				// deserialized tracker before OnDeserialized runs. With tracking on this
    				// throws, so items have to be added or removed one by one, which records each
    				// change.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler moves with the collection, so only the current collection drives
    				// fixups.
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
    	
    	[DataMember]
    	public TrackableCollection<OrderPayments> OrderPayments
    	{
    		get
    		{
    			if (_orderPayments == null)
    			{
    				_orderPayments = new TrackableCollection<OrderPayments>();
    				_orderPayments.CollectionChanged += FixupOrderPayments;
    			}
    			return _orderPayments;
    		}
    		set
    		{
    			if (!ReferenceEquals(_orderPayments, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_orderPayments != null)
    				{
    					_orderPayments.CollectionChanged -= FixupOrderPayments;
    				}
    				_orderPayments = value;
    				if (_orderPayments != null)
    				{
    					_orderPayments.CollectionChanged += FixupOrderPayments;
    				}
    				OnNavigationPropertyChanged("OrderPayments");
    			}
    		}
    	}
    	private TrackableCollection<OrderPayments> _orderPayments;
    	
    	[DataMember]
    	public Proposal Proposal
    	{
    		get { return _proposal; }
    		set
    		{
    			if (!ReferenceEquals(_proposal, value))
    			{
    				var previousValue = _proposal;
    				_proposal = value;
    				FixupProposal(previousValue);
    				OnNavigationPropertyChanged("Proposal");
    			}
    		}
    	}
    	private Proposal _proposal;
    	
    	[DataMember]
    	public Seller Seller
    	{
    		get { return _seller; }
    		set
    		{
    			if (!ReferenceEquals(_seller, value))
    			{
    				var previousValue = _seller;
    				_seller = value;
    				FixupSeller(previousValue);
    				OnNavigationPropertyChanged("Seller");
    			}
    		}
    	}
    	private Seller _seller;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Only scalar and key changes come here. Adding to or removing from Invoice, OrderItens or
    	/// OrderPayments is recorded in the collection lists and doesn't mark the order Modified.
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
    	
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		// This is raised before the tracker stores Deleted. Clearing runs every fixup,
    		// detaching this order from its parents and its children from it.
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
    		// ChangeTrackingEnabled is not serialized, so tracking is turned on here, after the
    		// whole order is filled.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// Each TrackableCollection.Clear removes the children one at a time, so the collection
    		// fixups unlink each child and record each removal. Company = null leaves the int
    		// Id_Company, while clearing Client, Proposal and Seller also sets their keys to null.
    		Client = null;
    		Company = null;
    		Invoice.Clear();
    		OrderItens.Clear();
    		OrderPayments.Clear();
    		Proposal = null;
    		Seller = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// The Client setter passes no skipKeys, so removing the client also sets Id_Client to
    	/// null.
    	/// </summary>
    	private void FixupClient(Client previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The old client's Orders stops listing this order.
    		if (previousValue != null && previousValue.Orders.Contains(this))
    		{
    			previousValue.Orders.Remove(this);
    		}
    	
    		if (Client != null)
    		{
    			if (!Client.Orders.Contains(this))
    			{
    				Client.Orders.Add(this);
    			}
    			// This goes through the Id_Client setter. Client already matches the new key
    			// there, so the setter keeps the reference; when the key differs it records the
    			// old key and marks the order Modified.
    			Id_Client = Client.ID_Client;
    		}
    		else if (!skipKeys)
    		{
    			Id_Client = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// The recorded original is compared by reference: returning to it removes the
    			// record, so client A → B → A leaves none.
    			if (ChangeTracker.OriginalValues.ContainsKey("Client")
    				&& ChangeTracker.OriginalValues["Client"] == Client)
    			{
    				ChangeTracker.OriginalValues.Remove("Client");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Client", previousValue);
    			}
    			if (Client != null && !Client.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Client.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupCompany(Company previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Orders.Contains(this))
    		{
    			previousValue.Orders.Remove(this);
    		}
    	
    		if (Company != null)
    		{
    			if (!Company.Orders.Contains(this))
    			{
    				Company.Orders.Add(this);
    			}
    			// A cleared Company leaves Id_Company as it is, because the key is an int.
    			Id_Company = Company.ID_Company;
    		}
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
    	
    	private void FixupInvoice(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			// Each added invoice is pointed at this order. If tracking is on, the invoice
    			// starts tracking too and the addition is recorded, which cancels an earlier
    			// recorded removal of the same invoice.
    			foreach (Invoice item in e.NewItems)
    			{
    				item.Orders = this;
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
    				// Only a child that still points here is unlinked; a child moved to another
    				// order already points there and is left as it is.
    				if (ReferenceEquals(item.Orders, this))
    				{
    					item.Orders = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Invoice", item);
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
    				// Setting item.Orders runs the item's FixupOrders: the item leaves its old
    				// order's OrderItens, finds itself already in this collection and copies
    				// ID_Orders into Id_Order. E.g. adding an item of order 5 here takes it out of
    				// order 5's list, which records a removal there when that order is tracked,
    				// and records an addition here.
    				item.Orders = this;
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
    				// Unlinking runs the item's FixupOrders, which sets its Id_Order to null.
    				// Removing and then re-adding the same item leaves no record in either list.
    				if (ReferenceEquals(item.Orders, this))
    				{
    					item.Orders = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("OrderItens", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupOrderPayments(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (OrderPayments item in e.NewItems)
    			{
    				item.Orders = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("OrderPayments", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (OrderPayments item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Orders, this))
    				{
    					item.Orders = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("OrderPayments", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupProposal(Proposal previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Orders.Contains(this))
    		{
    			previousValue.Orders.Remove(this);
    		}
    	
    		if (Proposal != null)
    		{
    			if (!Proposal.Orders.Contains(this))
    			{
    				Proposal.Orders.Add(this);
    			}
    			// Id_Proposal is nullable. Clearing Proposal sets it to null unless skipKeys is
    			// true.
    			Id_Proposal = Proposal.ID_Proposal;
    		}
    		else if (!skipKeys)
    		{
    			Id_Proposal = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Proposal")
    				&& ChangeTracker.OriginalValues["Proposal"] == Proposal)
    			{
    				ChangeTracker.OriginalValues.Remove("Proposal");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Proposal", previousValue);
    			}
    			if (Proposal != null && !Proposal.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Proposal.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupSeller(Seller previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Orders.Contains(this))
    		{
    			previousValue.Orders.Remove(this);
    		}
    	
    		if (Seller != null)
    		{
    			if (!Seller.Orders.Contains(this))
    			{
    				Seller.Orders.Add(this);
    			}
    			Id_Seller = Seller.ID_Seller;
    		}
    		else if (!skipKeys)
    		{
    			Id_Seller = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Seller")
    				&& ChangeTracker.OriginalValues["Seller"] == Seller)
    			{
    				ChangeTracker.OriginalValues.Remove("Seller");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Seller", previousValue);
    			}
    			// A seller first reached through this order starts tracking here, so its later
    			// changes are recorded.
    			if (Seller != null && !Seller.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Seller.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
