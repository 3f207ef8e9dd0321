/*
 * Maps a client category for the Entity Framework object layer, with a required Name and an
 * optional Id_Company. Unlike ClientAddress and ClientContact, it sits on the one side of a
 * relationship: Client returns an EntityCollection of the clients linked through
 * FK_Client_ClientType. Company is a single reference resolved through FK_ClientType_Company.
 * Scalar setters report changes around each write so that an attached context can track them.
 */
namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ClientType")]
    public class ClientType : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ClientType object.
        /// </summary>
        /// <param name="iD_ClientType">Initial value of the ID_ClientType property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static ClientType CreateClientType(int iD_ClientType, global::System.String name)
        {
            // Sets only the key and Name; Id_Company stays null and the Client collection starts
            // empty. CreateClientType(3, null) throws a ConstraintException from the Name setter.
            ClientType clientType = new ClientType();
            clientType.ID_ClientType = iD_ClientType;
            clientType.Name = name;
            return clientType;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_ClientType
        {
            get
            {
                return _ID_ClientType;
            }
            set
            {
                // Equal values are ignored, so only a real key change is reported to the tracker.
                if (_ID_ClientType != value)
                {
                    ReportPropertyChanging("ID_ClientType");
                    _ID_ClientType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ClientType");
                }
            }
        }
        private int _ID_ClientType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false rejects null with a ConstraintException; any string, including an
                // empty one, is accepted.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                ReportPropertyChanging("Id_Company");
                // The Nullable<int> overload passes null through, so a type need not carry a
                // company id. The Company navigation below is handled separately by the
                // RelationshipManager.
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        private global::System.Nullable<int> _Id_Company;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Client_ClientType", "Client")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Client> Client
        {
            get
            {
                // GetRelatedCollection returns the EntityCollection for FK_Client_ClientType, role
                // Client. Adding to or removing from that collection changes which clients are
                // related to this type.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Client>("ZenteLioModel.FK_Client_ClientType", "Client");
            }
            set
            {
                // A null value is ignored and a non-null collection is installed through
                // InitializeRelatedCollection, so assigning null to this property does not clear
                // the collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Client>("ZenteLioModel.FK_Client_ClientType", "Client", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientType_Company", "Company")]
        public Company Company
        {
            get
            {
                // Returns the related Company, or null when none is attached or loaded. The
                // association and role strings must match the model metadata.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ClientType_Company", "Company").Value;
            }
            // Assigning null clears the company link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ClientType_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Company> CompanyReference
        {
            get
            {
                // Returns the EntityReference itself, for Load or for its EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ClientType_Company", "Company");
            }
            set
            {
                // A null value leaves the current reference in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_ClientType_Company", "Company", value);
                }
            }
        }

        #endregion
    }
}
