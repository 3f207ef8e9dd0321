using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(PageLink))]
    public class ShortCut: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_Shortcut
    	{
    		get { return _id_Shortcut; }
    		set
    		{
    			if (_id_Shortcut != value)
    			{
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_Shortcut' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_Shortcut = value;
    				OnPropertyChanged("Id_Shortcut");
    			}
    		}
    	}
    	private int _id_Shortcut;
    	
    	[DataMember]
    	public int Id_PageLinkSource
    	{
    		get { return _id_PageLinkSource; }
    		set
    		{
    			if (_id_PageLinkSource != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_PageLinkSource", _id_PageLinkSource);
    				if (!IsDeserializing)
    				{
    				    if (PageLink1 != null && PageLink1.Id_PageLink != value)
    				    {
    				        PageLink1 = null;
    				    }
    				}
    				_id_PageLinkSource = value;
    				OnPropertyChanged("Id_PageLinkSource");
    			}
    		}
    	}
    	private int _id_PageLinkSource;
    	
    	[DataMember]
    	public int Id_PageLink
    	{
    		get { return _id_PageLink; }
    		set
    		{
    			if (_id_PageLink != value)
    			{
    				ChangeTracker.RecordOriginalValue("Id_PageLink", _id_PageLink);
    				if (!IsDeserializing)
    				{
    				    if (PageLink != null && PageLink.Id_PageLink != value)
    				    {
    				        PageLink = null;
    				    }
    				}
    				_id_PageLink = value;
    				OnPropertyChanged("Id_PageLink");
    			}
    		}
    	}
    	private int _id_PageLink;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public PageLink PageLink
    	{
    		get { return _pageLink; }
    		set
    		{
    			if (!ReferenceEquals(_pageLink, value))
    			{
    				var previousValue = _pageLink;
    				_pageLink = value;
    				FixupPageLink(previousValue);
    				OnNavigationPropertyChanged("PageLink");
    			}
    		}
    	}
    	private PageLink _pageLink;
    	
    	[DataMember]
    	public PageLink PageLink1
    	{
    		get { return _pageLink1; }
    		set
    		{
    			if (!ReferenceEquals(_pageLink1, value))
    			{
    				var previousValue = _pageLink1;
    				_pageLink1 = value;
    				FixupPageLink1(previousValue);
    				OnNavigationPropertyChanged("PageLink1");
    			}
    		}
    	}
    	private PageLink _pageLink1;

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
    		PageLink = null;
    		PageLink1 = null;
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupPageLink(PageLink previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ShortCut.Contains(this))
    		{
    			previousValue.ShortCut.Remove(this);
    		}
    	
    		if (PageLink != null)
    		{
    			if (!PageLink.ShortCut.Contains(this))
    			{
    				PageLink.ShortCut.Add(this);
    			}
    			Id_PageLink = PageLink.Id_PageLink;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("PageLink")
    				&& ChangeTracker.OriginalValues["PageLink"] == PageLink)
    			{
    				ChangeTracker.OriginalValues.Remove("PageLink");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("PageLink", previousValue);
    			}
    			if (PageLink != null && !PageLink.ChangeTracker.ChangeTrackingEnabled)
    			{
    				PageLink.StartTracking();
    			}
    		}
    	}
    	
    	private void FixupPageLink1(PageLink previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (previousValue != null && previousValue.ShortCut1.Contains(this))
    		{
    			previousValue.ShortCut1.Remove(this);
    		}
    	
    		if (PageLink1 != null)
    		{
    			if (!PageLink1.ShortCut1.Contains(this))
    			{
    				PageLink1.ShortCut1.Add(this);
    			}
    			Id_PageLinkSource = PageLink1.Id_PageLink;
    		}
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("PageLink1")
    				&& ChangeTracker.OriginalValues["PageLink1"] == PageLink1)
    			{
    				ChangeTracker.OriginalValues.Remove("PageLink1");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("PageLink1", previousValue);
    			}
    			if (PageLink1 != null && !PageLink1.ChangeTracker.ChangeTrackingEnabled)
    			{
    				PageLink1.StartTracking();
    			}
    		}
    	}

    #endregion
    }
}
