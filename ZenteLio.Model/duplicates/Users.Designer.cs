namespace ZenteLio.Model {
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Users")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Users : EntityObject {
        /// <summary>
        /// Create a new Users object.
        /// </summary>
        /// <param name="iD_Users">Initial value of the ID_Users property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="id_CostCenter">Initial value of the Id_CostCenter property.</param>
        /// <param name="login">Initial value of the Login property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        public static Users CreateUsers(int iD_Users, string userName, int id_CostCenter, string login, string password) {
            Users users = new Users();
            users.ID_Users = iD_Users;
            users.UserName = userName;
            users.Id_CostCenter = id_CostCenter;
            users.Login = login;
            users.Password = password;
            return users;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_Users {
            get {
                return _ID_Users;
            }
            set {
                if ((_ID_Users != value)) {
                    this.ReportPropertyChanging("ID_Users");
                    this._ID_Users = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_Users");
                }
            }
        }
        private int _ID_Users;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UserName {
            get {
                return _UserName;
            }
            set {
                this.ReportPropertyChanging("UserName");
                this._UserName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        private string _UserName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id_CostCenter {
            get {
                return _Id_CostCenter;
            }
            set {
                this.ReportPropertyChanging("Id_CostCenter");
                this._Id_CostCenter = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_CostCenter");
            }
        }
        private int _Id_CostCenter;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Login {
            get {
                return _Login;
            }
            set {
                this.ReportPropertyChanging("Login");
                this._Login = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Login");
            }
        }
        private string _Login;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Password {
            get {
                return _Password;
            }
            set {
                this.ReportPropertyChanging("Password");
                this._Password = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }
        private string _Password;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Users_CostCenter", "CostCenter")]
        public CostCenter CostCenter {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Users_CostCenter", "CostCenter").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Users_CostCenter", "CostCenter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CostCenter> CostCenterReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Users_CostCenter", "CostCenter");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_Users_CostCenter", "CostCenter", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SecurityGroup_Users_Users", "SecurityGroup_Users")]
        public EntityCollection<SecurityGroup_Users> SecurityGroup_Users {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SecurityGroup_Users>("ZenteLioModel.FK_SecurityGroup_Users_Users", "SecurityGroup_Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SecurityGroup_Users>("ZenteLioModel.FK_SecurityGroup_Users_Users", "SecurityGroup_Users", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "ServiceRequest_User", "ServiceRequest")]
        public EntityCollection<ServiceRequest> ServiceRequest {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ServiceRequest>("ZenteLioModel.ServiceRequest_User", "ServiceRequest");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ServiceRequest>("ZenteLioModel.ServiceRequest_User", "ServiceRequest", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "ServiceRequest_Historic_Users", "ServiceRequest_Historic")]
        public EntityCollection<ServiceRequest_Historic> ServiceRequest_Historic {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ServiceRequest_Historic>("ZenteLioModel.ServiceRequest_Historic_Users", "ServiceRequest_Historic");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ServiceRequest_Historic>("ZenteLioModel.ServiceRequest_Historic_Users", "ServiceRequest_Historic", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TimeSheet_User", "TimeSheet")]
        public EntityCollection<TimeSheet> TimeSheet {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TimeSheet>("ZenteLioModel.TimeSheet_User", "TimeSheet");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TimeSheet>("ZenteLioModel.TimeSheet_User", "TimeSheet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_User", "TroubleTicket")]
        public EntityCollection<TroubleTicket> TroubleTicket {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TroubleTicket>("ZenteLioModel.TroubleTicket_User", "TroubleTicket");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TroubleTicket>("ZenteLioModel.TroubleTicket_User", "TroubleTicket", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_Historic_Users", "TroubleTicket_Historic")]
        public EntityCollection<TroubleTicket_Historic> TroubleTicket_Historic {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TroubleTicket_Historic>("ZenteLioModel.TroubleTicket_Historic_Users", "TroubleTicket_Historic");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TroubleTicket_Historic>("ZenteLioModel.TroubleTicket_Historic_Users", "TroubleTicket_Historic", value);
                }
            }
        }
    }
}
