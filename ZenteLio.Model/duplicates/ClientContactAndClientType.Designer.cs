using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenteLio.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ClientContact")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=true)]
    public partial class ClientContact : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Crear un nuevo objeto ClientContact
        /// </summary>
        /// <param name="id_ClientContact">Valor inicial de la propiedad Id_ClientContact.</param>
        /// <param name="id_Client">Valor inicial de la propiedad Id_Client.</param>
        /// <param name="name">Valor inicial de la propiedad Name.</param>
        /// <param name="department">Valor inicial de la propiedad Department.</param>
        public static ClientContact CreateClientContact(global::System.Int32 id_ClientContact, global::System.Int32 id_Client, global::System.String name, global::System.String department)
        {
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_ClientContact
        {
            get
            {
                return _Id_ClientContact;
            }
            set
            {
                if (_Id_ClientContact != value)
                {
                    Id_ClientContactChanging(value);
                    ReportPropertyChanging("Id_ClientContact");
                    _Id_ClientContact = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_ClientContact");
                    Id_ClientContactChanged();
                }
            }
        }
        private global::System.Int32 _Id_ClientContact;
        partial void Id_ClientContactChanging(global::System.Int32 value);
        partial void Id_ClientContactChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                Id_ClientChanging(value);
                ReportPropertyChanging("Id_Client");
                _Id_Client = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
                Id_ClientChanged();
            }
        }
        private global::System.Int32 _Id_Client;
        partial void Id_ClientChanging(global::System.Int32 value);
        partial void Id_ClientChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                NameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private global::System.String _Name;
        partial void NameChanging(global::System.String value);
        partial void NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Department
        {
            get
            {
                return _Department;
            }
            set
            {
                DepartmentChanging(value);
                ReportPropertyChanging("Department");
                _Department = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Department");
                DepartmentChanged();
            }
        }
        private global::System.String _Department;
        partial void DepartmentChanging(global::System.String value);
        partial void DepartmentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_Comercial
        {
            get
            {
                return _Phone_Comercial;
            }
            set
            {
                Phone_ComercialChanging(value);
                ReportPropertyChanging("Phone_Comercial");
                _Phone_Comercial = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_Comercial");
                Phone_ComercialChanged();
            }
        }
        private global::System.String _Phone_Comercial;
        partial void Phone_ComercialChanging(global::System.String value);
        partial void Phone_ComercialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_Residence
        {
            get
            {
                return _Phone_Residence;
            }
            set
            {
                Phone_ResidenceChanging(value);
                ReportPropertyChanging("Phone_Residence");
                _Phone_Residence = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_Residence");
                Phone_ResidenceChanged();
            }
        }
        private global::System.String _Phone_Residence;
        partial void Phone_ResidenceChanging(global::System.String value);
        partial void Phone_ResidenceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_Cell
        {
            get
            {
                return _Phone_Cell;
            }
            set
            {
                Phone_CellChanging(value);
                ReportPropertyChanging("Phone_Cell");
                _Phone_Cell = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_Cell");
                Phone_CellChanged();
            }
        }
        private global::System.String _Phone_Cell;
        partial void Phone_CellChanging(global::System.String value);
        partial void Phone_CellChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_Fax
        {
            get
            {
                return _Phone_Fax;
            }
            set
            {
                Phone_FaxChanging(value);
                ReportPropertyChanging("Phone_Fax");
                _Phone_Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_Fax");
                Phone_FaxChanged();
            }
        }
        private global::System.String _Phone_Fax;
        partial void Phone_FaxChanging(global::System.String value);
        partial void Phone_FaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                EmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
                EmailChanged();
            }
        }
        private global::System.String _Email;
        partial void EmailChanging(global::System.String value);
        partial void EmailChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientContact_Client", "Client")]
        public Client Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientContact_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientContact_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientContact_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_ClientContact_Client", "Client", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ClientType")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=true)]
    public partial class ClientType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Crear un nuevo objeto ClientType
        /// </summary>
        /// <param name="iD_ClientType">Valor inicial de la propiedad ID_ClientType.</param>
        /// <param name="name">Valor inicial de la propiedad Name.</param>
        public static ClientType CreateClientType(global::System.Int32 iD_ClientType, global::System.String name)
        {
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ClientType
        {
            get
            {
                return _ID_ClientType;
            }
            set
            {
                if (_ID_ClientType != value)
                {
                    ID_ClientTypeChanging(value);
                    ReportPropertyChanging("ID_ClientType");
                    _ID_ClientType = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ClientType");
                    ID_ClientTypeChanged();
                }
            }
        }
        private global::System.Int32 _ID_ClientType;
        partial void ID_ClientTypeChanging(global::System.Int32 value);
        partial void ID_ClientTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                NameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private global::System.String _Name;
        partial void NameChanging(global::System.String value);
        partial void NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                Id_CompanyChanging(value);
                ReportPropertyChanging("Id_Company");
                _Id_Company = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
                Id_CompanyChanged();
            }
        }
        private Nullable<global::System.Int32> _Id_Company;
        partial void Id_CompanyChanging(Nullable<global::System.Int32> value);
        partial void Id_CompanyChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Client_ClientType", "Client")]
        public EntityCollection<Client> Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Client>("ZenteLioModel.FK_Client_ClientType", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Client>("ZenteLioModel.FK_Client_ClientType", "Client", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientType_Company", "Company")]
        public Company Company
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ClientType_Company", "Company").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ClientType_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ClientType_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_ClientType_Company", "Company", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
