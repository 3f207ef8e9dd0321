/*
 * Holds a debt as a serializable entity with change tracking. It carries primitive fields, four
 * single links (account, company, cost center, supplier) and a collection of parcels, and it keeps
 * each link, its foreign-key field and the other side's back-collection in step. Primitive setters
 * go through OnPropertyChanged, which marks the tracker Modified. Link setters call a Fixup method
 * and then OnNavigationPropertyChanged, which only raises the event. While IsDeserializing is set,
 * all fixups and key-driven unlinking are skipped; OnDeserializedMethod clears the flag and turns
 * tracking on. A move of the tracker to Deleted clears every link.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference makes the serializer write each object once and refer back to it later, which
    /// the two-way links between debts and parcels need.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Account))]
    [KnownType(typeof(Company))]
    [KnownType(typeof(CostCenter))]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(DebtParcels))]
    public class Debt: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property: it may change only while tracking is off or the entity is Added. For
    	/// example, a tracked Unchanged debt with ID_Debt 5 throws when set to 6.
    	/// </summary>
    	[DataMember]
    	public int ID_Debt
    	{
    		get { return _iD_Debt; }
    		set
    		{
    			if (_iD_Debt != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Debt' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Debt = value;
    				OnPropertyChanged("ID_Debt");
    			}
    		}
    	}
    	private int _iD_Debt;
    	
    	/// <summary>
    	/// Records the old key, then drops a loaded Company whose ID no longer matches, so key and
    	/// object never disagree. Dropping it runs FixupCompany, which takes this debt out of that
    	/// company's Debt collection. This is skipped while deserializing, because the key and the
    	/// object may arrive in either order.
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
    	/// Same pattern as Id_Company, applied to the Supplier link.
    	/// </summary>
    	[DataMember]
    	public int Id_Suplier
    	{
    		get { return _id_Suplier; }
    		set
    		{
    			if (_id_Suplier != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Suplier", _id_Suplier);
    				if (!IsDeserializing)
    				{
    				    if (Supplier != null && Supplier.ID_Supplier != value)
    				    {
    				        Supplier = null;
    				    }
    				}
    				_id_Suplier = value;
    				OnPropertyChanged("Id_Suplier");
    			}
    		}
    	}
    	private int _id_Suplier;
    	
    	/// <summary>
    	/// Plain fields raise the event and mark the entity Modified only when the value really
    	/// differs; no original value is recorded for them.
    	/// </summary>
    	[DataMember]
    	public string DocumentNumber
    	{
    		get { return _documentNumber; }
    		set
    		{
    			if (_documentNumber != value)
    			{
    				_documentNumber = value;
    				OnPropertyChanged("DocumentNumber");
    			}
    		}
    	}
    	private string _documentNumber;
    	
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
    	public System.DateTime DocumentDate
    	{
    		get { return _documentDate; }
    		set
    		{
    			if (_documentDate != value)
    			{
    				_documentDate = value;
    				OnPropertyChanged("DocumentDate");
    			}
    		}
    	}
    	private System.DateTime _documentDate;
    	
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
    	
    	/// <summary>
    	/// The lifted comparison treats null and null as equal, so clearing an already empty date
    	/// raises nothing.
    	/// </summary>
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
    	/// Nullable key: assigning null while a CostCenter is linked unlinks it, because null
    	/// compares unequal to any ID_CostCenter.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> Id_CostCenter
    	{
    		get { return _id_CostCenter; }
    		set
    		{
    			if (_id_CostCenter != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_CostCenter", _id_CostCenter);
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
    	
    	/// <summary>
    	/// Same pattern as Id_Company, applied to the Account link.
    	/// </summary>
    	[DataMember]
    	public int Id_Account
    	{
    		get { return _id_Account; }
    		set
    		{
    			if (_id_Account != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Account", _id_Account);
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
    	private int _id_Account;
    	
    	/// <summary>
    	/// Decimal equality compares numeric value, so changing 1.0m to 1.00m raises no event and
    	/// leaves the state unchanged.
    	/// </summary>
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
    	/// Uses reference identity rather than Equals. The old account is captured first so
    	/// FixupAccount can detach this debt from it.
    	/// </summary>
    	[DataMember]
    	public Account Account
    	{
    		get { return _account; }
    		set
    		{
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
    	
    	/// <summary>
    	/// The getter creates the collection on first use and subscribes FixupDebtParcels. The
    	/// setter is refused while tracking is on; otherwise it moves the subscription from the old
    	/// collection to the new one. This setter runs no fixup for parcels already inside an
    	/// assigned collection.
    	/// </summary>
    	[DataMember]
    	public TrackableCollection<DebtParcels> DebtParcels
    	{
    		get
    		{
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
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_debtParcels != null)
    				{
    					_debtParcels.CollectionChanged -= FixupDebtParcels;
    				}
    				_debtParcels = value;
    				if (_debtParcels != null)
    				{
    					_debtParcels.CollectionChanged += FixupDebtParcels;
    				}
    				OnNavigationPropertyChanged("DebtParcels");
    			}
    		}
    	}
    	private TrackableCollection<DebtParcels> _debtParcels;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Added and Deleted entities keep their state; any other state becomes Modified on each
    	/// primitive change.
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
    	/// Does not touch the state, because link changes are recorded as original values by the
    	/// Fixup methods instead.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// Implemented explicitly, so listeners attach through the INotifyPropertyChanged
    	/// interface. The backing event is not a DataMember, so handlers are not serialized.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// Created on first access. The setter moves the ObjectStateChanging subscription, so a
    	/// replaced tracker no longer clears links. After null is assigned, the next get builds a
    	/// fresh tracker.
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
    	/// On a change to Deleted, the links are cleared so that the deleted debt leaves the
    	/// collections of the objects it pointed to.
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
    	/// True only between the serializer's OnDeserializing and OnDeserialized callbacks.
    	/// </summary>
    	protected bool IsDeserializing { get; private set; }
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	/// <summary>
    	/// Tracking is enabled only after the flag is cleared. From then on, key setters throw
    	/// unless the entity is Added.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Each null assignment runs its Fixup. The parcel collection is emptied in place rather
    	/// than replaced, since its setter throws while tracking is on.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		Account = null;
    		Company = null;
    		CostCenter = null;
    		Supplier = null;
    		DebtParcels.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Detaches this debt from the previous account, adds it to the new account's Debt
    	/// collection once (Contains prevents duplicates) and copies the key. If the other side
    	/// assigns Account back with the same object, the setter's reference check ends the round
    	/// trip. The key assignment finds Account.ID_Account equal to the new value, so it does not
    	/// null Account again.
    	/// </summary>
    	private void FixupAccount(Account previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Debt.Contains(this))
    		{
    			previousValue.Debt.Remove(this);
    		}
    	
    		if (Account != null)
    		{
    			if (!Account.Debt.Contains(this))
    			{
    				Account.Debt.Add(this);
    			}
    			Id_Account = Account.ID_Account;
    		}
    		// If OriginalValues already holds the current Account, the link is back at its
    		// original and the entry is dropped; otherwise previousValue goes to
    		// RecordOriginalValue. A newly linked account that is not yet tracking gets
    		// StartTracking.
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Account")
    				&& ChangeTracker.OriginalValues["Account"] == Account)
    			{
    				ChangeTracker.OriginalValues.Remove("Account");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Account", previousValue);
    			}
    			if (Account != null && !Account.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Account.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupAccount. When Company becomes null, Id_Company keeps its last number
    	/// because an int cannot be null.
    	/// </summary>
    	private void FixupCompany(Company previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Debt.Contains(this))
    		{
    			previousValue.Debt.Remove(this);
    		}
    	
    		if (Company != null)
    		{
    			if (!Company.Debt.Contains(this))
    			{
    				Company.Debt.Add(this);
    			}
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
    	
    	/// <summary>
    	/// Unlike the non-nullable links, unlinking also sets Id_CostCenter to null unless skipKeys
    	/// is true; the setter here always passes the default false. The Id_CostCenter setter then
    	/// finds CostCenter already null and does nothing more.
    	/// </summary>
    	private void FixupCostCenter(CostCenter previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Debt.Contains(this))
    		{
    			previousValue.Debt.Remove(this);
    		}
    	
    		if (CostCenter != null)
    		{
    			if (!CostCenter.Debt.Contains(this))
    			{
    				CostCenter.Debt.Add(this);
    			}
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
    	
    	/// <summary>
    	/// Same steps as FixupAccount, copying ID_Supplier into Id_Suplier.
    	/// </summary>
    	private void FixupSupplier(Supplier previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Debt.Contains(this))
    		{
    			previousValue.Debt.Remove(this);
    		}
    	
    		if (Supplier != null)
    		{
    			if (!Supplier.Debt.Contains(this))
    			{
    				Supplier.Debt.Add(this);
    			}
    			Id_Suplier = Supplier.ID_Supplier;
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
    	/// For each added parcel, setting its Debt runs the parcel's FixupDebt, which sees the
    	/// parcel already in this collection and copies ID_Debt into Id_Debt. When tracking, the
    	/// parcel's own tracking starts before the addition is recorded.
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
    				item.Debt = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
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
    				// A removed parcel is detached only if it still points here. A parcel already
    				// moved to another debt keeps its new owner, and the removal is still
    				// recorded.
    				if (ReferenceEquals(item.Debt, this))
    				{
    					item.Debt = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("DebtParcels", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
