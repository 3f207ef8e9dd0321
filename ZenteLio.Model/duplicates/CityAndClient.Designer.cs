using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ZenteLio.Model
{
    #region Entities
    /// <summary>
    /// No Metadocumentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="City")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class City : EntityObject
    {
        /// <summary>
        /// Create a new City object.
        /// </summary>
        /// <param name="id_City">Initial value of the Id_City property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="id_State">Initial value of the Id_State property.</param>
        /// <param name="id_Country">Initial value of the Id_Country property.</param>
        public static City CreateCity(global::System.Int32 id_City, global::System.String name, global::System.Int32 id_State, global::System.Int32 id_Country)
        {
            City city = new City();
            city.Id_City = id_City;
            city.Name = name;
            city.Id_State = id_State;
            city.Id_Country = id_Country;
            return city;
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id_City
        {
            get
            {
                return _Id_City;
            }
            set
            {
                if (_Id_City != value)
                {
                    ReportPropertyChanging("Id_City");
                    _Id_City = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_City");
                }
            }
        }
        private global::System.Int32 _Id_City;
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_State
        {
            get
            {
                return _Id_State;
            }
            set
            {
                ReportPropertyChanging("Id_State");
                _Id_State = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_State");
            }
        }
        private global::System.Int32 _Id_State;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Country
        {
            get
            {
                return _Id_Country;
            }
            set
            {
                ReportPropertyChanging("Id_Country");
                _Id_Country = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Country");
            }
        }
        private global::System.Int32 _Id_Country;

        #endregion

    
        #region Navigation Properties

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_City_Country", "Country")]
        public Country Country
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ZenteLioModel.FK_City_Country", "Country").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ZenteLioModel.FK_City_Country", "Country").Value = value;
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Country> CountryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ZenteLioModel.FK_City_Country", "Country");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("ZenteLioModel.FK_City_Country", "Country", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_City_State", "State")]
        public State State
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("ZenteLioModel.FK_City_State", "State").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("ZenteLioModel.FK_City_State", "State").Value = value;
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<State> StateReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("ZenteLioModel.FK_City_State", "State");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<State>("ZenteLioModel.FK_City_State", "State", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_City", "ClientAddress")]
        public EntityCollection<ClientAddress> ClientAddress
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_City", "ClientAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_City", "ClientAddress", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierAdress_City", "SupplierAddress")]
        public EntityCollection<SupplierAddress> SupplierAddress
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SupplierAddress>("ZenteLioModel.FK_SupplierAdress_City", "SupplierAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SupplierAddress>("ZenteLioModel.FK_SupplierAdress_City", "SupplierAddress", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadocumentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Client")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Client : EntityObject
    {
        /// <summary>
        /// Create a new Client object.
        /// </summary>
        /// <param name="iD_Client">Initial value of the ID_Client property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Client CreateClient(global::System.Int32 iD_Client, global::System.Int32 id_Company, global::System.String name)
        {
            Client client = new Client();
            client.ID_Client = iD_Client;
            client.Id_Company = id_Company;
            client.Name = name;
            return client;
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_Client
        {
            get
            {
                return _ID_Client;
            }
            set
            {
                if (_ID_Client != value)
                {
                    ReportPropertyChanging("ID_Client");
                    _ID_Client = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Client");
                }
            }
        }
        private global::System.Int32 _ID_Client;

        #region Primitive Properties
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                ReportPropertyChanging("Id_Company");
                _Id_Company = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        private global::System.Int32 _Id_Company;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                ReportPropertyChanging("CNPJ");
                _CNPJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNPJ");
            }
        }
        private global::System.String _CNPJ;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Inscricao_Estadual
        {
            get
            {
                return _Inscricao_Estadual;
            }
            set
            {
                ReportPropertyChanging("Inscricao_Estadual");
                _Inscricao_Estadual = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Inscricao_Estadual");
            }
        }
        private global::System.String _Inscricao_Estadual;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Inscricao_Municipal
        {
            get
            {
                return _Inscricao_Municipal;
            }
            set
            {
                ReportPropertyChanging("Inscricao_Municipal");
                _Inscricao_Municipal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Inscricao_Municipal");
            }
        }
        private global::System.String _Inscricao_Municipal;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CPF
        {
            get
            {
                return _CPF;
            }
            set
            {
                ReportPropertyChanging("CPF");
                _CPF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF");
            }
        }
        private global::System.String _CPF;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RG
        {
            get
            {
                return _RG;
            }
            set
            {
                ReportPropertyChanging("RG");
                _RG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG");
            }
        }
        private global::System.String _RG;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Id_ClientType
        {
            get
            {
                return _Id_ClientType;
            }
            set
            {
                ReportPropertyChanging("Id_ClientType");
                _Id_ClientType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_ClientType");
            }
        }
        private Nullable<global::System.Int32> _Id_ClientType;
    
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Razao_Social
        {
            get
            {
                return _Razao_Social;
            }
            set
            {
                ReportPropertyChanging("Razao_Social");
                _Razao_Social = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Razao_Social");
            }
        }
        private global::System.String _Razao_Social;

        #endregion

    
        #region Navigation Properties

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Client", "BankTransaction")]
        public EntityCollection<BankTransaction> BankTransaction
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_Client", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_Client", "BankTransaction", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Client_ClientType", "ClientType")]
        public ClientType ClientType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("ZenteLioModel.FK_Client_ClientType", "ClientType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("ZenteLioModel.FK_Client_ClientType", "ClientType").Value = value;
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ClientType> ClientTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("ZenteLioModel.FK_Client_ClientType", "ClientType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ClientType>("ZenteLioModel.FK_Client_ClientType", "ClientType", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Client_Company", "Company")]
        public Company Company
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Client_Company", "Company").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Client_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Client_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Client_Company", "Company", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_Client", "ClientAddress")]
        public EntityCollection<ClientAddress> ClientAddress
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_Client", "ClientAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_Client", "ClientAddress", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientContact_Client", "ClientContact")]
        public EntityCollection<ClientContact> ClientContact
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientContact>("ZenteLioModel.FK_ClientContact_Client", "ClientContact");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientContact>("ZenteLioModel.FK_ClientContact_Client", "ClientContact", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Client", "Invoice")]
        public EntityCollection<Invoice> Invoice
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Client", "Invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Client", "Invoice", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Client", "Orders")]
        public EntityCollection<Orders> Orders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Client", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Client", "Orders", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Project_Client", "Project")]
        public EntityCollection<Project> Project
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Project>("ZenteLioModel.FK_Project_Client", "Project");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Project>("ZenteLioModel.FK_Project_Client", "Project", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Client", "Proposal")]
        public EntityCollection<Proposal> Proposal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Proposal>("ZenteLioModel.FK_Proposal_Client", "Proposal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Proposal>("ZenteLioModel.FK_Proposal_Client", "Proposal", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_Client", "Receivable")]
        public EntityCollection<Receivable> Receivable
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_Client", "Receivable");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_Client", "Receivable", value);
                }
            }
        }
        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_Client", "ReceivableRecurring")]
        public EntityCollection<ReceivableRecurring> ReceivableRecurring
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_Client", "ReceivableRecurring");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_Client", "ReceivableRecurring", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
