namespace ZenteLio.Model
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Project")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Project : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Project object.
        /// </summary>
        /// <param name="id_Project">Initial value of the Id_Project property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        public static Project CreateProject(global::System.Int32 id_Project, global::System.Int32 id_Client)
        {
            Project project = new Project();
            project.Id_Project = id_Project;
            project.Id_Client = id_Client;
            return project;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Project
        {
            get
            {
                return _Id_Project;
            }
            set
            {
                if (_Id_Project != value)
                {
                    OnId_ProjectChanging(value);
                    ReportPropertyChanging("Id_Project");
                    _Id_Project = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Project");
                    OnId_ProjectChanged();
                }
            }
        }
        private global::System.Int32 _Id_Project;
        partial void OnId_ProjectChanging(global::System.Int32 value);
        partial void OnId_ProjectChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProjectName
        {
            get
            {
                return _ProjectName;
            }
            set
            {
                OnProjectNameChanging(value);
                ReportPropertyChanging("ProjectName");
                _ProjectName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProjectName");
                OnProjectNameChanged();
            }
        }
        private global::System.String _ProjectName;
        partial void OnProjectNameChanging(global::System.String value);
        partial void OnProjectNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                OnId_ClientChanging(value);
                ReportPropertyChanging("Id_Client");
                _Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
                OnId_ClientChanged();
            }
        }
        private global::System.Int32 _Id_Client;
        partial void OnId_ClientChanging(global::System.Int32 value);
        partial void OnId_ClientChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Project_Client", "Client")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Client Client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Project_Client", "Client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Project_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Client> ClientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Project_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Project_Client", "Client", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ServiceRequest_Project", "ServiceRequest")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.ServiceRequest> ServiceRequest
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.ServiceRequest>("ZenteLioModel.FK_ServiceRequest_Project", "ServiceRequest");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.ServiceRequest>("ZenteLioModel.FK_ServiceRequest_Project", "ServiceRequest", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_TroubleTicket_Project", "TroubleTicket")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.TroubleTicket> TroubleTicket
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.TroubleTicket>("ZenteLioModel.FK_TroubleTicket_Project", "TroubleTicket");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.TroubleTicket>("ZenteLioModel.FK_TroubleTicket_Project", "TroubleTicket", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Proposal")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Proposal : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Proposal object.
        /// </summary>
        /// <param name="iD_Proposal">Initial value of the ID_Proposal property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        /// <param name="proposalDate">Initial value of the ProposalDate property.</param>
        /// <param name="proposalStatus">Initial value of the ProposalStatus property.</param>
        public static Proposal CreateProposal(global::System.Int32 iD_Proposal, global::System.Int32 id_Company, global::System.Int32 id_Client, global::System.DateTime proposalDate, global::System.Int32 proposalStatus)
        {
            Proposal proposal = new Proposal();
            proposal.ID_Proposal = iD_Proposal;
            proposal.Id_Company = id_Company;
            proposal.Id_Client = id_Client;
            proposal.ProposalDate = proposalDate;
            proposal.ProposalStatus = proposalStatus;
            return proposal;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_Proposal
        {
            get
            {
                return _ID_Proposal;
            }
            set
            {
                if (_ID_Proposal != value)
                {
                    OnID_ProposalChanging(value);
                    ReportPropertyChanging("ID_Proposal");
                    _ID_Proposal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Proposal");
                    OnID_ProposalChanged();
                }
            }
        }
        private global::System.Int32 _ID_Proposal;
        partial void OnID_ProposalChanging(global::System.Int32 value);
        partial void OnID_ProposalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                OnId_CompanyChanging(value);
                ReportPropertyChanging("Id_Company");
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
                OnId_CompanyChanged();
            }
        }
        private global::System.Int32 _Id_Company;
        partial void OnId_CompanyChanging(global::System.Int32 value);
        partial void OnId_CompanyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                OnId_ClientChanging(value);
                ReportPropertyChanging("Id_Client");
                _Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
                OnId_ClientChanged();
            }
        }
        private global::System.Int32 _Id_Client;
        partial void OnId_ClientChanging(global::System.Int32 value);
        partial void OnId_ClientChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Seller
        {
            get
            {
                return _Id_Seller;
            }
            set
            {
                OnId_SellerChanging(value);
                ReportPropertyChanging("Id_Seller");
                _Id_Seller = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Seller");
                OnId_SellerChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Seller;
        partial void OnId_SellerChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_SellerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ProposalDate
        {
            get
            {
                return _ProposalDate;
            }
            set
            {
                OnProposalDateChanging(value);
                ReportPropertyChanging("ProposalDate");
                _ProposalDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProposalDate");
                OnProposalDateChanged();
            }
        }
        private global::System.DateTime _ProposalDate;
        partial void OnProposalDateChanging(global::System.DateTime value);
        partial void OnProposalDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] ProposalFile
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_ProposalFile);
            }
            set
            {
                OnProposalFileChanging(value);
                ReportPropertyChanging("ProposalFile");
                _ProposalFile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProposalFile");
                OnProposalFileChanged();
            }
        }
        private global::System.Byte[] _ProposalFile;
        partial void OnProposalFileChanging(global::System.Byte[] value);
        partial void OnProposalFileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProposalStatus
        {
            get
            {
                return _ProposalStatus;
            }
            set
            {
                OnProposalStatusChanging(value);
                ReportPropertyChanging("ProposalStatus");
                _ProposalStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProposalStatus");
                OnProposalStatusChanged();
            }
        }
        private global::System.Int32 _ProposalStatus;
        partial void OnProposalStatusChanging(global::System.Int32 value);
        partial void OnProposalStatusChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Client", "Client")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Client Client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Proposal_Client", "Client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Proposal_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Client> ClientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Proposal_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Proposal_Client", "Client", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Company", "Company")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Company Company
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Proposal_Company", "Company").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Proposal_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Company> CompanyReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Proposal_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Proposal_Company", "Company", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Proposal", "Orders")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.Orders> Orders
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.Orders>("ZenteLioModel.FK_Orders_Proposal", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.Orders>("ZenteLioModel.FK_Orders_Proposal", "Orders", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Seller", "Seller")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Seller Seller
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Seller>("ZenteLioModel.FK_Proposal_Seller", "Seller").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Seller>("ZenteLioModel.FK_Proposal_Seller", "Seller").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Seller> SellerReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Seller>("ZenteLioModel.FK_Proposal_Seller", "Seller");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Seller>("ZenteLioModel.FK_Proposal_Seller", "Seller", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_Proposal", "ProposalItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.ProposalItens> ProposalItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.ProposalItens>("ZenteLioModel.FK_ProposalItens_Proposal", "ProposalItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.ProposalItens>("ZenteLioModel.FK_ProposalItens_Proposal", "ProposalItens", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalPayments_Proposal", "ProposalPayments")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.ProposalPayments> ProposalPayments
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.ProposalPayments>("ZenteLioModel.FK_ProposalPayments_Proposal", "ProposalPayments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.ProposalPayments>("ZenteLioModel.FK_ProposalPayments_Proposal", "ProposalPayments", value);
                }
            }
        }

        #endregion

    }
}
