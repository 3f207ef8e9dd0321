/*
 * Holds nullable line and column positions for the fields of a bank's check layout: value, two
 * value text lines, name, city, day, month and year. It links that layout one to one with a Bank,
 * whose Id_Bank is also the layout's key. Scalar changes go through OnPropertyChanged, which marks
 * the object Modified and raises PropertyChanged. Assigning Bank runs FixupBank, which points the
 * bank's BankCheckLayout back at this layout, copies the bank's ID into Id_Bank and records the
 * old Bank in the tracker. A switch to Deleted clears Bank, and while IsDeserializing is true
 * fixup is skipped and the key setter does not cross-check Bank.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Bank))]
    public class BankCheckLayout: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_Bank
    	{
    		get { return _id_Bank; }
    		set
    		{
    			if (_id_Bank != value)
    			{
    				// The key is frozen while tracking is on, unless the object is Added. Because
    				// FixupBank writes through this setter, assigning a bank with a different ID
    				// to a tracked layout in another state throws from there.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_Bank' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				// While deserializing, the key and Bank are restored as read, with no
    				// cross-check. Otherwise a loaded Bank whose ID_Bank differs from the new key
    				// is detached first. Through FixupBank this also clears that bank's
    				// BankCheckLayout if it still points here.
    				if (!IsDeserializing)
    				{
    				    if (Bank != null && Bank.ID_Bank != value)
    				    {
    				        Bank = null;
    				    }
    				}
    				_id_Bank = value;
    				OnPropertyChanged("Id_Bank");
    			}
    		}
    	}
    	private int _id_Bank;
    	
    	/// <summary>
    	/// An unset position is null. Setting null over 5 is a change and marks the object
    	/// Modified, while setting 5 over 5 does nothing. The same holds for every position
    	/// property below.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> ValueLine
    	{
    		get { return _valueLine; }
    		set
    		{
    			if (_valueLine != value)
    			{
    				_valueLine = value;
    				OnPropertyChanged("ValueLine");
    			}
    		}
    	}
    	private Nullable<int> _valueLine;
    	
    	[DataMember]
    	public Nullable<int> ValueColumn
    	{
    		get { return _valueColumn; }
    		set
    		{
    			if (_valueColumn != value)
    			{
    				_valueColumn = value;
    				OnPropertyChanged("ValueColumn");
    			}
    		}
    	}
    	private Nullable<int> _valueColumn;
    	
    	[DataMember]
    	public Nullable<int> ValueTextLine1
    	{
    		get { return _valueTextLine1; }
    		set
    		{
    			if (_valueTextLine1 != value)
    			{
    				_valueTextLine1 = value;
    				OnPropertyChanged("ValueTextLine1");
    			}
    		}
    	}
    	private Nullable<int> _valueTextLine1;
    	
    	[DataMember]
    	public Nullable<int> ValueColumnLine1
    	{
    		get { return _valueColumnLine1; }
    		set
    		{
    			if (_valueColumnLine1 != value)
    			{
    				_valueColumnLine1 = value;
    				OnPropertyChanged("ValueColumnLine1");
    			}
    		}
    	}
    	private Nullable<int> _valueColumnLine1;
    	
    	[DataMember]
    	public Nullable<int> ValueTextLine2
    	{
    		get { return _valueTextLine2; }
    		set
    		{
    			if (_valueTextLine2 != value)
    			{
    				_valueTextLine2 = value;
    				OnPropertyChanged("ValueTextLine2");
    			}
    		}
    	}
    	private Nullable<int> _valueTextLine2;
    	
    	[DataMember]
    	public Nullable<int> ValueColumnLine2
    	{
    		get { return _valueColumnLine2; }
    		set
    		{
    			if (_valueColumnLine2 != value)
    			{
    				_valueColumnLine2 = value;
    				OnPropertyChanged("ValueColumnLine2");
    			}
    		}
    	}
    	private Nullable<int> _valueColumnLine2;
    	
    	[DataMember]
    	public Nullable<int> NameLine
    	{
    		get { return _nameLine; }
    		set
    		{
    			if (_nameLine != value)
    			{
    				_nameLine = value;
    				OnPropertyChanged("NameLine");
    			}
    		}
    	}
    	private Nullable<int> _nameLine;
    	
    	[DataMember]
    	public Nullable<int> NameColumn
    	{
    		get { return _nameColumn; }
    		set
    		{
    			if (_nameColumn != value)
    			{
    				_nameColumn = value;
    				OnPropertyChanged("NameColumn");
    			}
    		}
    	}
    	private Nullable<int> _nameColumn;
    	
    	[DataMember]
    	public Nullable<int> CityLine
    	{
    		get { return _cityLine; }
    		set
    		{
    			if (_cityLine != value)
    			{
    				_cityLine = value;
    				OnPropertyChanged("CityLine");
    			}
    		}
    	}
    	private Nullable<int> _cityLine;
    	
    	[DataMember]
    	public Nullable<int> CityColumn
    	{
    		get { return _cityColumn; }
    		set
    		{
    			if (_cityColumn != value)
    			{
    				_cityColumn = value;
    				OnPropertyChanged("CityColumn");
    			}
    		}
    	}
    	private Nullable<int> _cityColumn;
    	
    	[DataMember]
    	public Nullable<int> DayLine
    	{
    		get { return _dayLine; }
    		set
    		{
    			if (_dayLine != value)
    			{
    				_dayLine = value;
    				OnPropertyChanged("DayLine");
    			}
    		}
    	}
    	private Nullable<int> _dayLine;
    	
    	[DataMember]
    	public Nullable<int> DayColumn
    	{
    		get { return _dayColumn; }
    		set
    		{
    			if (_dayColumn != value)
    			{
    				_dayColumn = value;
    				OnPropertyChanged("DayColumn");
    			}
    		}
    	}
    	private Nullable<int> _dayColumn;
    	
    	[DataMember]
    	public Nullable<int> MonthLine
    	{
    		get { return _monthLine; }
    		set
    		{
    			if (_monthLine != value)
    			{
    				_monthLine = value;
    				OnPropertyChanged("MonthLine");
    			}
    		}
    	}
    	private Nullable<int> _monthLine;
    	
    	[DataMember]
    	public Nullable<int> MonthColumn
    	{
    		get { return _monthColumn; }
    		set
    		{
    			if (_monthColumn != value)
    			{
    				_monthColumn = value;
    				OnPropertyChanged("MonthColumn");
    			}
    		}
    	}
    	private Nullable<int> _monthColumn;
    	
    	[DataMember]
    	public Nullable<int> YearLine
    	{
    		get { return _yearLine; }
    		set
    		{
    			if (_yearLine != value)
    			{
    				_yearLine = value;
    				OnPropertyChanged("YearLine");
    			}
    		}
    	}
    	private Nullable<int> _yearLine;
    	
    	[DataMember]
    	public Nullable<int> YearColumn
    	{
    		get { return _yearColumn; }
    		set
    		{
    			if (_yearColumn != value)
    			{
    				_yearColumn = value;
    				OnPropertyChanged("YearColumn");
    			}
    		}
    	}
    	private Nullable<int> _yearColumn;

    #endregion

    #region Navigation Properties
    	
    	/// <summary>
    	/// One-to-one navigation: the bank side holds a single BankCheckLayout reference rather
    	/// than a collection, so a bank points to at most one layout at a time.
    	/// </summary>
    	[DataMember]
    	public Bank Bank
    	{
    		get { return _bank; }
    		set
    		{
    			// Reference comparison, so assigning the same Bank instance again returns at once.
    			// This ends any back-and-forth between the two sides' fixups.
    			if (!ReferenceEquals(_bank, value))
    			{
    				var previousValue = _bank;
    				_bank = value;
    				// The field is set before fixup runs, so FixupBank reads the new Bank from the
    				// property and receives the old one only as its argument.
    				FixupBank(previousValue);
    				// Navigation changes raise PropertyChanged but do not themselves mark the
    				// object Modified. The key copy in FixupBank does that, and only when the ID
    				// actually changes.
    				OnNavigationPropertyChanged("Bank");
    			}
    		}
    	}
    	private Bank _bank;

    #endregion

    #region ChangeTracking
    	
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
    	/// Raises PropertyChanged only and leaves the tracker state alone. Reference changes are
    	/// recorded as original values in FixupBank instead.
    	/// </summary>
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
    		// Only a move into Deleted triggers clearing; any other state change passes through.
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
    		IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		// Going through the property rather than the field runs FixupBank. That clears the
    		// bank's back reference and passes the old Bank to the tracker.
    		Bank = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupBank(Bank previousValue)
    	{
    		// Both sides are being rebuilt from the stream, so nothing is linked, copied or
    		// recorded here.
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		// The old bank's back reference is cleared only if it still points here. If that bank
    		// already refers to another layout, the link is left alone.
    		if (previousValue != null && ReferenceEquals(previousValue.BankCheckLayout, this))
    		{
    			previousValue.BankCheckLayout = null;
    		}
    	
    		if (Bank != null)
    		{
    			// The back link is set first and the ID copied after it. For example, key 4 and a
    			// new bank with ID_Bank 9 on a tracked, non-Added layout throws at the copy. A
    			// null Bank leaves Id_Bank unchanged.
    			Bank.BankCheckLayout = this;
    			Id_Bank = Bank.ID_Bank;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			// Assigning back the Bank held as original drops the entry, so a change and its
    			// undo cancel out. For example, with original B1, setting B2 passes B1 to
    			// RecordOriginalValue, and setting B1 again finds B1 stored and removes it.
    			if (ChangeTracker.OriginalValues.ContainsKey("Bank")
    				&& ChangeTracker.OriginalValues["Bank"] == Bank)
    			{
    				ChangeTracker.OriginalValues.Remove("Bank");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Bank", previousValue);
    			}
    			// A newly linked bank that is not yet tracking starts tracking, so its own later
    			// edits are captured too.
    			if (Bank != null && !Bank.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Bank.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
