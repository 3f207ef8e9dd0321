/*
 * Holds a cost center record (a key, a name and an optional company key) with a link to one
 * Company and collections of bank transactions, debts, recurring debts, receivables, recurring
 * receivables and users, and points each linked item back at this object. Scalar setters raise
 * PropertyChanged and move a tracked object to Modified. Navigation setters and collection-change
 * handlers update the opposite end and hand additions, removals and prior values to the object's
 * ChangeTracker. Company and Id_Company are kept in step: assigning a Company copies its key, and
 * assigning a different key drops the Company. Fixup is suspended during data-contract
 * deserialization and tracking is switched on when it ends; a move to Deleted empties every link.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// KnownType lists the types reachable through the navigation properties, and IsReference makes
    /// the serializer write a shared object once and refer to it elsewhere, which the two-way links
    /// here need.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(BankTransaction))]
    [KnownType(typeof(Company))]
    [KnownType(typeof(Debt))]
    [KnownType(typeof(DebtRecurring))]
    [KnownType(typeof(Receivable))]
    [KnownType(typeof(ReceivableRecurring))]
    [KnownType(typeof(Users))]
    public class CostCenter: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property: once tracking is on, a differing value is accepted only in the Added state
    	/// and throws otherwise. Assigning the same value does nothing and never throws.
    	/// </summary>
    	[DataMember]
    	public int ID_CostCenter
    	{
    		get { return _iD_CostCenter; }
    		set
    		{
    			if (_iD_CostCenter != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_CostCenter' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_CostCenter = value;
    				OnPropertyChanged("ID_CostCenter");
    			}
    		}
    	}
    	private int _iD_CostCenter;
    	
    	[DataMember]
    	public string Name
    	{
    		get { return _name; }
    		set
    		{
    			// String != compares contents, so assigning an equal string raises no event and
    			// leaves the tracker state alone.
    			if (_name != value)
    			{
    				_name = value;
    				OnPropertyChanged("Name");
    			}
    		}
    	}
    	private string _name;
    	
    	/// <summary>
    	/// Nullable foreign key kept consistent with Company, so a key that no longer matches the
    	/// linked Company unlinks it.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> Id_Company
    	{
    		get { return _id_Company; }
    		set
    		{
    			if (_id_Company != value)
    			{
    				// The old key is handed to RecordOriginalValue before anything is changed.
    				ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
    				// While deserializing, Company and the key are taken from the stream as they
    				// stand, with no cross-check.
    				if (!IsDeserializing)
    				{
    				    // Example: Company with ID_Company 5 linked and Id_Company 5; assigning 7
    				    // nulls Company, whose fixup sets Id_Company to null by re-entering this
    				    // setter, then this outer call stores 7, leaving key 7 and no Company.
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
    	/// Created on first read with FixupBankTransaction subscribed, so a read never returns null
    	/// and every change to the collection runs the fixup.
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
    				// Swapping the whole collection is allowed only while tracking is off; with
    				// tracking on, items must be added or removed one by one so each change is
    				// recorded.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler is moved from the old collection to the new one so the old
    				// collection's later changes no longer touch this object; items already in the
    				// new collection are not fixed up by the swap.
    				if (_bankTransaction != null)
    				{
    					_bankTransaction.CollectionChanged -= FixupBankTransaction;
    				}
    				_bankTransaction = value;
    				if (_bankTransaction != null)
    				{
    					_bankTransaction.CollectionChanged += FixupBankTransaction;
    				}
    				// Navigation changes raise PropertyChanged but leave the tracker state as it
    				// is.
    				OnNavigationPropertyChanged("BankTransaction");
    			}
    		}
    	}
    	private TrackableCollection<BankTransaction> _bankTransaction;
    	
    	/// <summary>
    	/// The new reference is stored first, then FixupCompany detaches from the previous Company,
    	/// attaches to the new one and syncs Id_Company. The ReferenceEquals guard makes
    	/// re-assigning the same object a no-op.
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
    	/// Same lazy creation and swap rule as BankTransaction, wired to FixupDebt.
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
    	/// Same lazy creation and swap rule as BankTransaction, wired to FixupDebtRecurring.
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
    	/// Same lazy creation and swap rule as BankTransaction, wired to FixupReceivable.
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
    	/// Same lazy creation and swap rule as BankTransaction, wired to FixupReceivableRecurring.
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
    	
    	/// <summary>
    	/// Same lazy creation and swap rule as BankTransaction, wired to FixupUsers.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<Users> Users
    	{
    		get
    		{
    			if (_users == null)
    			{
    				_users = new TrackableCollection<Users>();
    				_users.CollectionChanged += FixupUsers;
    			}
    			return _users;
    		}
    		set
    		{
    			if (!ReferenceEquals(_users, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_users != null)
    				{
    					_users.CollectionChanged -= FixupUsers;
    				}
    				_users = value;
    				if (_users != null)
    				{
    					_users.CollectionChanged += FixupUsers;
    				}
    				OnNavigationPropertyChanged("Users");
    			}
    		}
    	}
    	private TrackableCollection<Users> _users;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Any non-Added, non-Deleted state becomes Modified on a scalar change; Added and Deleted
    	/// are kept. Reading ChangeTracker here creates the tracker if none exists yet.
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
    	/// Unlike OnPropertyChanged, this leaves the state untouched; association changes are
    	/// recorded by the fixup methods instead.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// Implemented explicitly, so subscribers must reach the event through an
    	/// INotifyPropertyChanged reference.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// Created on first read so every access finds a tracker with HandleObjectStateChanging
    	/// subscribed. The setter, also used when the tracker is deserialized as a data member,
    	/// moves that subscription to the new tracker; setting null leaves the next read to create
    	/// a fresh one.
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
    	/// Only a move to Deleted acts: all navigation links are cleared. Other transitions are
    	/// ignored.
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
    	/// True only between OnDeserializingMethod and OnDeserializedMethod. The fixups and the
    	/// Id_Company check read it to stand aside while the serializer sets members one by one.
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
    		// Tracking is turned on once the object is fully read, so from then on key changes
    		// outside Added throw, collection swaps throw, and changes are recorded.
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Setting Company to null runs FixupCompany, which removes this object from the old
    	/// Company's collection and nulls Id_Company. Each Clear goes through the collection's
    	/// change event and its fixup handler.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		BankTransaction.Clear();
    		Company = null;
    		Debt.Clear();
    		DebtRecurring.Clear();
    		Receivable.Clear();
    		ReceivableRecurring.Clear();
    		Users.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Added items are pointed at this cost center and, when this object is tracked, start
    	/// tracking and are recorded as additions. Removed items are unlinked and recorded as
    	/// removals.
    	/// </summary>
    	private void FixupBankTransaction(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		// Nothing is linked or recorded while deserializing; the stream's values stand as
    		// read.
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (BankTransaction item in e.NewItems)
    			{
    				item.CostCenter = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// An untracked item added to a tracked parent is switched to tracking so
    					// its own later changes are recorded too.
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
    				// Unlink only if the item still points here; an item already moved to another
    				// cost center keeps its new parent.
    				if (ReferenceEquals(item.CostCenter, this))
    				{
    					item.CostCenter = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("BankTransaction", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// skipKeys true would keep Id_Company when Company becomes null; the Company setter passes
    	/// only the default false, so nulling Company also nulls the key.
    	/// </summary>
    	private void FixupCompany(Company previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The Contains checks keep the Company's collection free of duplicates and skip
    		// removals of absent entries.
    		if (previousValue != null && previousValue.CostCenter.Contains(this))
    		{
    			previousValue.CostCenter.Remove(this);
    		}
    	
    		if (Company != null)
    		{
    			if (!Company.CostCenter.Contains(this))
    			{
    				Company.CostCenter.Add(this);
    			}
    			// Copying the key runs the Id_Company setter; since the values now match, that
    			// setter keeps Company rather than dropping it.
    			Id_Company = Company.ID_Company;
    		}
    		else if (!skipKeys)
    		{
    			Id_Company = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Example: original A, set to B records A; setting back to A finds the recorded A
    			// equal to the current Company and removes the entry, so the link no longer counts
    			// as changed.
    			if (ChangeTracker.OriginalValues.ContainsKey("Company")
    				&& ChangeTracker.OriginalValues["Company"] == Company)
    			{
    				ChangeTracker.OriginalValues.Remove("Company");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Company", previousValue);
    			}
    			// A newly linked untracked Company is switched to tracking along with this object.
    			if (Company != null && !Company.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Company.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupBankTransaction for Debt items, recorded under the name "Debt".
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
    				item.CostCenter = this;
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
    				if (ReferenceEquals(item.CostCenter, this))
    				{
    					item.CostCenter = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Debt", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupBankTransaction for DebtRecurring items, recorded under
    	/// "DebtRecurring".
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
    				item.CostCenter = this;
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
    				if (ReferenceEquals(item.CostCenter, this))
    				{
    					item.CostCenter = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("DebtRecurring", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupBankTransaction for Receivable items, recorded under "Receivable".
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
    				item.CostCenter = this;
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
    				if (ReferenceEquals(item.CostCenter, this))
    				{
    					item.CostCenter = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Receivable", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupBankTransaction for ReceivableRecurring items, recorded under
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
    				item.CostCenter = this;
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
    				if (ReferenceEquals(item.CostCenter, this))
    				{
    					item.CostCenter = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ReceivableRecurring", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupBankTransaction for Users items. An added item's CostCenter is set to
    	/// this object, and a removed item is unlinked only if it still points here.
    	/// </summary>
    	private void FixupUsers(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (Users item in e.NewItems)
    			{
    				item.CostCenter = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Users", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (Users item in e.OldItems)
    			{
    				if (ReferenceEquals(item.CostCenter, this))
    				{
    					item.CostCenter = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Users", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
