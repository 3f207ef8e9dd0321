/*
 * Holds one parcel of a debt as a serializable entity with change tracking, following the same
 * pattern as Debt. It has single links to a BankTransaction and a Debt and a collection of
 * DebtPayment items. Each link setter calls a Fixup method that updates the other side's
 * DebtParcels collection and copies the key. Debt.FixupDebtParcels and FixupDebt here call each
 * other, and reference checks and Contains tests stop the loop. Deserialization suppresses the
 * fixups until OnDeserializedMethod turns tracking on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(BankTransaction))]
    [KnownType(typeof(Debt))]
    [KnownType(typeof(DebtPayment))]
    public partial class DebtParcels: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property: it throws when changed on a tracked entity that is not Added.
    	/// </summary>
    	[DataMember]
    	public int ID_DebtParcels
    	{
    		get { return _iD_DebtParcels; }
    		set
    		{
    			if (_iD_DebtParcels != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_DebtParcels' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_DebtParcels = value;
    				OnPropertyChanged("ID_DebtParcels");
    			}
    		}
    	}
    	private int _iD_DebtParcels;
    	
    	/// <summary>
    	/// Records the old key and drops a loaded Debt whose ID differs. For example, a parcel
    	/// linked to debt 7 and set to 9 runs FixupDebt(debt 7). That removes the parcel from debt
    	/// 7's DebtParcels, where the removal handler sees Debt already null and only records the
    	/// removal. Then Id_Debt becomes 9.
    	/// </summary>
    	[DataMember]
    	public int Id_Debt
    	{
    		get { return _id_Debt; }
    		set
    		{
    			if (_id_Debt != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Debt", _id_Debt);
    				if (!IsDeserializing)
    				{
    				    if (Debt != null && Debt.ID_Debt != value)
    				    {
    				        Debt = null;
    				    }
    				}
    				_id_Debt = value;
    				OnPropertyChanged("Id_Debt");
    			}
    		}
    	}
    	private int _id_Debt;
    	
    	/// <summary>
    	/// Plain field: the event fires and the entity is marked Modified only on a real change.
    	/// </summary>
    	[DataMember]
    	public int ParcelNumber
    	{
    		get { return _parcelNumber; }
    		set
    		{
    			if (_parcelNumber != value)
    			{
    				_parcelNumber = value;
    				OnPropertyChanged("ParcelNumber");
    			}
    		}
    	}
    	private int _parcelNumber;
    	
    	[DataMember]
    	public System.DateTime PaymentDate
    	{
    		get { return _paymentDate; }
    		set
    		{
    			if (_paymentDate != value)
    			{
    				_paymentDate = value;
    				OnPropertyChanged("PaymentDate");
    			}
    		}
    	}
    	private System.DateTime _paymentDate;
    	
    	[DataMember]
    	public Nullable<System.DateTime> ExpectedPaymentDate
    	{
    		get { return _expectedPaymentDate; }
    		set
    		{
    			if (_expectedPaymentDate != value)
    			{
    				_expectedPaymentDate = value;
    				OnPropertyChanged("ExpectedPaymentDate");
    			}
    		}
    	}
    	private Nullable<System.DateTime> _expectedPaymentDate;
    	
    	/// <summary>
    	/// Same pattern as Id_Debt, applied to BankTransaction. The key is a non-nullable int, so
    	/// unlinking leaves the old number.
    	/// </summary>
    	[DataMember]
    	public int Id_BankTransaction
    	{
    		get { return _id_BankTransaction; }
    		set
    		{
    			if (_id_BankTransaction != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_BankTransaction", _id_BankTransaction);
    				if (!IsDeserializing)
    				{
    				    if (BankTransaction != null && BankTransaction.ID_BankTransaction != value)
    				    {
    				        BankTransaction = null;
    				    }
    				}
    				_id_BankTransaction = value;
    				OnPropertyChanged("Id_BankTransaction");
    			}
    		}
    	}
    	private int _id_BankTransaction;
    	
    	[DataMember]
    	public Nullable<decimal> Amount
    	{
    		get { return _amount; }
    		set
    		{
    			if (_amount != value)
    			{
    				_amount = value;
    				OnPropertyChanged("Amount");
    			}
    		}
    	}
    	private Nullable<decimal> _amount;

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// Reference-compared. The previous transaction is kept so FixupBankTransaction can remove
    	/// this parcel from its DebtParcels.
    	/// </summary>
    	[DataMember]
    	public BankTransaction BankTransaction
    	{
    		get { return _bankTransaction; }
    		set
    		{
    			if (!ReferenceEquals(_bankTransaction, value))
    			{
    				var previousValue = _bankTransaction;
    				_bankTransaction = value;
    				FixupBankTransaction(previousValue);
    				OnNavigationPropertyChanged("BankTransaction");
    			}
    		}
    	}
    	private BankTransaction _bankTransaction;
    	
    	/// <summary>
    	/// When assigned from this side, FixupDebt adds the parcel to Debt.DebtParcels. That
    	/// handler sets Debt to the same object, and the reference check stops it there.
    	/// </summary>
    	[DataMember]
    	public Debt Debt
    	{
    		get { return _debt; }
    		set
    		{
    			if (!ReferenceEquals(_debt, value))
    			{
    				var previousValue = _debt;
    				_debt = value;
    				FixupDebt(previousValue);
    				OnNavigationPropertyChanged("Debt");
    			}
    		}
    	}
    	private Debt _debt;
    	
    	/// <summary>
    	/// Lazily created and subscribed to FixupDebtPayment. Replacing the collection is refused
    	/// while tracking is on.
    	/// </summary>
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

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Primitive changes move any state other than Added or Deleted to Modified.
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
    	
    	/// <summary>
    	/// Lazily created. Swapping trackers moves the Deleted-state subscription with it.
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
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	/// <summary>
    	/// Re-enables fixups, then starts tracking for every deserialized parcel.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Each assignment runs its Fixup so the counterparts drop this parcel. The payments are
    	/// cleared in place because the setter forbids replacement while tracking is on.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		BankTransaction = null;
    		Debt = null;
    		DebtPayment.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Detaches from the old transaction, adds to the new one once and copies
    	/// ID_BankTransaction. It also drops or records the original link and starts tracking on an
    	/// untracked new transaction.
    	/// </summary>
    	private void FixupBankTransaction(BankTransaction previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.DebtParcels.Contains(this))
    		{
    			previousValue.DebtParcels.Remove(this);
    		}
    	
    		if (BankTransaction != null)
    		{
    			if (!BankTransaction.DebtParcels.Contains(this))
    			{
    				BankTransaction.DebtParcels.Add(this);
    			}
    			Id_BankTransaction = BankTransaction.ID_BankTransaction;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("BankTransaction")
    				&& ChangeTracker.OriginalValues["BankTransaction"] == BankTransaction)
    			{
    				ChangeTracker.OriginalValues.Remove("BankTransaction");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("BankTransaction", previousValue);
    			}
    			if (BankTransaction != null && !BankTransaction.ChangeTracker.ChangeTrackingEnabled)
    			{
    				BankTransaction.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupBankTransaction for the Debt link. When Debt becomes null, Id_Debt
    	/// keeps its value.
    	/// </summary>
    	private void FixupDebt(Debt previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.DebtParcels.Contains(this))
    		{
    			previousValue.DebtParcels.Remove(this);
    		}
    	
    		if (Debt != null)
    		{
    			if (!Debt.DebtParcels.Contains(this))
    			{
    				Debt.DebtParcels.Add(this);
    			}
    			Id_Debt = Debt.ID_Debt;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Debt")
    				&& ChangeTracker.OriginalValues["Debt"] == Debt)
    			{
    				ChangeTracker.OriginalValues.Remove("Debt");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Debt", previousValue);
    			}
    			if (Debt != null && !Debt.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Debt.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Added payments get DebtParcels set to this parcel and are tracked as additions. Removed
    	/// payments are detached only if they still point here, and their removal is recorded while
    	/// tracking is on.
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
    				item.DebtParcels = this;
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
    				if (ReferenceEquals(item.DebtParcels, this))
    				{
    					item.DebtParcels = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("DebtPayment", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
