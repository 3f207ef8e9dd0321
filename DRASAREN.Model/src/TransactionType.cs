/*
 * Holds a serializable transaction-type entity, with a Name and an integer Type, that owns a
 * collection of StockTransaction items, each pointing back to it through its TransactionType
 * reference. Any change to the collection runs FixupStockTransaction, which sets or clears that
 * back-reference and, with tracking on, records the addition or removal in the
 * ObjectChangeTracker. Scalar setters mark the object Modified and raise PropertyChanged. The
 * fixup is skipped while deserializing, tracking begins afterwards, and a move to Deleted empties
 * the collection.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference keeps object identity, so a StockTransaction and the TransactionType it points
    /// back to come through serialization as one shared pair of instances.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(StockTransaction))]
    public class TransactionType: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int ID_TransactionType
    	{
    		get { return _iD_TransactionType; }
    		set
    		{
    			if (_iD_TransactionType != value)
    			{
    				// The key can change only with tracking off or in the Added state; otherwise
    				// the assignment throws and the field keeps its value.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'ID_TransactionType' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_iD_TransactionType = value;
    				OnPropertyChanged("ID_TransactionType");
    			}
    		}
    	}
    	private int _iD_TransactionType;
    	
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
    	
    	[DataMember]
    	public int Type
    	{
    		get { return _type; }
    		set
    		{
    			// Type is stored exactly as given; no range or value check is made here.
    			if (_type != value)
    			{
    				_type = value;
    				OnPropertyChanged("Type");
    			}
    		}
    	}
    	private int _type;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public TrackableCollection<StockTransaction> StockTransaction
    	{
    		get
    		{
    			// Created on first read with the fixup handler attached, so items added to a fresh
    			// object are linked back straight away.
    			if (_stockTransaction == null)
    			{
    				_stockTransaction = new TrackableCollection<StockTransaction>();
    				_stockTransaction.CollectionChanged += FixupStockTransaction;
    			}
    			return _stockTransaction;
    		}
    		set
    		{
    			if (!ReferenceEquals(_stockTransaction, value))
    			{
    				// A tracked object must keep its collection instance, since its additions and
    				// removals are recorded against it; swapping it throws.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler is moved to the new collection, so edits to the discarded one no
    				// longer reach FixupStockTransaction.
    				if (_stockTransaction != null)
    				{
    					_stockTransaction.CollectionChanged -= FixupStockTransaction;
    				}
    				_stockTransaction = value;
    				if (_stockTransaction != null)
    				{
    					_stockTransaction.CollectionChanged += FixupStockTransaction;
    				}
    				OnNavigationPropertyChanged("StockTransaction");
    			}
    		}
    	}
    	private TrackableCollection<StockTransaction> _stockTransaction;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Only Unchanged-like states become Modified; Added and Deleted are kept.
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
    			// A move to Deleted empties the collection, so no StockTransaction keeps pointing
    			// at a deleted type.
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
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// Clearing goes through the collection, so whatever change event it raises reaches
    		// FixupStockTransaction.
    		StockTransaction.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupStockTransaction(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		// While the serializer is building the graph the handler does nothing, so links
    		// arriving in the data are not rewired.
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (StockTransaction item in e.NewItems)
    			{
    				item.TransactionType = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// An item added to a tracked owner is put under tracking before the
    					// addition is recorded.
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("StockTransaction", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (StockTransaction item in e.OldItems)
    			{
    				// The back-reference is cleared only if it still names this object, so an item
    				// already reassigned elsewhere keeps its new TransactionType.
    				if (ReferenceEquals(item.TransactionType, this))
    				{
    					item.TransactionType = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// Removals are recorded only with tracking on, just like additions.
    					ChangeTracker.RecordRemovalFromCollectionProperties("StockTransaction", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
