/*
 * Holds a supplier contact's name, department, phone numbers and e-mail, and links it to one
 * Supplier. It keeps Id_Supplier and the Supplier reference in agreement. Setting Supplier runs
 * FixupSupplier, which moves the contact between suppliers' SupplierContact collections and copies
 * ID_Supplier into Id_Supplier. Setting Id_Supplier to a value that differs from the loaded
 * supplier drops that reference. Scalar edits mark the shared ChangeTracker Modified unless the
 * contact is Added or Deleted. The serializer callbacks suppress fixups while data is read and
 * then enable tracking.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Supplier))]
    public class SupplierContact: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_SupplierContact
    	{
    		get { return _id_SupplierContact; }
    		set
    		{
    			if (_id_SupplierContact != value)
    			{
    				// For example, a deserialized contact that is tracked and not Added throws
    				// when Id_SupplierContact changes from 8 to 9, while an Added contact may take
    				// 9.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_SupplierContact' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_SupplierContact = value;
    				OnPropertyChanged("Id_SupplierContact");
    			}
    		}
    	}
    	private int _id_SupplierContact;
    	
    	[DataMember]
    	public int Id_Supplier
    	{
    		get { return _id_Supplier; }
    		set
    		{
    			if (_id_Supplier != value)
    			{
    				// The old key goes to the tracker first. Outside deserialization, a loaded
    				// Supplier whose ID_Supplier differs from the new value is cleared, which
    				// removes the contact from that supplier's collection.
    				ChangeTracker.RecordOriginalValue("Id_Supplier", _id_Supplier);
    				if (!IsDeserializing)
    				{
    				    if (Supplier != null && Supplier.ID_Supplier != value)
    				    {
    				        Supplier = null;
    				    }
    				}
    				_id_Supplier = value;
    				OnPropertyChanged("Id_Supplier");
    			}
    		}
    	}
    	private int _id_Supplier;
    	
    	[DataMember]
    	public string Name
    	{
    		get { return _name; }
    		set
    		{
    			// String inequality is by value, so reassigning the same text neither raises the
    			// event nor marks the contact Modified.
    			if (_name != value)
    			{
    				_name = value;
    				OnPropertyChanged("Name");
    			}
    		}
    	}
    	private string _name;
    	
    	[DataMember]
    	public string Department
    	{
    		get { return _department; }
    		set
    		{
    			if (_department != value)
    			{
    				_department = value;
    				OnPropertyChanged("Department");
    			}
    		}
    	}
    	private string _department;
    	
    	[DataMember]
    	public string Phone_Comercial
    	{
    		get { return _phone_Comercial; }
    		set
    		{
    			if (_phone_Comercial != value)
    			{
    				_phone_Comercial = value;
    				OnPropertyChanged("Phone_Comercial");
    			}
    		}
    	}
    	private string _phone_Comercial;
    	
    	[DataMember]
    	public string Phone_Residence
    	{
    		get { return _phone_Residence; }
    		set
    		{
    			if (_phone_Residence != value)
    			{
    				_phone_Residence = value;
    				OnPropertyChanged("Phone_Residence");
    			}
    		}
    	}
    	private string _phone_Residence;
    	
    	[DataMember]
    	public string Phone_Cell
    	{
    		get { return _phone_Cell; }
    		set
    		{
    			if (_phone_Cell != value)
    			{
    				_phone_Cell = value;
    				OnPropertyChanged("Phone_Cell");
    			}
    		}
    	}
    	private string _phone_Cell;
    	
    	[DataMember]
    	public string Phone_Fax
    	{
    		get { return _phone_Fax; }
    		set
    		{
    			if (_phone_Fax != value)
    			{
    				_phone_Fax = value;
    				OnPropertyChanged("Phone_Fax");
    			}
    		}
    	}
    	private string _phone_Fax;
    	
    	[DataMember]
    	public string Email
    	{
    		get { return _email; }
    		set
    		{
    			if (_email != value)
    			{
    				_email = value;
    				OnPropertyChanged("Email");
    			}
    		}
    	}
    	private string _email;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public Supplier Supplier
    	{
    		get { return _supplier; }
    		set
    		{
    			// This is a reference test, so another instance of the same supplier still runs
    			// the fixup. Id_Supplier then stays the same and raises nothing.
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

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Added and Deleted are kept as they are, so a new contact stays Added however many
    		// fields are edited.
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
    		// Reference changes notify listeners only. A Modified state comes from the Id_Supplier
    		// assignment inside the fixup.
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
    			// The tracker is built lazily with the deletion handler attached, so reading
    			// ChangeTracker always returns an instance.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// The handler is detached from the old tracker before the new one is wired, so
    			// only the current tracker's state changes clear the Supplier.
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
    		// Deletion clears Supplier, which removes the contact from that supplier's
    		// SupplierContact collection but leaves Id_Supplier unchanged.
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
    		// While this flag is set, the Supplier fixup and the key-mismatch check do nothing, so
    		// the serializer's values are taken as delivered.
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		// Tracking is enabled after deserialization, so key edits on a contact that is not
    		// Added throw from then on.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		Supplier = null;
    	}

    #endregion

    #region Association Fixup
    	
    	/// <summary>
    	/// For example, moving from supplier 2 to supplier 6 removes the contact from 2's
    	/// SupplierContact, adds it to 6's and sets Id_Supplier to 6. The Id_Supplier setter then
    	/// sees a matching supplier and keeps it.
    	/// </summary>
    	private void FixupSupplier(Supplier previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.SupplierContact.Contains(this))
    		{
    			previousValue.SupplierContact.Remove(this);
    		}
    	
    		if (Supplier != null)
    		{
    			if (!Supplier.SupplierContact.Contains(this))
    			{
    				Supplier.SupplierContact.Add(this);
    			}
    			Id_Supplier = Supplier.ID_Supplier;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Reverting to the supplier stored as original removes that entry. Otherwise the
    			// previous supplier is recorded as the original.
    			if (ChangeTracker.OriginalValues.ContainsKey("Supplier")
    				&& ChangeTracker.OriginalValues["Supplier"] == Supplier)
    			{
    				ChangeTracker.OriginalValues.Remove("Supplier");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Supplier", previousValue);
    			}
    			// A newly attached supplier that is not tracked is started, so its changes are
    			// tracked too.
    			if (Supplier != null && !Supplier.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Supplier.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
