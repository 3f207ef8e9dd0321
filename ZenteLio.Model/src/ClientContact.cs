/*
 * Maps one contact person of a client as an Entity Framework EntityObject: a key, the owning
 * client's id, two required strings, five optional ones and a single navigation to Client. The
 * required Name and Department differ from the optional phone and email fields only in the flag
 * passed to SetValidValue, which makes a null assignment throw instead of being stored. Setters
 * report changes before and after each write so that an attached context can track them. The
 * Client link is kept by the RelationshipManager rather than in a field.
 */
namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ClientContact")]
    public class ClientContact : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ClientContact object.
        /// </summary>
        /// <param name="id_ClientContact">Initial value of the Id_ClientContact property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="department">Initial value of the Department property.</param>
        public static ClientContact CreateClientContact(int id_ClientContact, int id_Client, global::System.String name, global::System.String department)
        {
            // Name and Department go through their setters, which reject null. So
            // CreateClientContact(1, 7, null, "Sales") throws a ConstraintException from the Name
            // setter and returns nothing. The four phone fields and Email stay null, and the new
            // object is not attached to any context.
            ClientContact clientContact = new ClientContact();
            clientContact.Id_ClientContact = id_ClientContact;
            clientContact.Id_Client = id_Client;
            clientContact.Name = name;
            clientContact.Department = department;
            return clientContact;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id_ClientContact
        {
            get
            {
                return _Id_ClientContact;
            }
            set
            {
                // Key setter: an equal value returns without any notification, so only a real key
                // change reaches the tracker. For a tracked entity, that change is refused with an
                // InvalidOperationException.
                if (_Id_ClientContact != value)
                {
                    // Changing is reported before the write and Changed after it; the tracker
                    // needs both calls, in this order, to capture the original key.
                    ReportPropertyChanging("Id_ClientContact");
                    _Id_ClientContact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_ClientContact");
                }
            }
        }
        /// <summary>
        /// Key backing field; it stays 0 until assigned.
        /// </summary>
        private int _Id_ClientContact;
    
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
                // No equality guard here, so each assignment reports a change even when Id_Client
                // already holds the value.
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
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false makes the property non-nullable: a null value throws a
                // ConstraintException before the field is written. An empty string passes, since
                // only null is checked.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Department
        {
            get
            {
                return _Department;
            }
            set
            {
                ReportPropertyChanging("Department");
                // Same rule as Name: Department may be empty but not null.
                _Department = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Department");
            }
        }
        private global::System.String _Department;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Phone_Comercial
        {
            get
            {
                return _Phone_Comercial;
            }
            set
            {
                ReportPropertyChanging("Phone_Comercial");
                // Passing true allows null, so a contact may lack a commercial phone. The text is
                // stored as given, with no format check here.
                _Phone_Comercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_Comercial");
            }
        }
        private global::System.String _Phone_Comercial;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Phone_Residence
        {
            get
            {
                return _Phone_Residence;
            }
            set
            {
                ReportPropertyChanging("Phone_Residence");
                // Phone_Residence, Phone_Cell and Phone_Fax follow the same nullable-string
                // pattern as Phone_Comercial.
                _Phone_Residence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_Residence");
            }
        }
        private global::System.String _Phone_Residence;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Phone_Cell
        {
            get
            {
                return _Phone_Cell;
            }
            set
            {
                ReportPropertyChanging("Phone_Cell");
                _Phone_Cell = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_Cell");
            }
        }
        private global::System.String _Phone_Cell;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Phone_Fax
        {
            get
            {
                return _Phone_Fax;
            }
            set
            {
                ReportPropertyChanging("Phone_Fax");
                _Phone_Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_Fax");
            }
        }
        private global::System.String _Phone_Fax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                // Email is stored as given; SetValidValue checks only nullability, not address
                // syntax.
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientContact_Client", "Client")]
        public Client Client
        {
            get
            {
                // Returns the Client at the other end of FK_ClientContact_Client, or null if none
                // is attached or loaded. The association and role strings must match the model
                // metadata.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientContact_Client", "Client").Value;
            }
            // Setting null here clears the link, whereas the ClientReference setter ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientContact_Client", "Client").Value = value;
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
                // Exposes the EntityReference for an explicit Load or for access to its EntityKey;
                // Browsable(false) hides it from property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientContact_Client", "Client");
            }
            set
            {
                // A null value is ignored, so the current reference survives; a non-null value is
                // installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_ClientContact_Client", "Client", value);
                }
            }
        }

        #endregion
    }
}
