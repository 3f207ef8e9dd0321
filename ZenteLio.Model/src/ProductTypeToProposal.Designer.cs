namespace ZenteLio.Model {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ProductType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ProductType : EntityObject {
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_Product_Type {
            get {
                return _ID_Product_Type;
            }
            set {
                if ((_ID_Product_Type != value)) {
                    ReportPropertyChanging("ID_Product_Type");
                    _ID_Product_Type = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Product_Type");
                }
            }
        }
        private int _ID_Product_Type;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField1 {
            get {
                return _TechnicalField1;
            }
            set {
                ReportPropertyChanging("TechnicalField1");
                _TechnicalField1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField1");
            }
        }
        private string _TechnicalField1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField2 {
            get {
                return _TechnicalField2;
            }
            set {
                ReportPropertyChanging("TechnicalField2");
                _TechnicalField2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField2");
            }
        }
        private string _TechnicalField2;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField3 {
            get {
                return _TechnicalField3;
            }
            set {
                ReportPropertyChanging("TechnicalField3");
                _TechnicalField3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField3");
            }
        }
        private string _TechnicalField3;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField4 {
            get {
                return _TechnicalField4;
            }
            set {
                ReportPropertyChanging("TechnicalField4");
                _TechnicalField4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField4");
            }
        }
        private string _TechnicalField4;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField5 {
            get {
                return _TechnicalField5;
            }
            set {
                ReportPropertyChanging("TechnicalField5");
                _TechnicalField5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField5");
            }
        }
        private string _TechnicalField5;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField6 {
            get {
                return _TechnicalField6;
            }
            set {
                ReportPropertyChanging("TechnicalField6");
                _TechnicalField6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField6");
            }
        }
        private string _TechnicalField6;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField7 {
            get {
                return _TechnicalField7;
            }
            set {
                ReportPropertyChanging("TechnicalField7");
                _TechnicalField7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField7");
            }
        }
        private string _TechnicalField7;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField8 {
            get {
                return _TechnicalField8;
            }
            set {
                ReportPropertyChanging("TechnicalField8");
                _TechnicalField8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField8");
            }
        }
        private string _TechnicalField8;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TechnicalField9 {
            get {
                return _TechnicalField9;
            }
            set {
                ReportPropertyChanging("TechnicalField9");
                _TechnicalField9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalField9");
            }
        }
        private string _TechnicalField9;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Id_Company {
            get {
                return _Id_Company;
            }
            set {
                ReportPropertyChanging("Id_Company");
                _Id_Company = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        private Nullable<int> _Id_Company;

        #endregion

        #region Complex Properties

        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProductType_Company", "Company")]
        [DataMemberAttribute()]
        public Company Company {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ProductType_Company", "Company").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ProductType_Company", "Company").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ProductType_Company", "Company");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_ProductType_Company", "Company", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_Product_Type", "Product")]
        [DataMemberAttribute()]
        public EntityCollection<Product> Product {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("ZenteLioModel.FK_Product_Product_Type", "Product");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("ZenteLioModel.FK_Product_Product_Type", "Product", value);
                }
            }
        }

        #endregion
        #region Factory Method
        
        /// <summary>
        /// Create a new ProductType object.
        /// </summary>
        /// <param name="iD_Product_Type">Initial value of the ID_Product_Type property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static ProductType CreateProductType(int iD_Product_Type, string name) {
            ProductType productType = new ProductType();
            productType.ID_Product_Type = iD_Product_Type;
            productType.Name = name;
            return productType;
        }

        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Project")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Project : EntityObject {
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id_Project {
            get {
                return _Id_Project;
            }
            set {
                if ((_Id_Project != value)) {
                    ReportPropertyChanging("Id_Project");
                    _Id_Project = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Project");
                }
            }
        }
        private int _Id_Project;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProjectName {
            get {
                return _ProjectName;
            }
            set {
                ReportPropertyChanging("ProjectName");
                _ProjectName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProjectName");
            }
        }
        private string _ProjectName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id_Client {
            get {
                return _Id_Client;
            }
            set {
                ReportPropertyChanging("Id_Client");
                _Id_Client = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
            }
        }
        private int _Id_Client;

        #endregion

        #region Complex Properties

        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Project_Client", "Client")]
        [DataMemberAttribute()]
        public Client Client {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Project_Client", "Client").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Project_Client", "Client").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Project_Client", "Client");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_Project_Client", "Client", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ServiceRequest_Project", "ServiceRequest")]
        [DataMemberAttribute()]
        public EntityCollection<ServiceRequest> ServiceRequest {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServiceRequest>("ZenteLioModel.FK_ServiceRequest_Project", "ServiceRequest");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServiceRequest>("ZenteLioModel.FK_ServiceRequest_Project", "ServiceRequest", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_TroubleTicket_Project", "TroubleTicket")]
        [DataMemberAttribute()]
        public EntityCollection<TroubleTicket> TroubleTicket {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TroubleTicket>("ZenteLioModel.FK_TroubleTicket_Project", "TroubleTicket");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TroubleTicket>("ZenteLioModel.FK_TroubleTicket_Project", "TroubleTicket", value);
                }
            }
        }

        #endregion
        #region Factory Method
        
        /// <summary>
        /// Create a new Project object.
        /// </summary>
        /// <param name="id_Project">Initial value of the Id_Project property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        public static Project CreateProject(int id_Project, int id_Client) {
            Project project = new Project();
            project.Id_Project = id_Project;
            project.Id_Client = id_Client;
            return project;
        }

        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Proposal")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Proposal : EntityObject {
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_Proposal {
            get {
                return _ID_Proposal;
            }
            set {
                if ((_ID_Proposal != value)) {
                    ReportPropertyChanging("ID_Proposal");
                    _ID_Proposal = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Proposal");
                }
            }
        }
        private int _ID_Proposal;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id_Company {
            get {
                return _Id_Company;
            }
            set {
                ReportPropertyChanging("Id_Company");
                _Id_Company = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        private int _Id_Company;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id_Client {
            get {
                return _Id_Client;
            }
            set {
                ReportPropertyChanging("Id_Client");
                _Id_Client = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
            }
        }
        private int _Id_Client;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Id_Seller {
            get {
                return _Id_Seller;
            }
            set {
                ReportPropertyChanging("Id_Seller");
                _Id_Seller = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Seller");
            }
        }
        private Nullable<int> _Id_Seller;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime ProposalDate {
            get {
                return _ProposalDate;
            }
            set {
                ReportPropertyChanging("ProposalDate");
                _ProposalDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProposalDate");
            }
        }
        private global::System.DateTime _ProposalDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] ProposalFile {
            get {
                return StructuralObject.GetValidValue(_ProposalFile);
            }
            set {
                ReportPropertyChanging("ProposalFile");
                _ProposalFile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProposalFile");
            }
        }
        private byte[] _ProposalFile;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProposalStatus {
            get {
                return _ProposalStatus;
            }
            set {
                ReportPropertyChanging("ProposalStatus");
                _ProposalStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProposalStatus");
            }
        }
        private int _ProposalStatus;

        #endregion

        #region Complex Properties

        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Client", "Client")]
        [DataMemberAttribute()]
        public Client Client {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Proposal_Client", "Client").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Proposal_Client", "Client").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Proposal_Client", "Client");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_Proposal_Client", "Client", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Company", "Company")]
        [DataMemberAttribute()]
        public Company Company {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Proposal_Company", "Company").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Proposal_Company", "Company").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Proposal_Company", "Company");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Proposal_Company", "Company", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Proposal", "Orders")]
        [DataMemberAttribute()]
        public EntityCollection<Orders> Orders {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Proposal", "Orders");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Proposal", "Orders", value);
                }
            }
        }
        
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Seller", "Seller")]
        [DataMemberAttribute()]
        public Seller Seller {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Proposal_Seller", "Seller").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Proposal_Seller", "Seller").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Seller> SellerReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Proposal_Seller", "Seller");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Seller>("ZenteLioModel.FK_Proposal_Seller", "Seller", value);
                }
            }
        }
        
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_Proposal", "ProposalItens")]
        [DataMemberAttribute()]
        public EntityCollection<ProposalItens> ProposalItens {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProposalItens>("ZenteLioModel.FK_ProposalItens_Proposal", "ProposalItens");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProposalItens>("ZenteLioModel.FK_ProposalItens_Proposal", "ProposalItens", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalPayments_Proposal", "ProposalPayments")]
        [DataMemberAttribute()]
        public EntityCollection<ProposalPayments> ProposalPayments {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProposalPayments>("ZenteLioModel.FK_ProposalPayments_Proposal", "ProposalPayments");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProposalPayments>("ZenteLioModel.FK_ProposalPayments_Proposal", "ProposalPayments", value);
                }
            }
        }

        #endregion
        #region Factory Method
        
        /// <summary>
        /// Create a new Proposal object.
        /// </summary>
        /// <param name="iD_Proposal">Initial value of the ID_Proposal property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        /// <param name="proposalDate">Initial value of the ProposalDate property.</param>
        /// <param name="proposalStatus">Initial value of the ProposalStatus property.</param>
        public static Proposal CreateProposal(int iD_Proposal, int id_Company, int id_Client, global::System.DateTime proposalDate, int proposalStatus) {
            Proposal proposal = new Proposal();
            proposal.ID_Proposal = iD_Proposal;
            proposal.Id_Company = id_Company;
            proposal.Id_Client = id_Client;
            proposal.ProposalDate = proposalDate;
            proposal.ProposalStatus = proposalStatus;
            return proposal;
        }

        #endregion

    }
}
