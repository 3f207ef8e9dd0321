/*
 * Holds one line of a proposal as a serializable entity that tracks its own changes, with plain
 * values (item number, description, quantity, unit and total values) and foreign keys to a
 * proposal, a product and a unit of measurement. Each foreign key has a matching navigation
 * reference. Setting a reference runs its Fixup method, which moves this item between the old and
 * new parent's ProposalItens collections, copies the parent's key and records the old reference in
 * the ChangeTracker. Setting a key that no longer matches the loaded parent drops that reference.
 * Scalar setters mark the tracker Modified, while deserialization suspends all fixup until the
 * object is read and then turns tracking on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the cycles
    /// between this item and its parents' ProposalItens collections survive serialization. The
    /// KnownType entries admit the related entity types in the serialized graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Product))]
    [KnownType(typeof(Proposal))]
    [KnownType(typeof(UnitMeasurement))]
    public class ProposalItens: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Primary key. Once tracking is on, it may change only while the entity is Added; in any
    	/// other state a differing value throws InvalidOperationException. Setting the same value
    	/// does nothing and raises no event.
    	/// </summary>
    	[DataMember]
    	public int ID_ProposalItens
    	{
    		get { return _iD_ProposalItens; }
    		set
    		{
    			if (_iD_ProposalItens != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_ProposalItens' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_ProposalItens = value;
    				OnPropertyChanged("ID_ProposalItens");
    			}
    		}
    	}
    	private int _iD_ProposalItens;
    	
    	/// <summary>
    	/// Foreign key to the proposal; the old key is recorded first. Example: with a Proposal
    	/// whose ID_Proposal is 5 attached, setting 7 clears Proposal, which takes this item out of
    	/// that proposal's ProposalItens, and then stores 7. Setting 5 leaves the reference in
    	/// place.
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
    				// While deserializing, the reference may not be set yet, so the key is stored
    				// without touching Proposal.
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
    	/// Plain values only compare, store and notify. For nullable types the comparison is
    	/// lifted, so null to null raises nothing while null to 0 counts as a change.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> ItemNumber
    	{
    		get { return _itemNumber; }
    		set
    		{
    			if (_itemNumber != value)
    			{
    				_itemNumber = value;
    				OnPropertyChanged("ItemNumber");
    			}
    		}
    	}
    	private Nullable<int> _itemNumber;
    	
    	/// <summary>
    	/// Same pattern as Id_Proposal: a key that disagrees with the attached Product's ID_Product
    	/// detaches that Product before the new key is stored.
    	/// </summary>
    	[DataMember]
    	public int Id_Product
    	{
    		get { return _id_Product; }
    		set
    		{
    			if (_id_Product != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_Product", _id_Product);
    				if (!IsDeserializing)
    				{
    				    if (Product != null && Product.ID_Product != value)
    				    {
    				        Product = null;
    				    }
    				}
    				_id_Product = value;
    				OnPropertyChanged("Id_Product");
    			}
    		}
    	}
    	private int _id_Product;
    	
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
    	
    	/// <summary>
    	/// Same pattern for the unit of measurement; a mismatching key drops the UnitMeasurement
    	/// reference.
    	/// </summary>
    	[DataMember]
    	public int Id_UnitMeasurement
    	{
    		get { return _id_UnitMeasurement; }
    		set
    		{
    			if (_id_UnitMeasurement != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_UnitMeasurement", _id_UnitMeasurement);
    				if (!IsDeserializing)
    				{
    				    if (UnitMeasurement != null && UnitMeasurement.ID_UnitMeasurement != value)
    				    {
    				        UnitMeasurement = null;
    				    }
    				}
    				_id_UnitMeasurement = value;
    				OnPropertyChanged("Id_UnitMeasurement");
    			}
    		}
    	}
    	private int _id_UnitMeasurement;
    	
    	[DataMember]
    	public Nullable<decimal> Quantity
    	{
    		get { return _quantity; }
    		set
    		{
    			if (_quantity != value)
    			{
    				_quantity = value;
    				OnPropertyChanged("Quantity");
    			}
    		}
    	}
    	private Nullable<decimal> _quantity;
    	
    	[DataMember]
    	public Nullable<decimal> UnitValue
    	{
    		get { return _unitValue; }
    		set
    		{
    			if (_unitValue != value)
    			{
    				_unitValue = value;
    				OnPropertyChanged("UnitValue");
    			}
    		}
    	}
    	private Nullable<decimal> _unitValue;
    	
    	[DataMember]
    	public Nullable<decimal> TotalValue
    	{
    		get { return _totalValue; }
    		set
    		{
    			if (_totalValue != value)
    			{
    				_totalValue = value;
    				OnPropertyChanged("TotalValue");
    			}
    		}
    	}
    	private Nullable<decimal> _totalValue;

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// Equality here is by reference, so assigning a different object with the same ID still
    	/// runs the fixup. The field is stored before FixupProduct runs because the fixup reads
    	/// Product to find the new side.
    	/// </summary>
    	[DataMember]
    	public Product Product
    	{
    		get { return _product; }
    		set
    		{
    			if (!ReferenceEquals(_product, value))
    			{
    				var previousValue = _product;
    				_product = value;
    				FixupProduct(previousValue);
    				OnNavigationPropertyChanged("Product");
    			}
    		}
    	}
    	private Product _product;
    	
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
    	
    	[DataMember]
    	public UnitMeasurement UnitMeasurement
    	{
    		get { return _unitMeasurement; }
    		set
    		{
    			if (!ReferenceEquals(_unitMeasurement, value))
    			{
    				var previousValue = _unitMeasurement;
    				_unitMeasurement = value;
    				FixupUnitMeasurement(previousValue);
    				OnNavigationPropertyChanged("UnitMeasurement");
    			}
    		}
    	}
    	private UnitMeasurement _unitMeasurement;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Any change on an Unchanged or Modified entity marks it Modified. Added and Deleted
    		// are kept, so a new entity stays an insert and a deleted one stays a delete.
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
    	/// Reference changes only notify and leave State alone; the state moves when the fixup
    	/// rewrites the matching foreign key through its setter.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	/// <summary>
    	/// The event is implemented explicitly, so listeners must subscribe through an
    	/// INotifyPropertyChanged reference.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	/// <summary>
    	/// Created on first read, so setters can use it without null checks. Replacing the tracker
    	/// moves the state-change subscription to the new one, so a later move to Deleted still
    	/// clears the references.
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
    	/// Moving to Deleted detaches this item from its proposal, product and unit. The fixups
    	/// then remove it from their ProposalItens collections.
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
    	/// True only between the OnDeserializing and OnDeserialized callbacks. Fixups and key
    	/// setters check it so they do not rewrite an object that is still being read.
    	/// </summary>
    	protected bool IsDeserializing { get; private set; }
    	
    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		IsDeserializing = true;
    	}
    	
    	/// <summary>
    	/// Tracking starts only after the whole object is read, so the values just deserialized are
    	/// not recorded as edits.
    	/// </summary>
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Product = null;
    		Proposal = null;
    		UnitMeasurement = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// Keeps both sides of the product link consistent and records the change. Trace: moving
    	/// from product A (ID 2) to B (ID 9) removes this item from A.ProposalItens and adds it to
    	/// B.ProposalItens unless it is already there. It then sets Id_Product to 9, and that
    	/// setter finds that B matches and keeps it. Setting null only removes the item from A;
    	/// Id_Product keeps 2 because the key cannot be null.
    	/// </summary>
    	private void FixupProduct(Product previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The Contains checks keep the collections free of duplicates, and the removal does
    		// nothing when the item is already gone.
    		if (previousValue != null && previousValue.ProposalItens.Contains(this))
    		{
    			previousValue.ProposalItens.Remove(this);
    		}
    	
    		if (Product != null)
    		{
    			if (!Product.ProposalItens.Contains(this))
    			{
    				Product.ProposalItens.Add(this);
    			}
    			Id_Product = Product.ID_Product;
    		}
    		// If the new reference equals the one stored under "Product" in OriginalValues, the
    		// change has been undone and the entry is dropped. Otherwise the previous reference is
    		// recorded.
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Product")
    				&& ChangeTracker.OriginalValues["Product"] == Product)
    			{
    				ChangeTracker.OriginalValues.Remove("Product");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Product", previousValue);
    			}
    			// A newly attached product that is not yet tracked starts tracking, so a tracked
    			// item is not linked to an untracked one.
    			if (Product != null && !Product.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Product.StartTracking();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as FixupProduct for the proposal, keeping Proposal.ProposalItens and
    	/// Id_Proposal in step.
    	/// </summary>
    	private void FixupProposal(Proposal previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ProposalItens.Contains(this))
    		{
    			previousValue.ProposalItens.Remove(this);
    		}
    	
    		if (Proposal != null)
    		{
    			if (!Proposal.ProposalItens.Contains(this))
    			{
    				Proposal.ProposalItens.Add(this);
    			}
    			Id_Proposal = Proposal.ID_Proposal;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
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
    	
    	/// <summary>
    	/// Same steps for the unit of measurement, keeping UnitMeasurement.ProposalItens and
    	/// Id_UnitMeasurement in step.
    	/// </summary>
    	private void FixupUnitMeasurement(UnitMeasurement previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ProposalItens.Contains(this))
    		{
    			previousValue.ProposalItens.Remove(this);
    		}
    	
    		if (UnitMeasurement != null)
    		{
    			if (!UnitMeasurement.ProposalItens.Contains(this))
    			{
    				UnitMeasurement.ProposalItens.Add(this);
    			}
    			Id_UnitMeasurement = UnitMeasurement.ID_UnitMeasurement;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("UnitMeasurement")
    				&& ChangeTracker.OriginalValues["UnitMeasurement"] == UnitMeasurement)
    			{
    				ChangeTracker.OriginalValues.Remove("UnitMeasurement");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("UnitMeasurement", previousValue);
    			}
    			if (UnitMeasurement != null && !UnitMeasurement.ChangeTracker.ChangeTrackingEnabled)
    			{
    				UnitMeasurement.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
