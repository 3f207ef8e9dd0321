/*
 * Keeps one account record in step with its parent account, its company and its child collections
 * (child accounts, bank transactions, debts, receivables and their recurring forms), and records
 * every change in an ObjectChangeTracker. Scalar setters raise change notifications and mark the
 * object Modified. Reference setters and collection handlers keep both sides of each link and the
 * matching foreign-key field in agreement. All fixups are skipped while data-contract
 * deserialization is running. Once deserialization ends, tracking is switched on, and from then on
 * original values and collection additions and removals are recorded.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Specialized;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference makes the serializer write each object once and refer back to it, so the cycles
    /// here (parent and child accounts, account and company) can be serialized. The KnownType list
    /// names the entity types that may appear in the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Debt))]
    [KnownType(typeof(ReceivableRecurring))]
    [KnownType(typeof(Company))]
    [KnownType(typeof(Receivable))]
    [KnownType(typeof(Account))]
    [KnownType(typeof(BankTransaction))]
    [KnownType(typeof(DebtRecurring))]
    public class Account: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    
    	/// <summary>
    	/// Key of the account, which other entities copy into their foreign keys, as FixupAccount2
    	/// does with Id_ParentAccount.
    	/// </summary>
    	[DataMember]
    	public int ID_Account
    	{
    		get { return _iD_Account; }
    		set
    		{
    			if (_iD_Account != value)
    			{
    				// The key may change only while tracking is off or while the object is still
    				// Added; for any other tracked state an exception is thrown and the value is
    				// kept.
    				if(ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property '" + "ID_Account" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Account = value;
    				// OnPropertyChanged also moves the tracker state to Modified unless the object
    				// is Added or Deleted.
    				OnPropertyChanged("ID_Account");
    			}
    		}
    	}
    	private int _iD_Account;
    
    	[DataMember]
    	public string AccountNumber
    	{
    		get { return _accountNumber; }
    		set
    		{
    			if (_accountNumber != value)
    			{
    				_accountNumber = value;
    				OnPropertyChanged("AccountNumber");
    			}
    		}
    	}
    	private string _accountNumber;
    
    	[DataMember]
    	public int AccountType
    	{
    		get { return _accountType; }
    		set
    		{
    			if (_accountType != value)
    			{
    				_accountType = value;
    				OnPropertyChanged("AccountType");
    			}
    		}
    	}
    	private int _accountType;
    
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
    
    	/// <summary>
    	/// Foreign key of the parent account, kept equal to Account2.ID_Account whenever Account2
    	/// is set.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> Id_ParentAccount
    	{
    		get { return _id_ParentAccount; }
    		set
    		{
    			if (_id_ParentAccount != value)
    			{
    				// The old key is recorded before anything changes, so the tracker sees the
    				// value from before the reference was dropped.
    				ChangeTracker.RecordOriginalValue("Id_ParentAccount", _id_ParentAccount);
    				if (!IsDeserializing)
    				{
    				    // If the loaded parent no longer matches the new key, the reference is
    				    // dropped. Example: parent has ID 3 and the key is set to 7, so Account2
    				    // becomes null. That fixup then sets this key to null through a nested
    				    // set, and the outer set finishes by storing 7. A null value also drops
    				    // the parent, since 3 != null.
    				    if (Account2 != null && Account2.ID_Account != value)
    				    {
    				        Account2 = null;
    				    }
    				}
    				_id_ParentAccount = value;
    				OnPropertyChanged("Id_ParentAccount");
    			}
    		}
    	}
    	private Nullable<int> _id_ParentAccount;
    
    	/// <summary>
    	/// Foreign key of the owning company, kept in step with the Company reference in the same
    	/// way as Id_ParentAccount.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> Id_Company
    	{
    		get { return _id_Company; }
    		set
    		{
    			if (_id_Company != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
    				if (!IsDeserializing)
    				{
    				    // Drops the loaded company when its ID differs from the new key; this is
    				    // skipped during deserialization, where key and reference arrive
    				    // separately.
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
    
    	/// <summary>
    	/// Child accounts whose Account2 is this account, created on first read with FixupAccount1
    	/// attached so every add or remove updates the child's back reference.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Account> Account1
    	{
    		get
    		{
    			if (_account1 == null)
    			{
    				_account1 = new TrackableCollection<Account>();
    				_account1.CollectionChanged += FixupAccount1;
    			}
    			return _account1;
    		}
    		set
    		{
    			if (!ReferenceEquals(_account1, value))
    			{
    				// Replacing the whole collection is refused while tracking is on, because the
    				// swap would not be recorded as additions or removals.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler moves from the old collection to the new one so that only the
    				// current collection drives fixups.
    				if (_account1 != null)
    				{
    					_account1.CollectionChanged -= FixupAccount1;
    				}
    				_account1 = value;
    				if (_account1 != null)
    				{
    					_account1.CollectionChanged += FixupAccount1;
    				}
    				OnNavigationPropertyChanged("Account1");
    			}
    		}
    	}
    	private TrackableCollection<Account> _account1;
    
    	/// <summary>
    	/// Parent account. Assigning it updates the parent's Account1 and Id_ParentAccount through
    	/// FixupAccount2.
    	/// </summary>
    	[DataMember]
    	public Account Account2
    	{
    		get { return _account2; }
    		set
    		{
    			if (!ReferenceEquals(_account2, value))
    			{
    				var previousValue = _account2;
    				_account2 = value;
    				// The new value is stored before the fixup runs, because FixupAccount2 reads
    				// Account2 as the new parent and gets the old one only as an argument.
    				FixupAccount2(previousValue);
    				OnNavigationPropertyChanged("Account2");
    			}
    		}
    	}
    	private Account _account2;
    
    	/// <summary>
    	/// Owning company, reconciled with Company.Account and Id_Company by FixupCompany.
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
    	/// Bank transactions of this account. Adding or removing one sets or clears its Account
    	/// reference through FixupBankTransaction.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<BankTransaction> BankTransaction
    	{
    		get
    		{
    			if (_bankTransaction == null)
    			{
    				_bankTransaction = new TrackableCollection<BankTransaction>();
    				_bankTransaction.CollectionChanged += FixupBankTransaction;
    			}
    			return _bankTransaction;
    		}
    		set
    		{
    			if (!ReferenceEquals(_bankTransaction, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_bankTransaction != null)
    				{
    					_bankTransaction.CollectionChanged -= FixupBankTransaction;
    				}
    				_bankTransaction = value;
    				if (_bankTransaction != null)
    				{
    					_bankTransaction.CollectionChanged += FixupBankTransaction;
    				}
    				OnNavigationPropertyChanged("BankTransaction");
    			}
    		}
    	}
    	private TrackableCollection<BankTransaction> _bankTransaction;
    
    	/// <summary>
    	/// Debts of this account, linked back through each Debt's Account by FixupDebt.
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
    	/// Recurring debts, linked back through FixupDebtRecurring.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<DebtRecurring> DebtRecurring
    	{
    		get
    		{
    			if (_debtRecurring == null)
    			{
    				_debtRecurring = new TrackableCollection<DebtRecurring>();
    				_debtRecurring.CollectionChanged += FixupDebtRecurring;
    			}
    			return _debtRecurring;
    		}
    		set
    		{
    			if (!ReferenceEquals(_debtRecurring, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_debtRecurring != null)
    				{
    					_debtRecurring.CollectionChanged -= FixupDebtRecurring;
    				}
    				_debtRecurring = value;
    				if (_debtRecurring != null)
    				{
    					_debtRecurring.CollectionChanged += FixupDebtRecurring;
    				}
    				OnNavigationPropertyChanged("DebtRecurring");
    			}
    		}
    	}
    	private TrackableCollection<DebtRecurring> _debtRecurring;
    
    	/// <summary>
    	/// Receivables, linked back through FixupReceivable.
    	/// </summary>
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
    
    	/// <summary>
    	/// Recurring receivables, linked back through FixupReceivableRecurring.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<ReceivableRecurring> ReceivableRecurring
    	{
    		get
    		{
    			if (_receivableRecurring == null)
    			{
    				_receivableRecurring = new TrackableCollection<ReceivableRecurring>();
    				_receivableRecurring.CollectionChanged += FixupReceivableRecurring;
    			}
    			return _receivableRecurring;
    		}
    		set
    		{
    			if (!ReferenceEquals(_receivableRecurring, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_receivableRecurring != null)
    				{
    					_receivableRecurring.CollectionChanged -= FixupReceivableRecurring;
    				}
    				_receivableRecurring = value;
    				if (_receivableRecurring != null)
    				{
    					_receivableRecurring.CollectionChanged += FixupReceivableRecurring;
    				}
    				OnNavigationPropertyChanged("ReceivableRecurring");
    			}
    		}
    	}
    	private TrackableCollection<ReceivableRecurring> _receivableRecurring;

    #endregion	

        #region ChangeTracking
    
    	/// <summary>
    	/// Added and Deleted states win over Modified, so a new or deleted object keeps its state
    	/// when scalar values change.
    	/// </summary>
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    		{
    			 ChangeTracker.State = ObjectState.Modified;
    		}
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// Unlike OnPropertyChanged, this leaves the tracker state alone, because reference and
    	/// collection changes are recorded as original values or collection changes instead.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    
    	/// <summary>
    	/// The event is implemented explicitly, so listeners subscribe through the
    	/// INotifyPropertyChanged interface.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{ 
    		add
    		{
    			_propertyChanged += value;
    		}
    		remove
    		{
    			_propertyChanged -= value;
    		}
    	}	
    
    	private event PropertyChangedEventHandler _propertyChanged;
    
    	/// <summary>
    	/// Created on first read if none exists. Any tracker set here or created here gets
    	/// HandleObjectStateChanging attached, so deletion clears the links.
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
    			// The handler is taken off the old tracker before the new one is attached, so a
    			// replaced tracker no longer clears this object's links.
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
    	/// When the object is about to become Deleted, its links to other entities are cleared.
    	/// </summary>
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		if(e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    
    	private ObjectChangeTracker _changeTracker;
    	
    
    	/// <summary>
    	/// True only between the OnDeserializing and OnDeserialized callbacks. Setters and fixups
    	/// check it so the serializer can fill each side of a link without triggering fixups.
    	/// </summary>
    	protected bool IsDeserializing { get; private set; }
    	
    	[System.Runtime.Serialization.OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    
    	[System.Runtime.Serialization.OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		// Tracking starts only after the whole object has been read, so loading values is not
    		// recorded as a change.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    
    	/// <summary>
    	/// Removes every link: collections are cleared and single references are nulled. The
    	/// reference setters run their fixups, which take this account out of the parent's and the
    	/// company's collections.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
        {
    		 Account1.Clear();
    		 Account2 = null;
    		 Company = null;
    		 BankTransaction.Clear();
    		 Debt.Clear();
    		 DebtRecurring.Clear();
    		 Receivable.Clear();
    		 ReceivableRecurring.Clear();
        }

        #endregion

    #region Association Fixup
    
    	/// <summary>
    	/// Called after Account2 changes. It removes this account from the old parent's Account1
    	/// and adds it to the new parent's. It then copies the parent key into Id_ParentAccount, or
    	/// sets it to null when there is no parent and skipKeys is false.
    	/// </summary>
    	private void FixupAccount2(Account previousValue, bool skipKeys = false)
    	{
    		// During deserialization both ends arrive from the stream, so no reconciling is done.
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Account1.Contains(this))
    		{
    			previousValue.Account1.Remove(this);
    		}
    
    		if (Account2 != null)
    		{
    			// Checking Contains first stops duplicates. The Add raises the parent's
    			// FixupAccount1, which sets item.Account2 = this again; that set does nothing
    			// because the reference is already equal.
    			if (!Account2.Account1.Contains(this))
    			{
    				Account2.Account1.Add(this);
    			}
    			// Setting the key to the parent's ID does not clear Account2 in the
    			// Id_ParentAccount setter, because the IDs match.
    			Id_ParentAccount = Account2.ID_Account;
    		}
    		else if (!skipKeys)
    		{
    			Id_ParentAccount = null;
    		}
    		// If the stored original equals the current reference, the change has been undone and
    		// the entry is removed; otherwise the previous parent is recorded as the original.
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Account2")
    				&& ChangeTracker.OriginalValues["Account2"] == Account2)
    			{
    				ChangeTracker.OriginalValues.Remove("Account2");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Account2", previousValue);
    			}
    			// Tracking is extended to a newly linked parent so its own later changes are
    			// recorded too.
    			if (Account2 != null && !Account2.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Account2.StartTracking();
    			}
    		}
    	}
    
    	/// <summary>
    	/// Same steps as FixupAccount2 for the company link: update Company.Account on both the old
    	/// and the new company, sync Id_Company, record or discard the original value, and start
    	/// tracking on the new company.
    	/// </summary>
    	private void FixupCompany(Company previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Account.Contains(this))
    		{
    			previousValue.Account.Remove(this);
    		}
    
    		if (Company != null)
    		{
    			if (!Company.Account.Contains(this))
    			{
    				Company.Account.Add(this);
    			}
    			Id_Company = Company.ID_Company;
    		}
    		else if (!skipKeys)
    		{
    			Id_Company = null;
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
    
    	/// <summary>
    	/// Handles changes to Account1, keeping each child's Account2 pointed at this account.
    	/// </summary>
    	private void FixupAccount1(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			// Each added child gets this account as parent, which runs the child's
    			// FixupAccount2 and sets its Id_ParentAccount.
    			foreach (Account item in e.NewItems)
    			{
    				item.Account2 = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					// The addition is recorded only while tracking is on; an untracked child
    					// is started first so its own changes are recorded from then on.
    					ChangeTracker.RecordAdditionToCollectionProperties("Account1", item);
    				}
    			}
    		}
    
    		// OldItems lists the removed children.
    		if (e.OldItems != null)
    		{
    			foreach (Account item in e.OldItems)
    			{
    				// The back reference is cleared only if it still points here, so a child
    				// already moved to another parent keeps its new parent.
    				if (ReferenceEquals(item.Account2, this))
    				{
    					item.Account2 = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Account1", item);
    				}	
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same add and remove steps as FixupAccount1, applied to the Account reference of bank
    	/// transactions.
    	/// </summary>
    	private void FixupBankTransaction(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (BankTransaction item in e.NewItems)
    			{
    				// Setting Account on the transaction lets its own setter complete the link
    				// from that side.
    				item.Account = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("BankTransaction", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (BankTransaction item in e.OldItems)
    			{
    				// Only a transaction that still points at this account loses its reference;
    				// one already reassigned stays with its new account.
    				if (ReferenceEquals(item.Account, this))
    				{
    					item.Account = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("BankTransaction", item);
    				}	
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same add and remove steps for debts, recorded under the "Debt" name.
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
    				item.Account = this;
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
    				if (ReferenceEquals(item.Account, this))
    				{
    					item.Account = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Debt", item);
    				}	
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same add and remove steps for recurring debts, recorded under "DebtRecurring".
    	/// </summary>
    	private void FixupDebtRecurring(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (DebtRecurring item in e.NewItems)
    			{
    				item.Account = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("DebtRecurring", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (DebtRecurring item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Account, this))
    				{
    					item.Account = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("DebtRecurring", item);
    				}	
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same add and remove steps for receivables, recorded under "Receivable".
    	/// </summary>
    	private void FixupReceivable(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Receivable item in e.NewItems)
    			{
    				item.Account = this;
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
    				if (ReferenceEquals(item.Account, this))
    				{
    					item.Account = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Receivable", item);
    				}	
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same add and remove steps for recurring receivables, recorded under
    	/// "ReceivableRecurring".
    	/// </summary>
    	private void FixupReceivableRecurring(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (ReceivableRecurring item in e.NewItems)
    			{
    				item.Account = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ReceivableRecurring", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (ReceivableRecurring item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Account, this))
    				{
    					item.Account = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ReceivableRecurring", item);
    				}	
    			}
    		}
    	}

    #endregion
    }
}
