/*
 * Holds one page-link record for data-contract serialization and keeps it in step with two
 * collections of ShortCut items, each item pointing back through its PageLink or PageLink1
 * property. Scalar setters raise PropertyChanged and, through OnPropertyChanged, move the shared
 * ObjectChangeTracker to Modified unless it is Added or Deleted. Each collection is created on
 * first read together with a fixup handler that sets or clears the item's back-reference and,
 * while tracking is on, records the addition or removal in the tracker. A move of the tracker to
 * Deleted empties both collections. Deserialization makes every fixup return early, and tracking
 * is switched on when it ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference keeps object identity in the serialized graph, so a ShortCut that points back
    /// here is written once instead of looping; KnownType lets the serializer accept ShortCut items
    /// inside the collections.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(ShortCut))]
    public class PageLink: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_PageLink
    	{
    		get { return _id_PageLink; }
    		set
    		{
    			// Only a real change goes further, so assigning the same key neither throws nor
    			// marks the object Modified.
    			if (_id_PageLink != value)
    			{
    				// The key may change only while tracking is off or the object is still Added;
    				// for example, a tracked entity in the Unchanged state throws here on any new
    				// Id_PageLink.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_PageLink' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_PageLink = value;
    				OnPropertyChanged("Id_PageLink");
    			}
    		}
    	}
    	private int _id_PageLink;
    	
    	[DataMember]
    	public string PageCode
    	{
    		get { return _pageCode; }
    		set
    		{
    			// Strings compare by value, so null and an empty string count as different and
    			// both raise a change.
    			if (_pageCode != value)
    			{
    				_pageCode = value;
    				OnPropertyChanged("PageCode");
    			}
    		}
    	}
    	private string _pageCode;
    	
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
    	public string PageName
    	{
    		get { return _pageName; }
    		set
    		{
    			if (_pageName != value)
    			{
    				_pageName = value;
    				OnPropertyChanged("PageName");
    			}
    		}
    	}
    	private string _pageName;
    	
    	[DataMember]
    	public string PageRequest
    	{
    		get { return _pageRequest; }
    		set
    		{
    			if (_pageRequest != value)
    			{
    				_pageRequest = value;
    				OnPropertyChanged("PageRequest");
    			}
    		}
    	}
    	private string _pageRequest;

    #endregion

    #region Navigation Properties
    	
    	[DataMember]
    	public TrackableCollection<ShortCut> ShortCut
    	{
    		get
    		{
    			// Created on first read so callers never get null, and the fixup handler is
    			// attached at the same moment so later Add and Remove calls reach FixupShortCut.
    			if (_shortCut == null)
    			{
    				_shortCut = new TrackableCollection<ShortCut>();
    				_shortCut.CollectionChanged += FixupShortCut;
    			}
    			return _shortCut;
    		}
    		set
    		{
    			if (!ReferenceEquals(_shortCut, value))
    			{
    				// Replacing the whole collection is allowed only while tracking is off,
    				// because the tracker learns about items only through the fixup handler.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				// The handler moves from the old collection to the new one, so the old
    				// instance no longer rewrites back-references on this object.
    				if (_shortCut != null)
    				{
    					_shortCut.CollectionChanged -= FixupShortCut;
    				}
    				_shortCut = value;
    				if (_shortCut != null)
    				{
    					_shortCut.CollectionChanged += FixupShortCut;
    				}
    				// Navigation changes raise PropertyChanged but leave the tracker state as it
    				// is.
    				OnNavigationPropertyChanged("ShortCut");
    			}
    		}
    	}
    	private TrackableCollection<ShortCut> _shortCut;
    	
    	[DataMember]
    	public TrackableCollection<ShortCut> ShortCut1
    	{
    		get
    		{
    			if (_shortCut1 == null)
    			{
    				_shortCut1 = new TrackableCollection<ShortCut>();
    				_shortCut1.CollectionChanged += FixupShortCut1;
    			}
    			return _shortCut1;
    		}
    		set
    		{
    			// Same rules as ShortCut, but wired to FixupShortCut1 and the items' PageLink1
    			// property.
    			if (!ReferenceEquals(_shortCut1, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    				if (_shortCut1 != null)
    				{
    					_shortCut1.CollectionChanged -= FixupShortCut1;
    				}
    				_shortCut1 = value;
    				if (_shortCut1 != null)
    				{
    					_shortCut1.CollectionChanged += FixupShortCut1;
    				}
    				OnNavigationPropertyChanged("ShortCut1");
    			}
    		}
    	}
    	private TrackableCollection<ShortCut> _shortCut1;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		// Added and Deleted are kept: a new object stays Added after edits, and a deleted one
    		// is not turned back into Modified.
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
    	/// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
    	/// interface; handlers live in the private _propertyChanged event.
    	/// </summary>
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
    			// The tracker is created lazily and subscribed to at once, so a Deleted transition
    			// reaches HandleObjectStateChanging.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
    				_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// Unsubscribing from the replaced tracker stops it from clearing this object's
    			// collections later; assigning null leaves no tracker until the getter creates a
    			// new one.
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
    		// While this flag is set, both fixup handlers return at once, so items added by the
    		// serializer are neither re-pointed nor recorded as additions.
    		IsDeserializing = true;
    	}
    	
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		// Objects come out of deserialization tracked, which also means their collection
    		// setters throw from then on.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	protected virtual void ClearNavigationProperties()
    	{
    		ShortCut.Clear();
    		ShortCut1.Clear();
    	}

    #endregion

    #region Association Fixup
    	
    	private void FixupShortCut(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ShortCut item in e.NewItems)
    			{
    				// Every added item is pointed back here; with tracking on, an untracked item
    				// is started before the addition is recorded under ShortCut.
    				item.PageLink = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ShortCut", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ShortCut item in e.OldItems)
    			{
    				// The back-reference is cleared only if it still points here, so an item
    				// already assigned to another PageLink keeps that owner.
    				if (ReferenceEquals(item.PageLink, this))
    				{
    					item.PageLink = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ShortCut", item);
    				}
    			}
    		}
    	}
    	
    	private void FixupShortCut1(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    	
    		if (e.NewItems != null)
    		{
    			foreach (ShortCut item in e.NewItems)
    			{
    				// Mirrors FixupShortCut but writes PageLink1 and records under ShortCut1,
    				// keeping the two relationships apart.
    				item.PageLink1 = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("ShortCut1", item);
    				}
    			}
    		}
    	
    		if (e.OldItems != null)
    		{
    			foreach (ShortCut item in e.OldItems)
    			{
    				if (ReferenceEquals(item.PageLink1, this))
    				{
    					item.PageLink1 = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("ShortCut1", item);
    				}
    			}
    		}
    	}

    #endregion
    }
}
