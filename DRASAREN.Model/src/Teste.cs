/*
 * Holds a serializable entity with an integer key and two strings that tracks its own changes and
 * has no links to other entities. Each setter acts only when the value really differs, then marks
 * the ObjectChangeTracker state Modified (unless it is Added or Deleted) and raises
 * PropertyChanged. Deserialization sets IsDeserializing around the fill and turns tracking on at
 * the end.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference keeps object identity when the same instance appears more than once in a
    /// serialized graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Teste: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    	
    	[DataMember]
    	public int Id_Teste
    	{
    		get { return _id_Teste; }
    		set
    		{
    			if (_id_Teste != value)
    			{
    				// Once tracking is on, changing the key throws unless the state is Added; with
    				// tracking off any new value is accepted.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new InvalidOperationException("The property 'Id_Teste' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
    				_id_Teste = value;
    				OnPropertyChanged("Id_Teste");
    			}
    		}
    	}
    	private int _id_Teste;
    	
    	[DataMember]
    	public string Nome1
    	{
    		get { return _nome1; }
    		set
    		{
    			// Strings compare by value, so assigning an equal string raises no event and
    			// leaves the state alone.
    			if (_nome1 != value)
    			{
    				_nome1 = value;
    				OnPropertyChanged("Nome1");
    			}
    		}
    	}
    	private string _nome1;
    	
    	[DataMember]
    	public string Nome2
    	{
    		get { return _nome2; }
    		set
    		{
    			if (_nome2 != value)
    			{
    				_nome2 = value;
    				OnPropertyChanged("Nome2");
    			}
    		}
    	}
    	private string _nome2;

    #endregion

    #region ChangeTracking
    	
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    		{
    			// Added and Deleted are not overwritten: an Added object stays Added however many
    			// fields are edited before saving.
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
    			// Created on first read and hooked to state changes; the setter unhooks the old
    			// tracker before hooking the new one, so only one tracker ever calls
    			// HandleObjectStateChanging.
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
    		// Still wired to Deleted, but ClearNavigationProperties has nothing to clear for this
    		// entity.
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
    		// Deserialized objects start with tracking on, so a key change after that throws
    		// unless the state is Added.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	/// <summary>
    	/// Empty because this entity holds no references to other entities; derived classes can
    	/// override it.
    	/// </summary>
    	protected virtual void ClearNavigationProperties()
    	{
    	}

    #endregion
    }
}
