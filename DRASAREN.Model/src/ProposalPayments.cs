/*
 * Represents one payment recorded against a proposal, with a required date and an optional amount,
 * as a serializable entity that tracks its own changes. Its single relationship is held twice, as
 * the Id_Proposal key and as the Proposal reference. Assigning the reference runs FixupProposal,
 * which moves the payment between the proposals' ProposalPayments collections and copies the key.
 * Assigning a key that no longer matches the loaded proposal drops the reference. Scalar changes
 * mark the tracker Modified, deletion clears the reference, and deserialization suspends fixup
 * until the object is complete.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference keeps the payment and its proposal as shared references in the serialized graph,
    /// so the two-way link does not repeat without end.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Proposal))]
    public class ProposalPayments: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Key property: once tracking is on, a differing value throws unless the entity is in the
    	/// Added state.
    	/// </summary>
    	[DataMember]
    	public int ID_ProposalPayments
    	{
    		get { return _iD_ProposalPayments; }
    		set
    		{
    			if (_iD_ProposalPayments != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_ProposalPayments' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_ProposalPayments = value;
    				OnPropertyChanged("ID_ProposalPayments");
    			}
    		}
    	}
    	private int _iD_ProposalPayments;
    	
    	/// <summary>
    	/// Example: with proposal 12 attached, setting Id_Proposal to 15 records 12 as the original
    	/// value. It then clears Proposal, so the payment leaves that proposal's ProposalPayments,
    	/// and finally stores 15.
    	/// </summary>
    	[DataMember]
    	public int Id_Proposal
    	{
    		get { return _id_Proposal; }
    		set
    		{
    			if (_id_Proposal != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Proposal", _id_Proposal);
    				if (!IsDeserializing)
    				{
    				    if (Proposal != null && Proposal.ID_Proposal != value)
    				    {
    				        Proposal = null;
    				    }
    				}
    				_id_Proposal = value;
    				OnPropertyChanged("Id_Proposal");
    			}
    		}
    	}
    	private int _id_Proposal;
    	
    	/// <summary>
    	/// Not nullable, so a payment whose date was never set holds DateTime.MinValue.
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
    	/// Assigning a different proposal object stores it first, then lets FixupProposal read it
    	/// to update both sides, and notifies last. Assigning the same object does nothing.
    	/// </summary>
    	[DataMember]
    	public Proposal Proposal
    	{
    		get { return _proposal; }
    		set
    		{
    			if (!ReferenceEquals(_proposal, value))
    			{
    				var previousValue = _proposal;
    				_proposal = value;
    				FixupProposal(previousValue);
    				OnNavigationPropertyChanged("Proposal");
    			}
    		}
    	}
    	private Proposal _proposal;

    #endregion

    #region ChangeTracking
    	
    	/// <summary>
    	/// Unchanged becomes Modified on any scalar change; Added and Deleted are kept.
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
    	/// Created lazily on first access. Replacing the tracker moves the state-change
    	/// subscription to the new one.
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
    	/// When the tracker enters Deleted, the proposal reference is cleared, which also takes the
    	/// payment out of the proposal's ProposalPayments.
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
    	/// The flag is cleared before tracking is enabled, so later edits run fixup and are
    	/// recorded, while the values read during deserialization are not.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Proposal = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Returns at once while deserializing, so neither side of the link is changed while the
    	/// object is still being read.
    	/// </summary>
    	private void FixupProposal(Proposal previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ProposalPayments.Contains(this))
    		{
    			previousValue.ProposalPayments.Remove(this);
    		}
    	
    		if (Proposal != null)
    		{
    			if (!Proposal.ProposalPayments.Contains(this))
    			{
    				Proposal.ProposalPayments.Add(this);
    			}
    			// Copies the parent's key; the Id_Proposal setter then sees a matching Proposal
    			// and keeps it. Clearing the reference leaves the old key in place, since the key
    			// cannot be null.
    			Id_Proposal = Proposal.ID_Proposal;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Setting the reference back to the one held in OriginalValues removes that entry
    			// instead of recording another.
    			if (ChangeTracker.OriginalValues.ContainsKey("Proposal")
    				&& ChangeTracker.OriginalValues["Proposal"] == Proposal)
    			{
    				ChangeTracker.OriginalValues.Remove("Proposal");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Proposal", previousValue);
    			}
    			if (Proposal != null && !Proposal.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Proposal.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
