/*
 * Models an amount receivable from a client as a serializable entity that tracks its own changes.
 * It holds document data, dates, an account, a bank transaction, an optional cost center and a set
 * of ReceivableParcels. Each many-to-one link is held both as a foreign key and as a reference.
 * Setting a reference runs its Fixup, which moves this object between the parents' Receivable
 * collections and copies the key, while setting a key that disagrees with the loaded parent drops
 * the reference. Adding or removing parcels sets or clears their Receivable back-reference through
 * FixupReceivableParcels and records the change. Deserialization suspends all fixup until the
 * object is read, then enables tracking.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference preserves object identity, which the cycles between this object, its parents and
    /// its parcels need. Each KnownType admits one related type in the serialized graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Account))]
    [KnownType(typeof(BankTransaction))]
    [KnownType(typeof(Client))]
    [KnownType(typeof(CostCenter))]
    [KnownType(typeof(ReceivableParcels))]
    public class Receivable: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property: once tracked, it may change only in the Added state; otherwise a differing
    	/// value throws InvalidOperationException.
    	/// </summary>
    	[DataMember]
    	public int ID_Receivable
    	{
    		get { return _iD_Receivable; }
    		set
    		{
    			if (_iD_Receivable != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_Receivable' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_Receivable = value;
    				OnPropertyChanged("ID_Receivable");
    			}
    		}
    	}
    	private int _iD_Receivable;
    	
    	/// <summary>
    	/// Foreign key with the shared pattern: record the old value, detach a Client whose
    	/// ID_Client differs, store the new value, notify.
    	/// </summary>
    	[DataMember]
    	public int Id_Client
    	{
    		get { return _id_Client; }
    		set
    		{
    			if (_id_Client != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Client", _id_Client);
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
    	private int _id_Client;
    	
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
    	public Nullable<System.DateTime> DocumentDate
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
    	private Nullable<System.DateTime> _documentDate;
    	
    	/// <summary>
    	/// PaymentDate is required, while DocumentDate and ExpectedPaymentDate may be null.
    	/// </summary>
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
    	/// The only optional link. Example: with CostCenter ID 3 attached, setting null compares 3
    	/// with null, which is unequal, so CostCenter is cleared. FixupCostCenter then sets
    	/// Id_CostCenter to null through a nested call, and this setter stores null again and
    	/// notifies.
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
    	/// Same pattern for BankTransaction; the key is required, so it is never cleared by its
    	/// fixup.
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
    	/// Each reference setter acts only on a different object. It stores the object, runs the
    	/// matching fixup with the previous value, and then notifies.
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
    	
    	/// <summary>
    	/// Created on first read so the getter does not return null. The CollectionChanged handler
    	/// is what keeps each parcel's Receivable pointing back here.
    	/// </summary>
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
    				// The whole collection can be replaced only while tracking is off, because the
    				// swap itself records no additions or removals.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler moves from the old collection to the new one. Parcels already in
    				// the new collection get no fixup, since assigning the collection raises no
    				// CollectionChanged event for them.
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

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Scalar edits move Unchanged to Modified; Added and Deleted are kept.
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
    	/// Created on first read and hooked to HandleObjectStateChanging. A replacement tracker
    	/// takes over that subscription.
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
    	/// Deletion detaches this object from all four parents and empties its parcel collection.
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
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	/// <summary>
    	/// Tracking is enabled only after the object is read, so loaded values are not counted as
    	/// edits.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Account = null;
    		BankTransaction = null;
    		Client = null;
    		CostCenter = null;
    		ReceivableParcels.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Moves this object from the previous account's Receivable collection to the new one,
    	/// copies ID_Account into Id_Account and updates OriginalValues. Clearing the account keeps
    	/// the last key, because Id_Account cannot be null.
    	/// </summary>
    	private void FixupAccount(Account previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Receivable.Contains(this))
    		{
    			previousValue.Receivable.Remove(this);
    		}
    	
    		if (Account != null)
    		{
    			if (!Account.Receivable.Contains(this))
    			{
    				Account.Receivable.Add(this);
    			}
    			Id_Account = Account.ID_Account;
    		}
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
    			// An untracked account joined to a tracked receivable starts tracking too.
    			if (Account != null && !Account.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Account.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps for the bank transaction, keeping BankTransaction.Receivable and
    	/// Id_BankTransaction in step.
    	/// </summary>
    	private void FixupBankTransaction(BankTransaction previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Receivable.Contains(this))
    		{
    			previousValue.Receivable.Remove(this);
    		}
    	
    		if (BankTransaction != null)
    		{
    			if (!BankTransaction.Receivable.Contains(this))
    			{
    				BankTransaction.Receivable.Add(this);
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
    	/// Same steps for the client, keeping Client.Receivable and Id_Client in step.
    	/// </summary>
    	private void FixupClient(Client previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Receivable.Contains(this))
    		{
    			previousValue.Receivable.Remove(this);
    		}
    	
    		if (Client != null)
    		{
    			if (!Client.Receivable.Contains(this))
    			{
    				Client.Receivable.Add(this);
    			}
    			Id_Client = Client.ID_Client;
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
    	
    	/// <summary>
    	/// Unlike the other fixups, a null reference can also clear the key, since Id_CostCenter is
    	/// nullable. Example: detaching cost center 3 with skipKeys false sets Id_CostCenter to
    	/// null; with skipKeys true the key keeps 3.
    	/// </summary>
    	private void FixupCostCenter(CostCenter previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.Receivable.Contains(this))
    		{
    			previousValue.Receivable.Remove(this);
    		}
    	
    		if (CostCenter != null)
    		{
    			if (!CostCenter.Receivable.Contains(this))
    			{
    				CostCenter.Receivable.Add(this);
    			}
    			Id_CostCenter = CostCenter.ID_CostCenter;
    		}
    		else if (!skipKeys)
    		{
    			Id_CostCenter = null;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Restoring the reference stored in OriginalValues removes the entry; any other
    			// change records the previous cost center.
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
    	/// Handles CollectionChanged on ReceivableParcels, keeping each parcel's back-reference and
    	/// the tracker's collection records in step.
    	/// </summary>
    	private void FixupReceivableParcels(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		// Skipped while deserializing so the object being read is not rewritten.
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ReceivableParcels item in e.NewItems)
    			{
    				// The parcel is pointed here even when tracking is off, so both sides stay
    				// linked in plain object use.
    				item.Receivable = this;
    				// A parcel added to a tracked receivable starts tracking before the addition
    				// is recorded under "ReceivableParcels".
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
    				// The back-reference is cleared only if it still points here, so a parcel
    				// already moved to another Receivable keeps its new owner.
    				if (ReferenceEquals(item.Receivable, this))
    				{
    					item.Receivable = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// Removals are recorded only while tracking is on, the same as additions
    					// above.
    					ChangeTracker.RecordRemovalFromCollectionProperties("ReceivableParcels", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
