/*
 * Holds one balance of a bank account on one date as a serializable entity that tracks its own
 * changes. The pair Id_BankAccount and BalanceDate acts as its key, and Balance is the only
 * non-key value. Every setter that really changes a value calls OnPropertyChanged, which marks the
 * tracker Modified and raises PropertyChanged. The tracker is created on first read, and tracking
 * is switched on once deserialization ends. There are no navigation properties, so a switch to
 * Deleted has nothing to clear.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    public class BankAccountBalance: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_BankAccount
    	{
    		get { return _id_BankAccount; }
    		set
    		{
    			if (_id_BankAccount != value)
    			{
    				// Key rule: once tracking is on, the key may change only in the Added state. A
    				// tracked object that is Unchanged or Modified throws here, while an untracked
    				// object or an Added one takes the new value.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_BankAccount' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_BankAccount = value;
    				OnPropertyChanged("Id_BankAccount");
    			}
    		}
    	}
    	private int _id_BankAccount;
    	
    	[DataMember]
    	public System.DateTime BalanceDate
    	{
    		get { return _balanceDate; }
    		set
    		{
    			if (_balanceDate != value)
    			{
    				// Same rule as Id_BankAccount, so a tracked balance in any state but Added
    				// cannot be moved to another date.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'BalanceDate' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_balanceDate = value;
    				OnPropertyChanged("BalanceDate");
    			}
    		}
    	}
    	private System.DateTime _balanceDate;
    	
    	[DataMember]
    	public Nullable<decimal> Balance
    	{
    		get { return _balance; }
    		set
    		{
    			// Lifted comparison on the nullable: setting null over null raises nothing, but
    			// setting 0 over null counts as a change and marks the object Modified.
    			if (_balance != value)
    			{
    				_balance = value;
    				OnPropertyChanged("Balance");
    			}
    		}
    	}
    	private Nullable<decimal> _balance;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Added and Deleted are kept as they are, so editing a new or deleted object never
    		// turns it into Modified. Any other state becomes Modified.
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
    			// Even a key setter that only reads the tracker creates one here.
    			// HandleObjectStateChanging is hooked to each tracker this getter or the setter
    			// installs, and unhooked from the one being replaced.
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
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		// Runs after every data member has been read. From here on edits are tracked, and the
    		// key setters enforce the Added-only rule.
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    	}

    #endregion
    }
}
