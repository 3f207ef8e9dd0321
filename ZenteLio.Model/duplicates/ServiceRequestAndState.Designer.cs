namespace ZenteLio.Model
{
    #region Entities

    #region ServiceRequest
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ServiceRequest")]
    public partial class ServiceRequest : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ServiceRequest object.
        /// </summary>
        /// <param name="id_ServiceRequest">Initial value of the Id_ServiceRequest property.</param>
        /// <param name="sR_Date">Initial value of the SR_Date property.</param>
        public static ServiceRequest CreateServiceRequest(int id_ServiceRequest, global::System.DateTime sR_Date)
        {
            ServiceRequest serviceRequest = new ServiceRequest();
            serviceRequest.Id_ServiceRequest = id_ServiceRequest;
            serviceRequest.SR_Date = sR_Date;
            return serviceRequest;
        }
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id_ServiceRequest
        {
            get
            {
                return _Id_ServiceRequest;
            }
            set
            {
                if (_Id_ServiceRequest != value)
                {
                    this.ReportPropertyChanging("Id_ServiceRequest");
                    this._Id_ServiceRequest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_ServiceRequest");
                }
            }
        }
        private int _Id_ServiceRequest;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SR_Number
        {
            get
            {
                return _SR_Number;
            }
            set
            {
                this.ReportPropertyChanging("SR_Number");
                this._SR_Number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SR_Number");
            }
        }
        private string _SR_Number;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SR_Description
        {
            get
            {
                return _SR_Description;
            }
            set
            {
                this.ReportPropertyChanging("SR_Description");
                this._SR_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SR_Description");
            }
        }
        private string _SR_Description;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Id_Project
        {
            get
            {
                return _Id_Project;
            }
            set
            {
                this.ReportPropertyChanging("Id_Project");
                this._Id_Project = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Project");
            }
        }
        private global::System.Nullable<int> _Id_Project;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SR_Date
        {
            get
            {
                return _SR_Date;
            }
            set
            {
                this.ReportPropertyChanging("SR_Date");
                this._SR_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SR_Date");
            }
        }
        private global::System.DateTime _SR_Date;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> Id_User
        {
            get
            {
                return _Id_User;
            }
            set
            {
                this.ReportPropertyChanging("Id_User");
                this._Id_User = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_User");
            }
        }
        private global::System.Nullable<int> _Id_User;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                this._Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Status");
            }
        }
        private string _Status;

        #endregion

        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ServiceRequest_Project", "Project")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZenteLio.Model.Project Project
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Project>("ZenteLioModel.FK_ServiceRequest_Project", "Project").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Project>("ZenteLioModel.FK_ServiceRequest_Project", "Project").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Project> ProjectReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("ZenteLioModel.FK_ServiceRequest_Project", "Project");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Project>("ZenteLioModel.FK_ServiceRequest_Project", "Project", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "ServiceRequest_Historic_ServiceRequest", "ServiceRequest_Historic")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ServiceRequest_Historic> ServiceRequest_Historic
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServiceRequest_Historic>("ZenteLioModel.ServiceRequest_Historic_ServiceRequest", "ServiceRequest_Historic");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServiceRequest_Historic>("ZenteLioModel.ServiceRequest_Historic_ServiceRequest", "ServiceRequest_Historic", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "ServiceRequest_User", "Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZenteLio.Model.Users Users
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.ServiceRequest_User", "Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.ServiceRequest_User", "Users").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Users> UsersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.ServiceRequest_User", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("ZenteLioModel.ServiceRequest_User", "Users", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TimeSheet_ServiceRequest", "TimeSheet")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TimeSheet> TimeSheet
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TimeSheet>("ZenteLioModel.TimeSheet_ServiceRequest", "TimeSheet");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TimeSheet>("ZenteLioModel.TimeSheet_ServiceRequest", "TimeSheet", value);
                }
            }
        }

        #endregion
    }
    #endregion
    
    #region State
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="State")]
    [global::System.Serializable()]
    public partial class State : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new State object.
        /// </summary>
        /// <param name="iD_State">Initial value of the ID_State property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="id_Country">Initial value of the Id_Country property.</param>
        public static State CreateState(int iD_State, string name, int id_Country)
        {
            State state = new State();
            state.ID_State = iD_State;
            state.Name = name;
            state.Id_Country = id_Country;
            return state;
        }
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_State
        {
            get
            {
                return _ID_State;
            }
            set
            {
                if (_ID_State != value)
                {
                    this.ReportPropertyChanging("ID_State");
                    this._ID_State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_State");
                }
            }
        }
        private int _ID_State;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Sigla
        {
            get
            {
                return _Sigla;
            }
            set
            {
                this.ReportPropertyChanging("Sigla");
                this._Sigla = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Sigla");
            }
        }
        private string _Sigla;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Id_Country
        {
            get
            {
                return _Id_Country;
            }
            set
            {
                this.ReportPropertyChanging("Id_Country");
                this._Id_Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Country");
            }
        }
        private int _Id_Country;

        #endregion

        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_City_State", "City")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<City> City
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<City>("ZenteLioModel.FK_City_State", "City");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<City>("ZenteLioModel.FK_City_State", "City", value);
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_State_Country", "Country")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public ZenteLio.Model.Country Country
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Country>("ZenteLioModel.FK_State_Country", "Country").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Country>("ZenteLioModel.FK_State_Country", "Country").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Country> CountryReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ZenteLioModel.FK_State_Country", "Country");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("ZenteLioModel.FK_State_Country", "Country", value);
                }
            }
        }

        #endregion
    }
    #endregion

    #endregion

}
