/*
 * Defines a serializable, change-tracked payment record linked to one invoice by Id_Invoice and by
 * an Invoice reference. Scalar setters notify listeners and mark the entity Modified. Setting
 * Invoice copies its key and adds this payment to the invoice's InvoicePayments. Setting
 * Id_Invoice to another key drops a mismatched reference. Syncing pauses during deserialization,
 * and a move to Deleted clears the reference.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Invoice))]
    public class InvoicePayments: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_InvoicePayments
    	{
    		get { return _iD_InvoicePayments; }
    		set
    		{
    			if (_iD_InvoicePayments != value)
    			{
    				// The key is frozen once tracking is on, unless the entity is still in the
    				// Added state.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_InvoicePayments' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_InvoicePayments = value;
    				OnPropertyChanged("ID_InvoicePayments");
    			}
    		}
    	}
    	private int _iD_InvoicePayments;
    	
    	[DataMember]
    	public int Id_Invoice
    	{
    		get { return _id_Invoice; }
    		set
    		{
    			if (_id_Invoice != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Invoice", _id_Invoice);
    				// Outside deserialization, an Invoice with a different ID is detached. For
    				// example, with ID_Invoice = 3, setting Id_Invoice to 5 nulls Invoice and
    				// removes this payment from that invoice's InvoicePayments.
    				if (!IsDeserializing)
    				{
    				    if (Invoice != null && Invoice.ID_Invoice != value)
    				    {
    				        Invoice = null;
    				    }
    				}
    				_id_Invoice = value;
    				OnPropertyChanged("Id_Invoice");
    			}
    		}
    	}
    	private int _id_Invoice;
    	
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
    	/// A null Amount is a distinct value; changing between null and a number counts as a change
    	/// and notifies.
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
    	
    	[DataMember]
    	public Invoice Invoice
    	{
    		get { return _invoice; }
    		set
    		{
    			if (!ReferenceEquals(_invoice, value))
    			{
    				var previousValue = _invoice;
    				// The field is set before FixupInvoice runs, so the key assignment inside the
    				// fixup finds a matching reference and leaves it.
    				_invoice = value;
    				FixupInvoice(previousValue);
    				OnNavigationPropertyChanged("Invoice");
    			}
    		}
    	}
    	private Invoice _invoice;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Added and Deleted states are kept; any other state becomes Modified before listeners
    	/// hear of the change.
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
    	/// The tracker is created on first read and is serialized with the entity. Its setter moves
    	/// the Deleted-state subscription to the new instance.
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
    	
    	/// <summary>
    	/// While IsDeserializing is true, FixupInvoice returns at once and the key setter keeps the
    	/// reference. Deserialization then switches tracking on.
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
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// This runs through the Invoice setter, so the fixup removes the payment from the
    		// invoice's InvoicePayments.
    		Invoice = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupInvoice(Invoice previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The Contains checks keep the removal and the add idempotent when the invoice's
    		// collection already reflects the change.
    		if (previousValue != null && previousValue.InvoicePayments.Contains(this))
    		{
    			previousValue.InvoicePayments.Remove(this);
    		}
    	
    		if (Invoice != null)
    		{
    			if (!Invoice.InvoicePayments.Contains(this))
    			{
    				Invoice.InvoicePayments.Add(this);
    			}
    			Id_Invoice = Invoice.ID_Invoice;
    		}
    		// Returning to the stored original Invoice removes the original-value entry; any other
    		// change records the previous invoice.
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Invoice")
    				&& ChangeTracker.OriginalValues["Invoice"] == Invoice)
    			{
    				ChangeTracker.OriginalValues.Remove("Invoice");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Invoice", previousValue);
    			}
    			// Tracking spreads to the linked invoice if it is not yet tracked.
    			if (Invoice != null && !Invoice.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Invoice.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
