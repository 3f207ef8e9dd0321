namespace ZenteLio.Model
{
    #region Contexto
    /// <summary>
    /// There are no comments for ZenteLio.Model.Rights in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID_Rights
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Rights")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Rights : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Rights object.
        /// </summary>
        /// <param name="iD_Rights">Initial value of the ID_Rights property.</param>
        /// <param name="id_Module">Initial value of the Id_Module property.</param>
        /// <param name="rightType">Initial value of the RightType property.</param>
        public static Rights CreateRights(int iD_Rights, int id_Module, int rightType)
        {
            Rights rights = new Rights();
            rights.ID_Rights = iD_Rights;
            rights.Id_Module = id_Module;
            rights.RightType = rightType;
            return rights;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// There are no comments for ID_Rights in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Rights
        {
            get
            {
                return _ID_Rights;
            }
            set
            {
                if (_ID_Rights != value)
                {
                    OnID_RightsChanging(value);
                    ReportPropertyChanging("ID_Rights");
                    _ID_Rights = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Rights");
                    OnID_RightsChanged();
                }
            }
        }
        private int _ID_Rights;
        partial void OnID_RightsChanging(int value);
        partial void OnID_RightsChanged();
    
        /// <summary>
        /// There are no comments for Id_SecurityGroup in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_SecurityGroup
        {
            get
            {
                return _Id_SecurityGroup;
            }
            set
            {
                OnId_SecurityGroupChanging(value);
                ReportPropertyChanging("Id_SecurityGroup");
                _Id_SecurityGroup = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_SecurityGroup");
                OnId_SecurityGroupChanged();
            }
        }
        private global::System.Nullable<int> _Id_SecurityGroup;
        partial void OnId_SecurityGroupChanging(global::System.Nullable<int> value);
        partial void OnId_SecurityGroupChanged();
    
        /// <summary>
        /// There are no comments for Id_Module in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Module
        {
            get
            {
                return _Id_Module;
            }
            set
            {
                OnId_ModuleChanging(value);
                ReportPropertyChanging("Id_Module");
                _Id_Module = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Module");
                OnId_ModuleChanged();
            }
        }
        private int _Id_Module;
        partial void OnId_ModuleChanging(int value);
        partial void OnId_ModuleChanged();
    
        /// <summary>
        /// There are no comments for RightType in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RightType
        {
            get
            {
                return _RightType;
            }
            set
            {
                OnRightTypeChanging(value);
                ReportPropertyChanging("RightType");
                _RightType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RightType");
                OnRightTypeChanged();
            }
        }
        private int _RightType;
        partial void OnRightTypeChanging(int value);
        partial void OnRightTypeChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for Module in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Rights_Module", "Module")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public ZenteLio.Model.Module Module
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Module>("ZenteLioModel.FK_Rights_Module", "Module").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Module>("ZenteLioModel.FK_Rights_Module", "Module").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for ZenteLio.Model.Rights.Module in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ZenteLio.Model.Module> ModuleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Module>("ZenteLioModel.FK_Rights_Module", "Module");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Module>("ZenteLioModel.FK_Rights_Module", "Module", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for SecurityGroup in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Rights_SecurityGroup", "SecurityGroup")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public ZenteLio.Model.SecurityGroup SecurityGroup
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.SecurityGroup>("ZenteLioModel.FK_Rights_SecurityGroup", "SecurityGroup").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.SecurityGroup>("ZenteLioModel.FK_Rights_SecurityGroup", "SecurityGroup").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for ZenteLio.Model.Rights.SecurityGroup in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ZenteLio.Model.SecurityGroup> SecurityGroupReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.SecurityGroup>("ZenteLioModel.FK_Rights_SecurityGroup", "SecurityGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.SecurityGroup>("ZenteLioModel.FK_Rights_SecurityGroup", "SecurityGroup", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// There are no comments for ZenteLio.Model.SecurityGroup_Users in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID_SecurityGroup_Users
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="SecurityGroup_Users")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SecurityGroup_Users : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SecurityGroup_Users object.
        /// </summary>
        /// <param name="iD_SecurityGroup_Users">Initial value of the ID_SecurityGroup_Users property.</param>
        /// <param name="id_SecurityGroup">Initial value of the Id_SecurityGroup property.</param>
        /// <param name="id_Users">Initial value of the Id_Users property.</param>
        public static SecurityGroup_Users CreateSecurityGroup_Users(int iD_SecurityGroup_Users, int id_SecurityGroup, int id_Users)
        {
            SecurityGroup_Users securityGroup_Users = new SecurityGroup_Users();
            securityGroup_Users.ID_SecurityGroup_Users = iD_SecurityGroup_Users;
            securityGroup_Users.Id_SecurityGroup = id_SecurityGroup;
            securityGroup_Users.Id_Users = id_Users;
            return securityGroup_Users;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for ID_SecurityGroup_Users in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_SecurityGroup_Users
        {
            get
            {
                return _ID_SecurityGroup_Users;
            }
            set
            {
                if (_ID_SecurityGroup_Users != value)
                {
                    OnID_SecurityGroup_UsersChanging(value);
                    ReportPropertyChanging("ID_SecurityGroup_Users");
                    _ID_SecurityGroup_Users = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_SecurityGroup_Users");
                    OnID_SecurityGroup_UsersChanged();
                }
            }
        }
        private int _ID_SecurityGroup_Users;
        partial void OnID_SecurityGroup_UsersChanging(int value);
        partial void OnID_SecurityGroup_UsersChanged();
    
        /// <summary>
        /// There are no comments for Id_SecurityGroup in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_SecurityGroup
        {
            get
            {
                return _Id_SecurityGroup;
            }
            set
            {
                OnId_SecurityGroupChanging(value);
                ReportPropertyChanging("Id_SecurityGroup");
                _Id_SecurityGroup = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_SecurityGroup");
                OnId_SecurityGroupChanged();
            }
        }
        private int _Id_SecurityGroup;
        partial void OnId_SecurityGroupChanging(int value);
        partial void OnId_SecurityGroupChanged();
    
        /// <summary>
        /// There are no comments for Id_Users in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Users
        {
            get
            {
                return _Id_Users;
            }
            set
            {
                OnId_UsersChanging(value);
                ReportPropertyChanging("Id_Users");
                _Id_Users = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Users");
                OnId_UsersChanged();
            }
        }
        private int _Id_Users;
        partial void OnId_UsersChanging(int value);
        partial void OnId_UsersChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for SecurityGroup in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SecurityGroup_Users_SecurityGroup", "SecurityGroup")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public ZenteLio.Model.SecurityGroup SecurityGroup
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.SecurityGroup>("ZenteLioModel.FK_SecurityGroup_Users_SecurityGroup", "SecurityGroup").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.SecurityGroup>("ZenteLioModel.FK_SecurityGroup_Users_SecurityGroup", "SecurityGroup").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for ZenteLio.Model.SecurityGroup_Users.SecurityGroup in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ZenteLio.Model.SecurityGroup> SecurityGroupReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.SecurityGroup>("ZenteLioModel.FK_SecurityGroup_Users_SecurityGroup", "SecurityGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.SecurityGroup>("ZenteLioModel.FK_SecurityGroup_Users_SecurityGroup", "SecurityGroup", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Users in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SecurityGroup_Users_Users", "Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public ZenteLio.Model.Users Users
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.FK_SecurityGroup_Users_Users", "Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.FK_SecurityGroup_Users_Users", "Users").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for ZenteLio.Model.SecurityGroup_Users.Users in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ZenteLio.Model.Users> UsersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.FK_SecurityGroup_Users_Users", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.FK_SecurityGroup_Users_Users", "Users", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
