/*
 * A bank account entity that carries its own change state, linked to one bank and to a collection
 * of transactions. Id_Bank and Bank are kept consistent in both directions. Setting Bank adds the
 * account to that bank's BankAccount collection and removes it from the previous bank's, and
 * adding a transaction points the transaction back at this account. With tracking on, reference
 * changes record the original bank, collection changes record additions and removals, and linked
 * objects are made to track. Reading from a stream skips every fixup and ends with tracking
 * switched on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Bank))]
    [KnownType(typeof(BankTransaction))]
    public class BankAccount: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_BankAccount
    	{
    		get { return _iD_BankAccount; }
    		set
    		{
    			if (_iD_BankAccount != value)
    			{
    				// Key changes are accepted only while untracked or Added, so a tracked account
    				// loaded with ID_BankAccount 12 throws if set to 13.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_BankAccount' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_BankAccount = value;
    				OnPropertyChanged("ID_BankAccount");
    			}
    		}
    	}
    	private int _iD_BankAccount;
    	
    	[DataMember]
    	public int Id_Bank
    	{
    		get { return _id_Bank; }
    		set
    		{
    			if (_id_Bank != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Bank", _id_Bank);
    				if (!IsDeserializing)
    				{
    				    // A Bank whose ID_Bank differs from the new key is dropped. With Bank at
    				    // ID 5, setting Id_Bank to 7 first nulls Bank, which takes the account out
    				    // of that bank's BankAccount collection, and only then stores 7. The check
    				    // is skipped while deserializing.
    				    if (Bank != null && Bank.ID_Bank != value)
    				    {
    				        Bank = null;
    				    }
    				}
    				_id_Bank = value;
    				OnPropertyChanged("Id_Bank");
    			}
    		}
    	}
    	private int _id_Bank;
    	
    	[DataMember]
    	public string Agency
    	{
    		get { return _agency; }
    		set
    		{
    			if (_agency != value)
    			{
    				_agency = value;
    				OnPropertyChanged("Agency");
    			}
    		}
    	}
    	private string _agency;
    	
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
    	public Nullable<int> AccountDay
    	{
    		get { return _accountDay; }
    		set
    		{
    			// Nullable values compare with lifted !=, so null to 0 counts as a change and null
    			// to null does not.
    			if (_accountDay != value)
    			{
    				_accountDay = value;
    				OnPropertyChanged("AccountDay");
    			}
    		}
    	}
    	private Nullable<int> _accountDay;
    	
    	[DataMember]
    	public Nullable<int> AccountType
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
    	private Nullable<int> _accountType;
    	
    	[DataMember]
    	public string AccountName
    	{
    		get { return _accountName; }
    		set
    		{
    			if (_accountName != value)
    			{
    				_accountName = value;
    				OnPropertyChanged("AccountName");
    			}
    		}
    	}
    	private string _accountName;
    	
    	[DataMember]
    	public Nullable<decimal> InitialBalance
    	{
    		get { return _initialBalance; }
    		set
    		{
    			// Decimal equality ignores trailing zeros, so replacing 10.00m with 10.0m raises
    			// no notification and leaves the state alone.
    			if (_initialBalance != value)
    			{
    				_initialBalance = value;
    				OnPropertyChanged("InitialBalance");
    			}
    		}
    	}
    	private Nullable<decimal> _initialBalance;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Bank Bank
    	{
    		get { return _bank; }
    		set
    		{
    			if (!ReferenceEquals(_bank, value))
    			{
    				// The old bank is kept so that FixupBank can remove this account from its
    				// collection after the field has moved on.
    				var previousValue = _bank;
    				_bank = value;
    				FixupBank(previousValue);
    				OnNavigationPropertyChanged("Bank");
    			}
    		}
    	}
    	private Bank _bank;
    	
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
    				// A whole new collection is refused while tracking, since the swap records
    				// nothing. With tracking off, the handler is moved to the new collection.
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

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// A scalar edit turns Unchanged into Modified, but Added and Deleted are kept, so an
    		// insert or a removal isn't turned into an update.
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
    			// The Deleted handler follows whichever tracker is assigned, including one read
    			// from the stream.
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
    		// Going to Deleted drops Bank and empties BankTransaction, unlinking the account
    		// before removal.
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
    		// Tracking is switched on after reading, so an account received from a client records
    		// the edits made to it afterwards.
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Bank = null;
    		BankTransaction.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupBank(Bank previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// When the change started from the bank's collection, the account is already in it, so
    		// Contains stops a second add. When it started here, the bank's FixupBankAccount sets
    		// Bank to the same object, and that setter returns at once.
    		if (previousValue != null && previousValue.BankAccount.Contains(this))
    		{
    			previousValue.BankAccount.Remove(this);
    		}
    	
    		if (Bank != null)
    		{
    			if (!Bank.BankAccount.Contains(this))
    			{
    				Bank.BankAccount.Add(this);
    			}
    			// Copying ID_Bank re-enters the Id_Bank setter, which finds the IDs equal and
    			// keeps Bank.
    			Id_Bank = Bank.ID_Bank;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Returning to the recorded bank cancels the record. Moving from bank A to B
    			// records A, and moving back to A removes the entry, so the account no longer
    			// shows a changed bank.
    			if (ChangeTracker.OriginalValues.ContainsKey("Bank")
    				&& ChangeTracker.OriginalValues["Bank"] == Bank)
    			{
    				ChangeTracker.OriginalValues.Remove("Bank");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Bank", previousValue);
    			}
    			if (Bank != null && !Bank.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Bank.StartTracking();
    			}
    		}
    	}
    	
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
    				// Pointing the transaction back at this account keeps the reference side in
    				// step when the collection is edited directly.
    				item.BankAccount = this;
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
    				// Only a transaction still pointing here is cleared, so one already moved to
    				// another account keeps its new owner.
    				if (ReferenceEquals(item.BankAccount, this))
    				{
    					item.BankAccount = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("BankTransaction", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
