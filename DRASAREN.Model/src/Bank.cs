/*
 * A bank entity that carries its own change state, with links to a company, a set of bank accounts
 * and one check layout. Company and Id_Company keep each other consistent, and every reference or
 * collection change also updates the other side: the company's Bank collection, each account's
 * Bank and the layout's Bank. With tracking on, the fixups record original values and collection
 * changes and start tracking on the linked objects. Deserialization skips the fixups and then
 * switches tracking on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Company))]
    [KnownType(typeof(BankAccount))]
    [KnownType(typeof(BankCheckLayout))]
    public class Bank: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_Bank
    	{
    		get { return _iD_Bank; }
    		set
    		{
    			if (_iD_Bank != value)
    			{
    				// Key guard: a tracked bank loaded with ID_Bank 5 throws when set to 6, while
    				// a new bank in the Added state may get its key.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Bank' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Bank = value;
    				OnPropertyChanged("ID_Bank");
    			}
    		}
    	}
    	private int _iD_Bank;
    	
    	[DataMember]
    	public int Id_Company
    	{
    		get { return _id_Company; }
    		set
    		{
    			if (_id_Company != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
    				// A Company whose ID no longer matches is dropped. With Company at ID 3,
    				// setting Id_Company to 4 nulls Company, which removes this bank from that
    				// company's Bank collection through FixupCompany. The check is skipped while
    				// deserializing, when the reference and the key arrive from the stream
    				// separately.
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
    	public TrackableCollection<BankAccount> BankAccount
    	{
    		get
    		{
    			if (_bankAccount == null)
    			{
    				_bankAccount = new TrackableCollection<BankAccount>();
    				_bankAccount.CollectionChanged += FixupBankAccount;
    			}
    			return _bankAccount;
    		}
    		set
    		{
    			if (!ReferenceEquals(_bankAccount, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_bankAccount != null)
    				{
    					_bankAccount.CollectionChanged -= FixupBankAccount;
    				}
    				_bankAccount = value;
    				if (_bankAccount != null)
    				{
    					_bankAccount.CollectionChanged += FixupBankAccount;
    				}
    				OnNavigationPropertyChanged("BankAccount");
    			}
    		}
    	}
    	private TrackableCollection<BankAccount> _bankAccount;
    	
    	[DataMember]
    	public BankCheckLayout BankCheckLayout
    	{
    		get { return _bankCheckLayout; }
    		set
    		{
    			if (!ReferenceEquals(_bankCheckLayout, value))
    			{
    				var previousValue = _bankCheckLayout;
    				_bankCheckLayout = value;
    				FixupBankCheckLayout(previousValue);
    				OnNavigationPropertyChanged("BankCheckLayout");
    			}
    		}
    	}
    	private BankCheckLayout _bankCheckLayout;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Added and Deleted are kept. Any other state, including Unchanged after a load,
    		// becomes Modified on a scalar edit.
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
    			// Swapping the tracker moves the Deleted handler with it, so a tracker read from
    			// the stream still clears the links.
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
    		// Going to Deleted unlinks the company, the accounts and the layout from this bank.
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
    		// Tracking comes on once the object is filled, which is why a bank sent back by a
    		// client is already tracking when it reaches Update.
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Company = null;
    		BankAccount.Clear();
    		BankCheckLayout = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupCompany(Company previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The Contains checks keep the bank from being removed or added twice when the other
    		// side has already made the change.
    		if (previousValue != null && previousValue.Bank.Contains(this))
    		{
    			previousValue.Bank.Remove(this);
    		}
    	
    		if (Company != null)
    		{
    			if (!Company.Bank.Contains(this))
    			{
    				Company.Bank.Add(this);
    			}
    			// The key follows the new company. Id_Company's setter then finds the IDs equal
    			// and leaves Company as it is.
    			Id_Company = Company.ID_Company;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Setting the reference back to its recorded original cancels the record. Changing
    			// A to B records A, and changing B back to A finds A equal to the current value
    			// and removes the entry.
    			if (ChangeTracker.OriginalValues.ContainsKey("Company")
    				&& ChangeTracker.OriginalValues["Company"] == Company)
    			{
    				ChangeTracker.OriginalValues.Remove("Company");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Company", previousValue);
    			}
    			// A company joined to a tracked bank is made to track too, so its own later edits
    			// are recorded.
    			if (Company != null && !Company.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Company.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupBankAccount(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (BankAccount item in e.NewItems)
    			{
    				// Setting the account's Bank runs BankAccount.FixupBank. Its Contains check
    				// finds the account already here and doesn't add it again, and it copies
    				// ID_Bank into the account's Id_Bank.
    				item.Bank = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("BankAccount", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (BankAccount item in e.OldItems)
    			{
    				// Only an account still pointing at this bank is cleared, so one already moved
    				// to another bank keeps that bank.
    				if (ReferenceEquals(item.Bank, this))
    				{
    					item.Bank = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("BankAccount", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupBankCheckLayout(BankCheckLayout previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The layout's Bank is cleared only if it still points here, so a layout already given
    		// to another bank stays with it.
    		if (previousValue != null && ReferenceEquals(previousValue.Bank, this))
    		{
    			previousValue.Bank = null;
    		}
    	
    		if (BankCheckLayout != null)
    		{
    			BankCheckLayout.Bank = this;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Same original-value rule as for Company: returning to the recorded layout
    			// removes the entry instead of recording it again.
    			if (ChangeTracker.OriginalValues.ContainsKey("BankCheckLayout")
    				&& ChangeTracker.OriginalValues["BankCheckLayout"] == BankCheckLayout)
    			{
    				ChangeTracker.OriginalValues.Remove("BankCheckLayout");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("BankCheckLayout", previousValue);
    			}
    			if (BankCheckLayout != null && !BankCheckLayout.ChangeTracker.ChangeTrackingEnabled)
    			{
    				BankCheckLayout.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
