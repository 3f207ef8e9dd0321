/*
 * Represents one bank transaction as a serializable entity that tracks its own changes. It has a
 * key ID_BankTransaction, scalar data such as type, date, document, description and value, and
 * foreign keys paired with references to Account, BankAccount, Client, CostCenter and Supplier. It
 * also owns five collections, of DebtParcels, DebtPayment, Receivable, ReceivableParcels and
 * ReceivablePayment items, that point back to it. Each reference setter runs a Fixup method that
 * keeps the other side's BankTransaction collection and the matching key in step and records the
 * old reference. Each collection's CollectionChanged handler sets or clears the items'
 * BankTransaction and logs additions and removals. Key setters in turn drop a reference whose ID
 * no longer matches, and all of this is skipped while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Account))]
    [KnownType(typeof(BankAccount))]
    [KnownType(typeof(Client))]
    [KnownType(typeof(CostCenter))]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(DebtParcels))]
    [KnownType(typeof(DebtPayment))]
    [KnownType(typeof(Receivable))]
    [KnownType(typeof(ReceivableParcels))]
    [KnownType(typeof(ReceivablePayment))]
    public partial class BankTransaction: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_BankTransaction
    	{
    		get { return _iD_BankTransaction; }
    		set
    		{
    			if (_iD_BankTransaction != value)
    			{
    				// The primary key is frozen under tracking except in the Added state. Unlike
    				// the foreign keys below, its setter makes no RecordOriginalValue call.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_BankTransaction' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_BankTransaction = value;
    				OnPropertyChanged("ID_BankTransaction");
    			}
    		}
    	}
    	private int _iD_BankTransaction;
    	
    	[DataMember]
    	public int Id_BankAccount
    	{
    		get { return _id_BankAccount; }
    		set
    		{
    			if (_id_BankAccount != value)
    			{
    				// The old key goes to RecordOriginalValue before anything changes, so the
    				// tracker sees the value from before this edit.
    				ChangeTracker.RecordOriginalValue("Id_BankAccount", _id_BankAccount);
    				if (!IsDeserializing)
    				{
    				    // A loaded BankAccount with a different ID is detached first.
    				    // FixupBankAccount then removes this transaction from that account's
    				    // collection but leaves Id_BankAccount alone, and the new key is stored
    				    // next. Setting the key to the ID the BankAccount already has keeps the
    				    // reference.
    				    if (BankAccount != null && BankAccount.ID_BankAccount != value)
    				    {
    				        BankAccount = null;
    				    }
    				}
    				_id_BankAccount = value;
    				OnPropertyChanged("Id_BankAccount");
    			}
    		}
    	}
    	private int _id_BankAccount;
    	
    	/// <summary>
    	/// Plain int with no range check here. Any value is accepted, and only a real change marks
    	/// the object Modified.
    	/// </summary>
    	[DataMember]
    	public int BankTransactionType
    	{
    		get { return _bankTransactionType; }
    		set
    		{
    			if (_bankTransactionType != value)
    			{
    				_bankTransactionType = value;
    				OnPropertyChanged("BankTransactionType");
    			}
    		}
    	}
    	private int _bankTransactionType;
    	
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
    	public string Document
    	{
    		get { return _document; }
    		set
    		{
    			// Strings compare by value, so assigning an equal string raises nothing, while
    			// null and the empty string count as different.
    			if (_document != value)
    			{
    				_document = value;
    				OnPropertyChanged("Document");
    			}
    		}
    	}
    	private string _document;
    	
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
    	public Nullable<int> Id_CostCenter
    	{
    		get { return _id_CostCenter; }
    		set
    		{
    			if (_id_CostCenter != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_CostCenter", _id_CostCenter);
    				// Trace with key 3 and a CostCenter whose ID is 3, set to 7. The reference is
    				// cleared, and FixupCostCenter sets Id_CostCenter to null through this same
    				// setter, which records 3 again and raises a change. Then this outer call
    				// stores 7, so the end state is key 7 with no CostCenter.
    				if (!IsDeserializing)
    				{
    				    if (CostCenter != null && CostCenter.ID_CostCenter != value)
    				    {
    				        CostCenter = null;
    				    }
    				}
    				_id_CostCenter = value;
    				OnPropertyChanged("Id_CostCenter");
    			}
    		}
    	}
    	private Nullable<int> _id_CostCenter;
    	
    	[DataMember]
    	public Nullable<int> Id_Account
    	{
    		get { return _id_Account; }
    		set
    		{
    			if (_id_Account != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Account", _id_Account);
    				// Same pattern as Id_CostCenter. Setting null while an Account with a non-null
    				// ID is loaded clears Account, and with it this transaction's entry in that
    				// account's collection.
    				if (!IsDeserializing)
    				{
    				    if (Account != null && Account.ID_Account != value)
    				    {
    				        Account = null;
    				    }
    				}
    				_id_Account = value;
    				OnPropertyChanged("Id_Account");
    			}
    		}
    	}
    	private Nullable<int> _id_Account;
    	
    	[DataMember]
    	public Nullable<int> Id_Supplier
    	{
    		get { return _id_Supplier; }
    		set
    		{
    			if (_id_Supplier != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Supplier", _id_Supplier);
    				// Same detach-then-store pattern as Id_Account, checked against
    				// Supplier.ID_Supplier.
    				if (!IsDeserializing)
    				{
    				    if (Supplier != null && Supplier.ID_Supplier != value)
    				    {
    				        Supplier = null;
    				    }
    				}
    				_id_Supplier = value;
    				OnPropertyChanged("Id_Supplier");
    			}
    		}
    	}
    	private Nullable<int> _id_Supplier;
    	
    	[DataMember]
    	public Nullable<int> Id_Client
    	{
    		get { return _id_Client; }
    		set
    		{
    			if (_id_Client != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Client", _id_Client);
    				// Same detach-then-store pattern as Id_Account, checked against
    				// Client.ID_Client.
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
    	public Nullable<decimal> TransactionValue
    	{
    		get { return _transactionValue; }
    		set
    		{
    			// Nullable decimal compared with the lifted operator, so 0 over null counts as a
    			// change, while 10.0 over 10.00 does not, since decimal equality ignores scale.
    			if (_transactionValue != value)
    			{
    				_transactionValue = value;
    				OnPropertyChanged("TransactionValue");
    			}
    		}
    	}
    	private Nullable<decimal> _transactionValue;
    	
    	[DataMember]
    	public Nullable<int> Id_BankAccount_Transfer
    	{
    		get { return _id_BankAccount_Transfer; }
    		set
    		{
    			// Unlike the other Id_ properties this key has no paired reference, so nothing is
    			// detached or fixed up when it changes.
    			if (_id_BankAccount_Transfer != value)
    			{
    				_id_BankAccount_Transfer = value;
    				OnPropertyChanged("Id_BankAccount_Transfer");
    			}
    		}
    	}
    	private Nullable<int> _id_BankAccount_Transfer;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Account Account
    	{
    		get { return _account; }
    		set
    		{
    			// Each reference setter stores the new value first and then fixes up with the
    			// previous one. Reassigning the same instance is a no-op because of this reference
    			// check.
    			if (!ReferenceEquals(_account, value))
    			{
    				var previousValue = _account;
    				_account = value;
    				FixupAccount(previousValue);
    				OnNavigationPropertyChanged("Account");
    			}
    		}
    	}
    	private Account _account;
    	
    	[DataMember]
    	public BankAccount BankAccount
    	{
    		get { return _bankAccount; }
    		set
    		{
    			if (!ReferenceEquals(_bankAccount, value))
    			{
    				var previousValue = _bankAccount;
    				_bankAccount = value;
    				// FixupBankAccount has no skipKeys flag and never nulls Id_BankAccount, which
    				// is a non-nullable int. Clearing BankAccount therefore keeps the last account
    				// ID.
    				FixupBankAccount(previousValue);
    				OnNavigationPropertyChanged("BankAccount");
    			}
    		}
    	}
    	private BankAccount _bankAccount;
    	
    	[DataMember]
    	public Client Client
    	{
    		get { return _client; }
    		set
    		{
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
    	public CostCenter CostCenter
    	{
    		get { return _costCenter; }
    		set
    		{
    			if (!ReferenceEquals(_costCenter, value))
    			{
    				var previousValue = _costCenter;
    				_costCenter = value;
    				FixupCostCenter(previousValue);
    				OnNavigationPropertyChanged("CostCenter");
    			}
    		}
    	}
    	private CostCenter _costCenter;
    	
    	[DataMember]
    	public Supplier Supplier
    	{
    		get { return _supplier; }
    		set
    		{
    			if (!ReferenceEquals(_supplier, value))
    			{
    				var previousValue = _supplier;
    				_supplier = value;
    				FixupSupplier(previousValue);
    				OnNavigationPropertyChanged("Supplier");
    			}
    		}
    	}
    	private Supplier _supplier;
    	
    	[DataMember]
    	public TrackableCollection<DebtParcels> DebtParcels
    	{
    		get
    		{
    			// Created on first read and hooked to FixupDebtParcels, so items added through it
    			// get their back reference set even on an object that was never serialized.
    			if (_debtParcels == null)
    			{
    				_debtParcels = new TrackableCollection<DebtParcels>();
    				_debtParcels.CollectionChanged += FixupDebtParcels;
    			}
    			return _debtParcels;
    		}
    		set
    		{
    			if (!ReferenceEquals(_debtParcels, value))
    			{
    				// Swapping the whole collection is allowed only while tracking is off, for
    				// example during deserialization before OnDeserializedMethod. With tracking
    				// on, items must be added or removed one by one so each change is logged.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler moves from the old collection to the new one, so later edits to
    				// the replaced collection no longer touch this transaction.
    				if (_debtParcels != null)
    				{
    					_debtParcels.CollectionChanged -= FixupDebtParcels;
    				}
    				_debtParcels = value;
    				if (_debtParcels != null)
    				{
    					_debtParcels.CollectionChanged += FixupDebtParcels;
    				}
    				// Replacing a collection raises PropertyChanged but neither fixes up the items
    				// already in it nor marks the object Modified.
    				OnNavigationPropertyChanged("DebtParcels");
    			}
    		}
    	}
    	private TrackableCollection<DebtParcels> _debtParcels;
    	
    	[DataMember]
    	public TrackableCollection<DebtPayment> DebtPayment
    	{
    		get
    		{
    			if (_debtPayment == null)
    			{
    				_debtPayment = new TrackableCollection<DebtPayment>();
    				_debtPayment.CollectionChanged += FixupDebtPayment;
    			}
    			return _debtPayment;
    		}
    		set
    		{
    			if (!ReferenceEquals(_debtPayment, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_debtPayment != null)
    				{
    					_debtPayment.CollectionChanged -= FixupDebtPayment;
    				}
    				_debtPayment = value;
    				if (_debtPayment != null)
    				{
    					_debtPayment.CollectionChanged += FixupDebtPayment;
    				}
    				OnNavigationPropertyChanged("DebtPayment");
    			}
    		}
    	}
    	private TrackableCollection<DebtPayment> _debtPayment;
    	
    	[DataMember]
    	public TrackableCollection<Receivable> Receivable
    	{
    		get
    		{
    			if (_receivable == null)
    			{
    				_receivable = new TrackableCollection<Receivable>();
    				_receivable.CollectionChanged += FixupReceivable;
    			}
    			return _receivable;
    		}
    		set
    		{
    			if (!ReferenceEquals(_receivable, value))
    			{
    				// Same guard as DebtParcels: the Receivable collection can be replaced only
    				// while tracking is off.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_receivable != null)
    				{
    					_receivable.CollectionChanged -= FixupReceivable;
    				}
    				_receivable = value;
    				if (_receivable != null)
    				{
    					_receivable.CollectionChanged += FixupReceivable;
    				}
    				OnNavigationPropertyChanged("Receivable");
    			}
    		}
    	}
    	private TrackableCollection<Receivable> _receivable;
    	
    	[DataMember]
    	public TrackableCollection<ReceivableParcels> ReceivableParcels
    	{
    		get
    		{
    			if (_receivableParcels == null)
    			{
    				_receivableParcels = new TrackableCollection<ReceivableParcels>();
    				_receivableParcels.CollectionChanged += FixupReceivableParcels;
    			}
    			return _receivableParcels;
    		}
    		set
    		{
    			if (!ReferenceEquals(_receivableParcels, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_receivableParcels != null)
    				{
    					_receivableParcels.CollectionChanged -= FixupReceivableParcels;
    				}
    				_receivableParcels = value;
    				if (_receivableParcels != null)
    				{
    					_receivableParcels.CollectionChanged += FixupReceivableParcels;
    				}
    				OnNavigationPropertyChanged("ReceivableParcels");
    			}
    		}
    	}
    	private TrackableCollection<ReceivableParcels> _receivableParcels;
    	
    	[DataMember]
    	public TrackableCollection<ReceivablePayment> ReceivablePayment
    	{
    		get
    		{
    			if (_receivablePayment == null)
    			{
    				_receivablePayment = new TrackableCollection<ReceivablePayment>();
    				_receivablePayment.CollectionChanged += FixupReceivablePayment;
    			}
    			return _receivablePayment;
    		}
    		set
    		{
    			if (!ReferenceEquals(_receivablePayment, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_receivablePayment != null)
    				{
    					_receivablePayment.CollectionChanged -= FixupReceivablePayment;
    				}
    				_receivablePayment = value;
    				if (_receivablePayment != null)
    				{
    					_receivablePayment.CollectionChanged += FixupReceivablePayment;
    				}
    				OnNavigationPropertyChanged("ReceivablePayment");
    			}
    		}
    	}
    	private TrackableCollection<ReceivablePayment> _receivablePayment;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Navigation setters bypass this and use OnNavigationPropertyChanged. So only scalar
    		// and key changes, including keys copied by fixup, move the state to Modified.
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
    	
    	/// <summary>
    	/// The tracker is itself a data member, so it is serialized with the entity. The setter
    	/// rehooks HandleObjectStateChanging on the incoming tracker.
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
    	
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	/// <summary>
    	/// True only between OnDeserializingMethod and OnDeserializedMethod. Every Fixup method and
    	/// the foreign-key setters' reference checks test it.
    	/// </summary>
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
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// Setting each reference to null runs its fixup, which removes this transaction from
    		// the other side's collection. Except for BankAccount, it also nulls the matching key.
    		// The five collections are emptied afterwards.
    		Account = null;
    		BankAccount = null;
    		Client = null;
    		CostCenter = null;
    		Supplier = null;
    		DebtParcels.Clear();
    		DebtPayment.Clear();
    		Receivable.Clear();
    		ReceivableParcels.Clear();
    		ReceivablePayment.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// skipKeys lets a caller detach Account without touching Id_Account. Every call in this
    	/// class uses the default false.
    	/// </summary>
    	private void FixupAccount(Account previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// Checking Contains before Remove leaves alone a collection that no longer holds this
    		// transaction.
    		if (previousValue != null && previousValue.BankTransaction.Contains(this))
    		{
    			previousValue.BankTransaction.Remove(this);
    		}
    	
    		if (Account != null)
    		{
    			// Checking Contains before Add keeps the back collection free of duplicates when
    			// the other side already lists this transaction.
    			if (!Account.BankTransaction.Contains(this))
    			{
    				Account.BankTransaction.Add(this);
    			}
    			// The copy goes through the Id_Account setter, whose check finds
    			// Account.ID_Account equal to the new value and so keeps the reference just set.
    			Id_Account = Account.ID_Account;
    		}
    		else if (!skipKeys)
    		{
    			Id_Account = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// If Account now equals the recorded original, the entry is dropped, undoing the
    			// log. Otherwise the previous Account is passed to RecordOriginalValue.
    			if (ChangeTracker.OriginalValues.ContainsKey("Account")
    				&& ChangeTracker.OriginalValues["Account"] == Account)
    			{
    				ChangeTracker.OriginalValues.Remove("Account");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Account", previousValue);
    			}
    			// A newly linked Account that is not yet tracking starts tracking, so its own
    			// edits are captured from now on.
    			if (Account != null && !Account.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Account.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupBankAccount(BankAccount previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.BankTransaction.Contains(this))
    		{
    			previousValue.BankTransaction.Remove(this);
    		}
    	
    		if (BankAccount != null)
    		{
    			if (!BankAccount.BankTransaction.Contains(this))
    			{
    				BankAccount.BankTransaction.Add(this);
    			}
    			// The ID is copied only when a BankAccount is present. With a null BankAccount
    			// there is no else branch, so the key stays as it was.
    			Id_BankAccount = BankAccount.ID_BankAccount;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("BankAccount")
    				&& ChangeTracker.OriginalValues["BankAccount"] == BankAccount)
    			{
    				ChangeTracker.OriginalValues.Remove("BankAccount");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("BankAccount", previousValue);
    			}
    			if (BankAccount != null && !BankAccount.ChangeTracker.ChangeTrackingEnabled)
    			{
    				BankAccount.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupClient(Client previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.BankTransaction.Contains(this))
    		{
    			previousValue.BankTransaction.Remove(this);
    		}
    	
    		if (Client != null)
    		{
    			if (!Client.BankTransaction.Contains(this))
    			{
    				Client.BankTransaction.Add(this);
    			}
    			// Same order as FixupAccount: back collection first, then the key, whose setter
    			// records the old Id_Client before storing the new one.
    			Id_Client = Client.ID_Client;
    		}
    		else if (!skipKeys)
    		{
    			Id_Client = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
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
    	
    	private void FixupCostCenter(CostCenter previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.BankTransaction.Contains(this))
    		{
    			previousValue.BankTransaction.Remove(this);
    		}
    	
    		if (CostCenter != null)
    		{
    			if (!CostCenter.BankTransaction.Contains(this))
    			{
    				CostCenter.BankTransaction.Add(this);
    			}
    			// Writes the key through its setter, which records the old Id_CostCenter and marks
    			// the object Modified if the value differs.
    			Id_CostCenter = CostCenter.ID_CostCenter;
    		}
    		else if (!skipKeys)
    		{
    			Id_CostCenter = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("CostCenter")
    				&& ChangeTracker.OriginalValues["CostCenter"] == CostCenter)
    			{
    				ChangeTracker.OriginalValues.Remove("CostCenter");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("CostCenter", previousValue);
    			}
    			if (CostCenter != null && !CostCenter.ChangeTracker.ChangeTrackingEnabled)
    			{
    				CostCenter.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupSupplier(Supplier previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.BankTransaction.Contains(this))
    		{
    			previousValue.BankTransaction.Remove(this);
    		}
    	
    		if (Supplier != null)
    		{
    			if (!Supplier.BankTransaction.Contains(this))
    			{
    				Supplier.BankTransaction.Add(this);
    			}
    			// Same as the other reference fixups; with skipKeys false, a null Supplier also
    			// sets Id_Supplier to null below.
    			Id_Supplier = Supplier.ID_Supplier;
    		}
    		else if (!skipKeys)
    		{
    			Id_Supplier = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Supplier")
    				&& ChangeTracker.OriginalValues["Supplier"] == Supplier)
    			{
    				ChangeTracker.OriginalValues.Remove("Supplier");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Supplier", previousValue);
    			}
    			if (Supplier != null && !Supplier.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Supplier.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Handles both halves of a collection change. New items are pointed at this transaction,
    	/// and old items lose the pointer only if it still refers here. With tracking on, each
    	/// addition and removal is passed to the tracker under the name DebtParcels.
    	/// </summary>
    	private void FixupDebtParcels(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (DebtParcels item in e.NewItems)
    			{
    				// Assigned unconditionally, so an item taken over from another transaction is
    				// re-pointed here.
    				item.BankTransaction = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// Tracking is started on the item before it is logged, so the item's later
    					// edits are captured too.
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("DebtParcels", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (DebtParcels item in e.OldItems)
    			{
    				// The reference check keeps a removal from clearing a back pointer that
    				// already refers to another transaction, for example when the item was added
    				// elsewhere first.
    				if (ReferenceEquals(item.BankTransaction, this))
    				{
    					item.BankTransaction = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("DebtParcels", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same flow as FixupDebtParcels, logged under DebtPayment. A Replace event carries both
    	/// NewItems and OldItems and is handled by both loops, new items first.
    	/// </summary>
    	private void FixupDebtPayment(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (DebtPayment item in e.NewItems)
    			{
    				item.BankTransaction = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("DebtPayment", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (DebtPayment item in e.OldItems)
    			{
    				if (ReferenceEquals(item.BankTransaction, this))
    				{
    					item.BankTransaction = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("DebtPayment", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupReceivable(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			// The foreach casts each item to Receivable, so an item of another type in the
    			// event arguments throws InvalidCastException.
    			foreach (Receivable item in e.NewItems)
    			{
    				item.BankTransaction = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Receivable", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Receivable item in e.OldItems)
    			{
    				if (ReferenceEquals(item.BankTransaction, this))
    				{
    					item.BankTransaction = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Receivable", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupReceivableParcels(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ReceivableParcels item in e.NewItems)
    			{
    				// Same re-pointing as for DebtParcels; additions and removals are logged under
    				// ReceivableParcels.
    				item.BankTransaction = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ReceivableParcels", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ReceivableParcels item in e.OldItems)
    			{
    				if (ReferenceEquals(item.BankTransaction, this))
    				{
    					item.BankTransaction = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ReceivableParcels", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Last of the five collection handlers. An event with both NewItems and OldItems null,
    	/// such as a Reset, changes neither the items nor the tracker.
    	/// </summary>
    	private void FixupReceivablePayment(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ReceivablePayment item in e.NewItems)
    			{
    				item.BankTransaction = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ReceivablePayment", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ReceivablePayment item in e.OldItems)
    			{
    				if (ReferenceEquals(item.BankTransaction, this))
    				{
    					item.BankTransaction = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ReceivablePayment", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
