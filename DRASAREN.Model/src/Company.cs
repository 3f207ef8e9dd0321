/*
 * Defines a company record that is serialized with DataContractSerializer and tracks its own edits
 * through an ObjectChangeTracker. Scalar setters skip equal values, raise PropertyChanged and move
 * the tracker's state to Modified unless it is Added or Deleted. Fifteen child collections are
 * created on first read, and each is wired to a Fixup handler. On an add, the handler points the
 * child's Company back at this object; on a removal, it unlinks the child. While tracking is on,
 * the handler also reports each add or removal to the tracker. During deserialization the fixups
 * are suppressed, and tracking is switched on once the graph is complete. When the tracker moves
 * to Deleted, every collection is cleared.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Account))]
    [KnownType(typeof(Bank))]
    [KnownType(typeof(Client))]
    [KnownType(typeof(ClientType))]
    [KnownType(typeof(CostCenter))]
    [KnownType(typeof(Debt))]
    [KnownType(typeof(Invoice))]
    [KnownType(typeof(Orders))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(ProductType))]
    [KnownType(typeof(Proposal))]
    [KnownType(typeof(SecurityGroup))]
    [KnownType(typeof(Seller))]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(SupplierType))]
    public partial class Company: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property. Once change tracking is on, it can be changed only while the tracker's
    	/// state is Added. Otherwise the setter throws instead of letting a tracked entity change
    	/// its identity.
    	/// </summary>
    	[DataMember]
    	public int ID_Company
    	{
    		get { return _iD_Company; }
    		set
    		{
    			// The equality test runs before the key guard, so assigning the current value
    			// never throws. For example, a tracked Unchanged company with ID 5 accepts 5
    			// silently, but throws on 6.
    			if (_iD_Company != value)
    			{
    				// Reading ChangeTracker here creates a tracker if none exists yet. An
    				// untracked object therefore always passes this check, whatever its state.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Company' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Company = value;
    				// Goes through OnPropertyChanged, so a key change on an Added entity leaves
    				// the state at Added rather than Modified.
    				OnPropertyChanged("ID_Company");
    			}
    		}
    	}
    	private int _iD_Company;
    	
    	[DataMember]
    	public string Name
    	{
    		get { return _name; }
    		set
    		{
    			// String != compares contents, not references. An equal string raises no event and
    			// leaves the state unchanged. Null to empty (or the reverse) counts as a change.
    			if (_name != value)
    			{
    				_name = value;
    				OnPropertyChanged("Name");
    			}
    		}
    	}
    	private string _name;
    	
    	[DataMember]
    	public string CNPJ
    	{
    		// CNPJ and the string properties below follow the same pattern as Name. Any text,
    		// including null, is accepted without format checks.
    		get { return _cNPJ; }
    		set
    		{
    			if (_cNPJ != value)
    			{
    				_cNPJ = value;
    				OnPropertyChanged("CNPJ");
    			}
    		}
    	}
    	private string _cNPJ;
    	
    	[DataMember]
    	public string Inscricao_Estadual
    	{
    		get { return _inscricao_Estadual; }
    		set
    		{
    			if (_inscricao_Estadual != value)
    			{
    				_inscricao_Estadual = value;
    				OnPropertyChanged("Inscricao_Estadual");
    			}
    		}
    	}
    	private string _inscricao_Estadual;
    	
    	[DataMember]
    	public string Inscricao_Municipal
    	{
    		get { return _inscricao_Municipal; }
    		set
    		{
    			if (_inscricao_Municipal != value)
    			{
    				_inscricao_Municipal = value;
    				OnPropertyChanged("Inscricao_Municipal");
    			}
    		}
    	}
    	private string _inscricao_Municipal;
    	
    	[DataMember]
    	public string CPF
    	{
    		get { return _cPF; }
    		set
    		{
    			if (_cPF != value)
    			{
    				_cPF = value;
    				OnPropertyChanged("CPF");
    			}
    		}
    	}
    	private string _cPF;
    	
    	[DataMember]
    	public string RG
    	{
    		get { return _rG; }
    		set
    		{
    			if (_rG != value)
    			{
    				_rG = value;
    				OnPropertyChanged("RG");
    			}
    		}
    	}
    	private string _rG;
    	
    	[DataMember]
    	public Nullable<int> address
    	{
    		// Nullable<int> uses lifted comparison. Null to null is skipped, but null to 0 or 0 to
    		// null counts as a change and marks the entity Modified.
    		get { return _address; }
    		set
    		{
    			if (_address != value)
    			{
    				_address = value;
    				OnPropertyChanged("address");
    			}
    		}
    	}
    	private Nullable<int> _address;
    	
    	[DataMember]
    	public Nullable<int> phone
    	{
    		// phone is a nullable integer and uses the same lifted comparison as address.
    		get { return _phone; }
    		set
    		{
    			if (_phone != value)
    			{
    				_phone = value;
    				OnPropertyChanged("phone");
    			}
    		}
    	}
    	private Nullable<int> _phone;
    	
    	[DataMember]
    	public Nullable<int> email
    	{
    		// email is also held as Nullable<int>, not as text, so it only takes integer values or
    		// null.
    		get { return _email; }
    		set
    		{
    			if (_email != value)
    			{
    				_email = value;
    				OnPropertyChanged("email");
    			}
    		}
    	}
    	private Nullable<int> _email;
    	
    	[DataMember]
    	public string Logo_Url
    	{
    		// Logo_Url is stored as plain text. Nothing here checks that it is a reachable or
    		// well-formed address.
    		get { return _logo_Url; }
    		set
    		{
    			if (_logo_Url != value)
    			{
    				_logo_Url = value;
    				OnPropertyChanged("Logo_Url");
    			}
    		}
    	}
    	private string _logo_Url;
    	
    	[DataMember]
    	public string Header_Url
    	{
    		// Header_Url follows the same unchecked text pattern as Logo_Url.
    		get { return _header_Url; }
    		set
    		{
    			if (_header_Url != value)
    			{
    				_header_Url = value;
    				OnPropertyChanged("Header_Url");
    			}
    		}
    	}
    	private string _header_Url;

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// Child collection that DataContractSerializer reads and writes. Adds and removals are
    	/// routed through FixupAccount, which keeps each Account's Company reference in step with
    	/// membership here.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Account> Account
    	{
    		get
    		{
    			// Lazy creation means the getter returns a non-null collection even when nothing
    			// was ever assigned, so callers can Add without a null check.
    			if (_account == null)
    			{
    				_account = new TrackableCollection<Account>();
    				// The handler is attached at creation, so even the first Add to a fresh
    				// collection runs the fixup.
    				_account.CollectionChanged += FixupAccount;
    			}
    			return _account;
    		}
    		set
    		{
    			// Compares references, so assigning the same instance again does nothing, even
    			// when tracking is on.
    			if (!ReferenceEquals(_account, value))
    			{
    				// Swapping a whole collection is allowed only while tracking is off. Otherwise
    				// items could change without passing through the per-item fixup and recording.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The old collection is detached first, so edits made to it later no longer
    				// reach this company.
    				if (_account != null)
    				{
    					_account.CollectionChanged -= FixupAccount;
    				}
    				_account = value;
    				// Null may be assigned. The next read of Account then builds a fresh empty
    				// collection. Items already in an assigned collection are not fixed up; only
    				// later adds and removals are.
    				if (_account != null)
    				{
    					_account.CollectionChanged += FixupAccount;
    				}
    				// Uses the navigation notifier, which raises PropertyChanged but leaves the
    				// tracker state as it was.
    				OnNavigationPropertyChanged("Account");
    			}
    		}
    	}
    	private TrackableCollection<Account> _account;
    	
    	/// <summary>
    	/// Bank works like Account. FixupBank is attached on creation and swapped on assignment,
    	/// and assignment throws while tracking is enabled.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Bank> Bank
    	{
    		get
    		{
    			if (_bank == null)
    			{
    				_bank = new TrackableCollection<Bank>();
    				_bank.CollectionChanged += FixupBank;
    			}
    			return _bank;
    		}
    		set
    		{
    			if (!ReferenceEquals(_bank, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_bank != null)
    				{
    					_bank.CollectionChanged -= FixupBank;
    				}
    				_bank = value;
    				if (_bank != null)
    				{
    					_bank.CollectionChanged += FixupBank;
    				}
    				OnNavigationPropertyChanged("Bank");
    			}
    		}
    	}
    	private TrackableCollection<Bank> _bank;
    	
    	/// <summary>
    	/// Client follows the same lazy-create and handler-swap pattern, with FixupClient as the
    	/// handler.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Client> Client
    	{
    		get
    		{
    			if (_client == null)
    			{
    				_client = new TrackableCollection<Client>();
    				_client.CollectionChanged += FixupClient;
    			}
    			return _client;
    		}
    		set
    		{
    			if (!ReferenceEquals(_client, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_client != null)
    				{
    					_client.CollectionChanged -= FixupClient;
    				}
    				_client = value;
    				if (_client != null)
    				{
    					_client.CollectionChanged += FixupClient;
    				}
    				OnNavigationPropertyChanged("Client");
    			}
    		}
    	}
    	private TrackableCollection<Client> _client;
    	
    	/// <summary>
    	/// ClientType uses FixupClientType. Replacing the collection while untracked re-points the
    	/// handler without touching the items it holds.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<ClientType> ClientType
    	{
    		get
    		{
    			if (_clientType == null)
    			{
    				_clientType = new TrackableCollection<ClientType>();
    				_clientType.CollectionChanged += FixupClientType;
    			}
    			return _clientType;
    		}
    		set
    		{
    			if (!ReferenceEquals(_clientType, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_clientType != null)
    				{
    					_clientType.CollectionChanged -= FixupClientType;
    				}
    				_clientType = value;
    				if (_clientType != null)
    				{
    					_clientType.CollectionChanged += FixupClientType;
    				}
    				OnNavigationPropertyChanged("ClientType");
    			}
    		}
    	}
    	private TrackableCollection<ClientType> _clientType;
    	
    	/// <summary>
    	/// CostCenter uses FixupCostCenter. As with the others, the getter creates and wires a
    	/// collection on first access.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<CostCenter> CostCenter
    	{
    		get
    		{
    			if (_costCenter == null)
    			{
    				_costCenter = new TrackableCollection<CostCenter>();
    				_costCenter.CollectionChanged += FixupCostCenter;
    			}
    			return _costCenter;
    		}
    		set
    		{
    			if (!ReferenceEquals(_costCenter, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_costCenter != null)
    				{
    					_costCenter.CollectionChanged -= FixupCostCenter;
    				}
    				_costCenter = value;
    				if (_costCenter != null)
    				{
    					_costCenter.CollectionChanged += FixupCostCenter;
    				}
    				OnNavigationPropertyChanged("CostCenter");
    			}
    		}
    	}
    	private TrackableCollection<CostCenter> _costCenter;
    	
    	/// <summary>
    	/// Debt uses FixupDebt. Assigning a collection while ChangeTrackingEnabled is true throws
    	/// InvalidOperationException.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Debt> Debt
    	{
    		get
    		{
    			if (_debt == null)
    			{
    				_debt = new TrackableCollection<Debt>();
    				_debt.CollectionChanged += FixupDebt;
    			}
    			return _debt;
    		}
    		set
    		{
    			if (!ReferenceEquals(_debt, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_debt != null)
    				{
    					_debt.CollectionChanged -= FixupDebt;
    				}
    				_debt = value;
    				if (_debt != null)
    				{
    					_debt.CollectionChanged += FixupDebt;
    				}
    				OnNavigationPropertyChanged("Debt");
    			}
    		}
    	}
    	private TrackableCollection<Debt> _debt;
    	
    	/// <summary>
    	/// Invoice uses FixupInvoice for back-reference and tracking bookkeeping.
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
    	/// Orders uses FixupOrders. The property name doubles as the key passed to the tracker, so
    	/// renaming it would need the string in FixupOrders changed too.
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
    	/// Product uses FixupProduct under the same rules.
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
    	/// ProductType uses FixupProductType under the same rules.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<ProductType> ProductType
    	{
    		get
    		{
    			if (_productType == null)
    			{
    				_productType = new TrackableCollection<ProductType>();
    				_productType.CollectionChanged += FixupProductType;
    			}
    			return _productType;
    		}
    		set
    		{
    			if (!ReferenceEquals(_productType, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_productType != null)
    				{
    					_productType.CollectionChanged -= FixupProductType;
    				}
    				_productType = value;
    				if (_productType != null)
    				{
    					_productType.CollectionChanged += FixupProductType;
    				}
    				OnNavigationPropertyChanged("ProductType");
    			}
    		}
    	}
    	private TrackableCollection<ProductType> _productType;
    	
    	/// <summary>
    	/// Proposal uses FixupProposal under the same rules.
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
    	
    	/// <summary>
    	/// SecurityGroup uses FixupSecurityGroup under the same rules.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<SecurityGroup> SecurityGroup
    	{
    		get
    		{
    			if (_securityGroup == null)
    			{
    				_securityGroup = new TrackableCollection<SecurityGroup>();
    				_securityGroup.CollectionChanged += FixupSecurityGroup;
    			}
    			return _securityGroup;
    		}
    		set
    		{
    			if (!ReferenceEquals(_securityGroup, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_securityGroup != null)
    				{
    					_securityGroup.CollectionChanged -= FixupSecurityGroup;
    				}
    				_securityGroup = value;
    				if (_securityGroup != null)
    				{
    					_securityGroup.CollectionChanged += FixupSecurityGroup;
    				}
    				OnNavigationPropertyChanged("SecurityGroup");
    			}
    		}
    	}
    	private TrackableCollection<SecurityGroup> _securityGroup;
    	
    	/// <summary>
    	/// Seller uses FixupSeller under the same rules.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Seller> Seller
    	{
    		get
    		{
    			if (_seller == null)
    			{
    				_seller = new TrackableCollection<Seller>();
    				_seller.CollectionChanged += FixupSeller;
    			}
    			return _seller;
    		}
    		set
    		{
    			if (!ReferenceEquals(_seller, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_seller != null)
    				{
    					_seller.CollectionChanged -= FixupSeller;
    				}
    				_seller = value;
    				if (_seller != null)
    				{
    					_seller.CollectionChanged += FixupSeller;
    				}
    				OnNavigationPropertyChanged("Seller");
    			}
    		}
    	}
    	private TrackableCollection<Seller> _seller;
    	
    	/// <summary>
    	/// Supplier uses FixupSupplier under the same rules.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Supplier> Supplier
    	{
    		get
    		{
    			if (_supplier == null)
    			{
    				_supplier = new TrackableCollection<Supplier>();
    				_supplier.CollectionChanged += FixupSupplier;
    			}
    			return _supplier;
    		}
    		set
    		{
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
    	
    	/// <summary>
    	/// SupplierType uses FixupSupplierType. It is the last of the fifteen collections that
    	/// ClearNavigationProperties empties.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<SupplierType> SupplierType
    	{
    		get
    		{
    			if (_supplierType == null)
    			{
    				_supplierType = new TrackableCollection<SupplierType>();
    				_supplierType.CollectionChanged += FixupSupplierType;
    			}
    			return _supplierType;
    		}
    		set
    		{
    			if (!ReferenceEquals(_supplierType, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_supplierType != null)
    				{
    					_supplierType.CollectionChanged -= FixupSupplierType;
    				}
    				_supplierType = value;
    				if (_supplierType != null)
    				{
    					_supplierType.CollectionChanged += FixupSupplierType;
    				}
    				OnNavigationPropertyChanged("SupplierType");
    			}
    		}
    	}
    	private TrackableCollection<SupplierType> _supplierType;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Called by every scalar setter. It updates the tracker state first, then notifies
    	/// listeners, so a handler reading ChangeTracker.State sees the new state.
    	/// </summary>
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Unchanged or Modified becomes Modified. Added stays Added so the entity is still
    		// inserted, and Deleted stays Deleted so an edit does not undo the delete. This runs
    		// whether or not ChangeTrackingEnabled is set.
    		if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    		{
    			ChangeTracker.State = ObjectState.Modified;
    		}
    		// Raising is skipped when nobody has subscribed.
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// Collection reassignment only notifies. Membership changes are recorded item by item in
    	/// the Fixup handlers instead.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// Implemented explicitly, so subscribers must attach through an INotifyPropertyChanged
    	/// reference rather than through Company directly.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	/// <summary>
    	/// Private backing delegate, shared by both notifier methods.
    	/// </summary>
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// Serialized with the entity, so its state and recorded changes travel with it. Reading it
    	/// when unset creates a fresh tracker.
    	/// </summary>
    	[DataMember]
    	public ObjectChangeTracker ChangeTracker
    	{
    		get
    		{
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				// The subscription lets a move to Deleted clear the child collections.
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		// No equality test here. Reassigning the same tracker unsubscribes and resubscribes,
    		// which leaves exactly one handler attached. Assigning null makes the next read build
    		// a new tracker.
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
    	/// Reacts to a state change before it is applied. Only a move to Deleted clears the
    	/// collections; every other state is ignored.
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
    	/// True only between the serializer's OnDeserializing and OnDeserialized callbacks. The
    	/// Fixup handlers check it to skip their work while the graph is being rebuilt.
    	/// </summary>
    	protected bool IsDeserializing { get; private set; }
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		// Set before any member is read, so collections filled by the serializer do not
    		// rewrite children's Company or record spurious additions.
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		// Cleared before tracking is enabled, so later edits go through the normal fixup path.
    		IsDeserializing = false;
    		// Every deserialized company comes back with tracking enabled. If no tracker was in
    		// the stream, the getter creates one first.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Empties all fifteen collections through their getters. Any collection not yet created is
    	/// created empty and then cleared. Virtual so a subclass can add more cleanup.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		Account.Clear();
    		Bank.Clear();
    		Client.Clear();
    		ClientType.Clear();
    		CostCenter.Clear();
    		Debt.Clear();
    		Invoice.Clear();
    		Orders.Clear();
    		Product.Clear();
    		ProductType.Clear();
    		Proposal.Clear();
    		SecurityGroup.Clear();
    		Seller.Clear();
    		Supplier.Clear();
    		SupplierType.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Runs on every CollectionChanged of Account. It first handles added items, then removed
    	/// ones, so a Replace, which carries both, links the new item before unlinking the old.
    	/// </summary>
    	private void FixupAccount(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		// During deserialization the serializer restores Company links and the tracker itself,
    		// so fixing up here would duplicate that work.
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			// NewItems is null on a removal, so this block runs only for adds and replaces.
    			foreach (Account item in e.NewItems)
    			{
    				// Sets the back-reference unconditionally. An Account moved here from another
    				// company now points at this one.
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// A child joining a tracked parent is made tracked as well, so its own
    					// later edits are recorded.
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					// The string must match the property name, since the tracker records the
    					// change under this key.
    					ChangeTracker.RecordAdditionToCollectionProperties("Account", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Account item in e.OldItems)
    			{
    				// The reference check matters when an item has moved. Say an Account is added
    				// to company B (its Company becomes B) and then removed from company A. Its
    				// Company is B, not A, so it is left alone rather than nulled.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// The removal is recorded even when the back-reference was left untouched.
    					ChangeTracker.RecordRemovalFromCollectionProperties("Account", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Bank counterpart of FixupAccount. It adds before it removes, and records under the key
    	/// "Bank" only while this company's tracking is on.
    	/// </summary>
    	private void FixupBank(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Bank item in e.NewItems)
    			{
    				// Added banks are re-parented to this company even if they pointed elsewhere.
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Bank", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Bank item in e.OldItems)
    			{
    				// Only unlinks a Bank still pointing here.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Bank", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Client counterpart. Untracked children added to a tracked company start tracking before
    	/// the addition is recorded.
    	/// </summary>
    	private void FixupClient(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Client item in e.NewItems)
    			{
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Client", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Client item in e.OldItems)
    			{
    				// A Client already taken by another company keeps that link.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Client", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// ClientType counterpart, recording under "ClientType".
    	/// </summary>
    	private void FixupClientType(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ClientType item in e.NewItems)
    			{
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ClientType", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ClientType item in e.OldItems)
    			{
    				// Only a ClientType still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ClientType", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// CostCenter counterpart. Nothing is recorded while this company's tracking is off, though
    	/// back-references are still fixed.
    	/// </summary>
    	private void FixupCostCenter(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (CostCenter item in e.NewItems)
    			{
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("CostCenter", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (CostCenter item in e.OldItems)
    			{
    				// Only a CostCenter still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("CostCenter", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Debt counterpart. With tracking off, adding a Debt only sets its Company; the Debt is
    	/// not started tracking.
    	/// </summary>
    	private void FixupDebt(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Debt item in e.NewItems)
    			{
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Debt", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Debt item in e.OldItems)
    			{
    				// Only a Debt still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Debt", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Invoice counterpart, recording under "Invoice".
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
    				item.Company = this;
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
    				// An Invoice moved to another company first keeps its new link.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Invoice", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Orders counterpart. The key "Orders" matches the plural property name.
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
    				item.Company = this;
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
    				// Only an Orders item still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Orders", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Product counterpart, recording under "Product".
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
    				item.Company = this;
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
    				// Only a Product still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Product", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// ProductType counterpart, recording under "ProductType".
    	/// </summary>
    	private void FixupProductType(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ProductType item in e.NewItems)
    			{
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ProductType", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ProductType item in e.OldItems)
    			{
    				// Only a ProductType still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ProductType", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Proposal counterpart, recording under "Proposal".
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
    				item.Company = this;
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
    				// Only a Proposal still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Proposal", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// SecurityGroup counterpart, recording under "SecurityGroup".
    	/// </summary>
    	private void FixupSecurityGroup(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (SecurityGroup item in e.NewItems)
    			{
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("SecurityGroup", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (SecurityGroup item in e.OldItems)
    			{
    				// Only a SecurityGroup still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("SecurityGroup", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Seller counterpart, recording under "Seller".
    	/// </summary>
    	private void FixupSeller(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Seller item in e.NewItems)
    			{
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Seller", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Seller item in e.OldItems)
    			{
    				// Only a Seller still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Seller", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Supplier counterpart, recording under "Supplier".
    	/// </summary>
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
    				item.Company = this;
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
    				// Only a Supplier still pointing here is unlinked.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Supplier", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// SupplierType counterpart and the last handler, recording under "SupplierType" with the
    	/// same add-then-remove order.
    	/// </summary>
    	private void FixupSupplierType(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (SupplierType item in e.NewItems)
    			{
    				// Sets the back-reference before any tracking step, so it is in place even
    				// when tracking is off.
    				item.Company = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("SupplierType", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (SupplierType item in e.OldItems)
    			{
    				// Only a SupplierType still pointing here is unlinked, so one moved to another
    				// company keeps that company.
    				if (ReferenceEquals(item.Company, this))
    				{
    					item.Company = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// Recorded only while tracking is enabled. Removals made with tracking off
    					// leave no entry.
    					ChangeTracker.RecordRemovalFromCollectionProperties("SupplierType", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
