/*
 * Maps one client address row for the Entity Framework object layer. ClientAddress derives from
 * EntityObject, so each scalar setter wraps its write in ReportPropertyChanging and
 * ReportPropertyChanged, which lets an attached context record the old value and mark the member
 * modified. Scalar values live in private backing fields. Address_Type, City and Client are not
 * stored on the object at all; they are resolved through the RelationshipManager by association
 * and role name. The static factory fills only the three non-nullable integer columns.
 * DataContract(IsReference=true) makes the serializer keep object identity, so an object reached
 * twice in a graph is written once and referenced after that.
 */
namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ClientAddress")]
    public class ClientAddress : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ClientAddress object.
        /// </summary>
        /// <param name="id_ClientAddress">Initial value of the Id_ClientAddress property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        /// <param name="id_Address_Type">Initial value of the Id_Address_Type property.</param>
        public static ClientAddress CreateClientAddress(int id_ClientAddress, int id_Client, int id_Address_Type)
        {
            // Builds a detached instance through the property setters rather than the fields. Only
            // the key and the two required foreign-key integers are set. Street, Number,
            // Complement, District, ZipCode and Id_City stay null, and the three navigation
            // properties stay empty. Example: CreateClientAddress(5, 12, 1) yields
            // Id_ClientAddress 5, Id_Client 12, Id_Address_Type 1 and Street null. Nothing here
            // adds the object to a context, so the caller must still add or attach it.
            ClientAddress clientAddress = new ClientAddress();
            clientAddress.Id_ClientAddress = id_ClientAddress;
            clientAddress.Id_Client = id_Client;
            clientAddress.Id_Address_Type = id_Address_Type;
            return clientAddress;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id_ClientAddress
        {
            get
            {
                return _Id_ClientAddress;
            }
            set
            {
                // The key setter compares first, so reassigning the current value does nothing.
                // Only a real change reaches ReportPropertyChanging, which rejects edits to a key
                // member with an InvalidOperationException when a context already tracks the
                // entity.
                if (_Id_ClientAddress != value)
                {
                    // Changing must come before the field write and Changed after it, because the
                    // tracker captures the original value on the first call and the new one on the
                    // second. Swapping or dropping either call leaves the change unrecorded.
                    ReportPropertyChanging("Id_ClientAddress");
                    // For an int, SetValidValue has no null rule to apply and returns the value as
                    // given.
                    _Id_ClientAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_ClientAddress");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it stays 0 until a setter assigns it.
        /// </summary>
        private int _Id_ClientAddress;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                // Unlike the key, the non-key setters skip the equality test, so every assignment
                // runs both notifications, even one that stores the value already held.
                ReportPropertyChanging("Id_Client");
                _Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
            }
        }
        private int _Id_Client;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Id_Address_Type
        {
            get
            {
                return _Id_Address_Type;
            }
            set
            {
                // Writes only the integer field and does not touch the Address_Type navigation
                // property below, which goes through the RelationshipManager instead.
                ReportPropertyChanging("Id_Address_Type");
                _Id_Address_Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Address_Type");
            }
        }
        private int _Id_Address_Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Street
        {
            get
            {
                return _Street;
            }
            set
            {
                ReportPropertyChanging("Street");
                // Passing true to SetValidValue allows null, so a missing street is stored as
                // null. An empty string is kept as it is and is not turned into null.
                _Street = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Street");
            }
        }
        private global::System.String _Street;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Number
        {
            get
            {
                return _Number;
            }
            set
            {
                ReportPropertyChanging("Number");
                // Number is a nullable string, not an int, so values with letters or leading zeros
                // are kept exactly as given.
                _Number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Number");
            }
        }
        private global::System.String _Number;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Complement
        {
            get
            {
                return _Complement;
            }
            set
            {
                ReportPropertyChanging("Complement");
                // Same nullable-string pattern as Street: null is accepted, and each assignment
                // reports a change.
                _Complement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Complement");
            }
        }
        private global::System.String _Complement;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String District
        {
            get
            {
                return _District;
            }
            set
            {
                ReportPropertyChanging("District");
                _District = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("District");
            }
        }
        private global::System.String _District;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                ReportPropertyChanging("ZipCode");
                // Because ZipCode is a string, a code such as 01310-100 keeps its leading zero and
                // hyphen; null is allowed.
                _ZipCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZipCode");
            }
        }
        private global::System.String _ZipCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Id_City
        {
            get
            {
                return _Id_City;
            }
            set
            {
                // The Nullable<int> overload of SetValidValue passes null through, so an address
                // may carry no city id.
                ReportPropertyChanging("Id_City");
                _Id_City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_City");
            }
        }
        private global::System.Nullable<int> _Id_City;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_Address_Type", "Address_Type")]
        public Address_Type Address_Type
        {
            // Fetches the EntityReference for association
            // ZenteLioModel.FK_ClientAdress_Address_Type, role Address_Type, and returns its
            // Value, which is null when no related Address_Type is attached or loaded. The
            // association and role strings must match the model metadata, so changing one here
            // alone breaks the lookup at run time.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_ClientAdress_Address_Type", "Address_Type").Value;
            }
            // Assigning an entity sets the relationship on the same EntityReference that the
            // getter reads. Assigning null clears it, whereas the Address_TypeReference setter
            // ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_ClientAdress_Address_Type", "Address_Type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Address_Type> Address_TypeReference
        {
            // Returns the EntityReference itself rather than its Value, which gives access to Load
            // and EntityKey. Browsable(false) keeps it out of property grids.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_ClientAdress_Address_Type", "Address_Type");
            }
            set
            {
                // A null argument is ignored and the existing reference is kept. A non-null one is
                // installed through InitializeRelatedReference, which is the path the DataContract
                // serializer takes when it sets this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address_Type>("ZenteLioModel.FK_ClientAdress_Address_Type", "Address_Type", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_City", "City")]
        public City City
        {
            get
            {
                // Same lookup as Address_Type, but for FK_ClientAdress_City; Value is null when no
                // City is attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_ClientAdress_City", "City").Value;
            }
            // Assigning null clears the city link, while the CityReference setter below ignores
            // null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_ClientAdress_City", "City").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<City> CityReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_ClientAdress_City", "City");
            }
            set
            {
                // Null is ignored here, as in Address_TypeReference, so the current reference
                // stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<City>("ZenteLioModel.FK_ClientAdress_City", "City", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_Client", "Client")]
        public Client Client
        {
            get
            {
                // Resolves the owning Client through FK_ClientAdress_Client. The integer Id_Client
                // above is a separate field, and this getter does not read it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientAdress_Client", "Client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientAdress_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Client> ClientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientAdress_Client", "Client");
            }
            set
            {
                // Ignores null and leaves the current reference in place, the same rule as the
                // other reference setters in this class.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_ClientAdress_Client", "Client", value);
                }
            }
        }

        #endregion
    }
}
