#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;

namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="City")]
    public class City : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    	
        /// <summary>
        /// Create a new City object.
        /// </summary>
        /// <param name="id_City">Initial value of the Id_City property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="id_State">Initial value of the Id_State property.</param>
        /// <param name="id_Country">Initial value of the Id_Country property.</param>
        public static City CreateCity(global::System.Int32 id_City, global::System.String name, global::System.Int32 id_State, global::System.Int32 id_Country)
        {
            // The values go through the property setters rather than straight into the fields, so
            // the setter checks apply here too; a null name makes SetValidValue throw before any
            // object is returned.
            City city = new City();
            // Setting the key first is not required by the code, since each setter stands alone,
            // but the key setter is the only one that skips a same-value assignment.
            city.Id_City = id_City;
            city.Name = name;
            city.Id_State = id_State;
            city.Id_Country = id_Country;
            // Relationships stay empty; the Country and State navigations have to be set or loaded
            // separately.
            return city;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id_City
        {
            // The getter only reads the backing field; it never touches the change tracker.
            get
            {
                return _Id_City;
            }
            set
            {
                // The key guard means that assigning the value the key already holds, such as 5
                // over 5, skips both reports, while 6 over 5 runs the full report, store, report
                // sequence. On an attached entity, ReportPropertyChanging rejects any change to a
                // key property, so without this guard even a same-value assignment would throw.
                if (_Id_City != value)
                {
                    // This call comes before the field is written so that the tracker can record
                    // the old value as the original.
                    ReportPropertyChanging("Id_City");
                    // The Int32 overload of SetValidValue has no null case to check and returns
                    // the value it is given.
                    _Id_City = StructuralObject.SetValidValue(value);
                    // This call comes after the store, so the tracker marks Id_City as modified
                    // while the new value is already in the field.
                    ReportPropertyChanged("Id_City");
                }
            }
        }
        /// <summary>
        /// The field holds 0 until the factory or the setter assigns a key.
        /// </summary>
        private global::System.Int32 _Id_City;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                // The getter returns whatever was last stored, which is null only on a new object
                // before Name has been set.
                return _Name;
            }
            set
            {
                // Unlike the key setter, this one has no equality check, so every assignment
                // raises both notifications, even one that writes the same text again.
                ReportPropertyChanging("Name");
                // The false argument marks the column as non-nullable. A null value makes
                // SetValidValue throw a ConstraintException after ReportPropertyChanging has
                // already run, and _Name keeps its previous value.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_State
        {
            get
            {
                return _Id_State;
            }
            set
            {
                // Id_State holds the state id as a plain integer. The State navigation below
                // reaches the related row through FK_City_State, and nothing in this class copies
                // one value into the other.
                ReportPropertyChanging("Id_State");
                _Id_State = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_State");
            }
        }
        private global::System.Int32 _Id_State;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Country
        {
            get
            {
                return _Id_Country;
            }
            set
            {
                // Id_Country follows the same pattern as Id_State: it is a bare integer that sits
                // beside the Country navigation without any sync code in this class.
                ReportPropertyChanging("Id_Country");
                _Id_Country = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Country");
            }
        }
        private global::System.Int32 _Id_Country;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_City_Country", "Country")]
        public Country Country
        {
            get
            {
                // Returns the Value of the EntityReference for role Country in FK_City_Country;
                // this is null while no Country is attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ZenteLioModel.FK_City_Country", "Country").Value;
            }
            // Writing Value replaces the associated Country, and assigning null removes the
            // association.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ZenteLioModel.FK_City_Country", "Country").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Country> CountryReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can Load it or read its
                // EntityKey. Because it uses the same relationship and role strings as Country,
                // both members act on one reference. Browsable(false) keeps it out of property
                // grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ZenteLioModel.FK_City_Country", "Country");
            }
            set
            {
                // A null value is dropped without any effect. A non-null value is passed to
                // InitializeRelatedReference, which attaches that reference to this entity, for
                // example when a serializer rebuilds the object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("ZenteLioModel.FK_City_Country", "Country", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_City_State", "State")]
        public State State
        {
            get
            {
                // Follows the same pattern as Country, but for the State end of FK_City_State.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("ZenteLioModel.FK_City_State", "State").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("ZenteLioModel.FK_City_State", "State").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<State> StateReference
        {
            get
            {
                // Returns the same EntityReference that State reads from, keyed by FK_City_State
                // and role State.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("ZenteLioModel.FK_City_State", "State");
            }
            set
            {
                // Null is ignored here, as it is in CountryReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<State>("ZenteLioModel.FK_City_State", "State", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_City", "ClientAddress")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ClientAddress> ClientAddress
        {
            get
            {
                // Returns the ClientAddress entities linked through FK_ClientAdress_City; the
                // collection exists but is empty until items are added or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_City", "ClientAddress");
            }
            set
            {
                // Only a non-null collection is wired in through InitializeRelatedCollection; a
                // null assignment leaves the current collection unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_City", "ClientAddress", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierAdress_City", "SupplierAddress")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SupplierAddress> SupplierAddress
        {
            get
            {
                // Returns the SupplierAddress entities linked through FK_SupplierAdress_City,
                // which is a separate relationship from the client addresses.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SupplierAddress>("ZenteLioModel.FK_SupplierAdress_City", "SupplierAddress");
            }
            set
            {
                // Null assignments are ignored, following the same rule as the other navigation
                // setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SupplierAddress>("ZenteLioModel.FK_SupplierAdress_City", "SupplierAddress", value);
                }
            }
        }
        #endregion
    
    }

}
#pragma warning restore 1591
