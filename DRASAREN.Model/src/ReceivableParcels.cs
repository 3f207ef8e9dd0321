/*
 * Holds one parcel of a receivable as a serializable entity that tracks its own changes and keeps
 * both ends of each link in step. Setting Receivable or BankTransaction runs a fixup that moves
 * this parcel between the related objects' ReceivableParcels collections and copies the related
 * key into Id_Receivable or Id_BankTransaction. Setting a key the other way drops a loaded
 * reference that no longer matches. Items added to or removed from ReceivablePayment get their
 * ReceivableParcels reference pointed here or cleared. All relationship work is skipped while the
 * serializer fills the object, and tracking is switched on once it finishes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(BankTransaction))]
    [KnownType(typeof(Receivable))]
    [KnownType(typeof(ReceivablePayment))]
    public class ReceivableParcels: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property. Once tracking is on, it can change only while the state is Added; in any
    	/// other tracked state a new value throws instead of changing the parcel's identity.
    	/// </summary>
    	[DataMember]
    	public int ID_ReceivableParcels
    	{
    		get { return _iD_ReceivableParcels; }
    		set
    		{
    			if (_iD_ReceivableParcels != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_ReceivableParcels' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_ReceivableParcels = value;
    				OnPropertyChanged("ID_ReceivableParcels");
    			}
    		}
    	}
    	private int _iD_ReceivableParcels;
    	
    	/// <summary>
    	/// Foreign key to the receivable. The old value is recorded first. A loaded Receivable
    	/// whose ID differs from the new value is then cleared, so key and reference never
    	/// disagree. For example, with Receivable.ID_Receivable 5, setting 7 sets Receivable to
    	/// null, which also takes this parcel out of that receivable's collection.
    	/// </summary>
    	[DataMember]
    	public int Id_Receivable
    	{
    		get { return _id_Receivable; }
    		set
    		{
    			if (_id_Receivable != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Receivable", _id_Receivable);
    				// While deserializing, the reference is left alone so key and reference are
    				// kept as they arrive.
    				if (!IsDeserializing)
    				{
    				    if (Receivable != null && Receivable.ID_Receivable != value)
    				    {
    				        Receivable = null;
    				    }
    				}
    				_id_Receivable = value;
    				OnPropertyChanged("Id_Receivable");
    			}
    		}
    	}
    	private int _id_Receivable;
    	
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
    	
    	/// <summary>
    	/// Nullable comparison: assigning null over null raises nothing, while null over a date, or
    	/// a date over null, counts as a change.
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
    	/// Foreign key to the bank transaction, handled like Id_Receivable: the original value is
    	/// recorded, and a BankTransaction with another ID is detached before the new key is
    	/// stored.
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
    	/// Reference setters compare by identity, store the new value, then fix up the inverse side
    	/// before notifying. They go through OnNavigationPropertyChanged, so a reference change by
    	/// itself does not mark this parcel Modified.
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
    	
    	[DataMember]
    	public Receivable Receivable
    	{
    		get { return _receivable; }
    		set
    		{
    			if (!ReferenceEquals(_receivable, value))
    			{
    				var previousValue = _receivable;
    				_receivable = value;
    				FixupReceivable(previousValue);
    				OnNavigationPropertyChanged("Receivable");
    			}
    		}
    	}
    	private Receivable _receivable;
    	
    	/// <summary>
    	/// The collection is created on any read that finds null, including after the setter stored
    	/// null, and gets the fixup handler attached, so the getter never returns null.
    	/// </summary>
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
    		// Replacing the whole collection is refused while tracking is on. Otherwise the
    		// handler is moved from the old collection to the new one, so only the current
    		// collection drives fixups.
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
    	
    	/// <summary>
    	/// Scalar changes mark the entity Modified unless it is Added or Deleted, which keep their
    	/// state, and then raise PropertyChanged.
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
    	
    	/// <summary>
    	/// Explicit interface event backed by a private delegate, so subscribers are reached only
    	/// through INotifyPropertyChanged.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// Created on demand and serialized with the entity. Whichever tracker is current has
    	/// HandleObjectStateChanging attached, and a replaced tracker is detached from it first.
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
    	/// Entering the Deleted state detaches the parcel from its related objects through
    	/// ClearNavigationProperties.
    	/// </summary>
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    		if (e.NewState == ObjectState.Deleted)
    		{
    			ClearNavigationProperties();
    		}
    	}
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	protected bool IsDeserializing { get; private set; }
    	
    	/// <summary>
    	/// The flag set here makes the key setters and fixups skip relationship work until
    	/// OnDeserializedMethod clears it and enables tracking, so a deserialized parcel starts out
    	/// tracked.
    	/// </summary>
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
    	
    	/// <summary>
    	/// Nulling each reference runs its fixup, removing this parcel from the old owner's
    	/// ReceivableParcels. Payments are emptied in place, so the collection's handler stays
    	/// attached.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    		BankTransaction = null;
    		Receivable = null;
    		ReceivablePayment.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Removes this parcel from the previous transaction's collection, adds it to the new one
    	/// if absent, and copies the new transaction's key. A null reference leaves
    	/// Id_BankTransaction as it was, since the key is not nullable.
    	/// </summary>
    	private void FixupBankTransaction(BankTransaction previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ReceivableParcels.Contains(this))
    		{
    			previousValue.ReceivableParcels.Remove(this);
    		}
    	
    		if (BankTransaction != null)
    		{
    			if (!BankTransaction.ReceivableParcels.Contains(this))
    			{
    				BankTransaction.ReceivableParcels.Add(this);
    			}
    			// The copied key equals the reference's ID, so the key setter's mismatch check
    			// does not clear the reference again.
    			Id_BankTransaction = BankTransaction.ID_BankTransaction;
    		}
    		// Original values compare by reference. Changing A to B records A; changing back to A
    		// finds A as the original and drops the entry, so a reverted link leaves nothing
    		// recorded. The newly linked transaction is also made to track.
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
    	/// Same steps as FixupBankTransaction, applied to the Receivable link and its
    	/// ReceivableParcels collection.
    	/// </summary>
    	private void FixupReceivable(Receivable previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ReceivableParcels.Contains(this))
    		{
    			previousValue.ReceivableParcels.Remove(this);
    		}
    	
    		if (Receivable != null)
    		{
    			if (!Receivable.ReceivableParcels.Contains(this))
    			{
    				Receivable.ReceivableParcels.Add(this);
    			}
    			Id_Receivable = Receivable.ID_Receivable;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Receivable")
    				&& ChangeTracker.OriginalValues["Receivable"] == Receivable)
    			{
    				ChangeTracker.OriginalValues.Remove("Receivable");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Receivable", previousValue);
    			}
    			if (Receivable != null && !Receivable.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Receivable.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// New payments get ReceivableParcels set to this. When this parcel tracks, they also start
    	/// tracking and are recorded as additions. Removed payments are cleared only if they still
    	/// point here, so one already moved to another parcel keeps its new owner. The removal is
    	/// recorded either way while tracking is on.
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
    				item.ReceivableParcels = this;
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
    				if (ReferenceEquals(item.ReceivableParcels, this))
    				{
    					item.ReceivableParcels = null;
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
