namespace ZenteLio.Model {
    #region Entities
    #region SupplierContact
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="SupplierContact")]
    public class SupplierContact : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new SupplierContact object.
        /// </summary>
        /// <param name="id_SupplierContact">Initial value of the Id_SupplierContact property.</param>
        /// <param name="id_Supplier">Initial value of the Id_Supplier property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="department">Initial value of the Department property.</param>
        public static SupplierContact CreateSupplierContact(int id_SupplierContact, int id_Supplier, string name, string department) {
            SupplierContact supplierContact = new SupplierContact();
            supplierContact.Id_SupplierContact = id_SupplierContact;
            supplierContact.Id_Supplier = id_Supplier;
            supplierContact.Name = name;
            supplierContact.Department = department;
            return supplierContact;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_SupplierContact {
            get {
                return _Id_SupplierContact;
            }
            set {
                if (_Id_SupplierContact != value) {
                    this.ReportPropertyChanging("Id_SupplierContact");
                    _Id_SupplierContact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_SupplierContact");
                }
            }
        }
        private int _Id_SupplierContact;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Supplier {
            get {
                return _Id_Supplier;
            }
            set {
                this.ReportPropertyChanging("Id_Supplier");
                _Id_Supplier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Supplier");
            }
        }
        private int _Id_Supplier;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Department {
            get {
                return _Department;
            }
            set {
                this.ReportPropertyChanging("Department");
                _Department = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Department");
            }
        }
        private string _Department;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Comercial {
            get {
                return _Phone_Comercial;
            }
            set {
                this.ReportPropertyChanging("Phone_Comercial");
                _Phone_Comercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone_Comercial");
            }
        }
        private string _Phone_Comercial;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Residence {
            get {
                return _Phone_Residence;
            }
            set {
                this.ReportPropertyChanging("Phone_Residence");
                _Phone_Residence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone_Residence");
            }
        }
        private string _Phone_Residence;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Cell {
            get {
                return _Phone_Cell;
            }
            set {
                this.ReportPropertyChanging("Phone_Cell");
                _Phone_Cell = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone_Cell");
            }
        }
        private string _Phone_Cell;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Fax {
            get {
                return _Phone_Fax;
            }
            set {
                this.ReportPropertyChanging("Phone_Fax");
                _Phone_Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone_Fax");
            }
        }
        private string _Phone_Fax;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return _Email;
            }
            set {
                this.ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        private string _Email;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierContact_Supplier", "Supplier")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Supplier Supplier {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_SupplierContact_Supplier", "Supplier").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_SupplierContact_Supplier", "Supplier").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Supplier> SupplierReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_SupplierContact_Supplier", "Supplier");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_SupplierContact_Supplier", "Supplier", value);
                }
            }
        }
        #endregion
    }
    #endregion
    #region SupplierType
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="SupplierType")]
    public class SupplierType : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new SupplierType object.
        /// </summary>
        /// <param name="iD_SupplierType">Initial value of the ID_SupplierType property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static SupplierType CreateSupplierType(int iD_SupplierType, string name) {
            SupplierType supplierType = new SupplierType();
            supplierType.ID_SupplierType = iD_SupplierType;
            supplierType.Name = name;
            return supplierType;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_SupplierType {
            get {
                return _ID_SupplierType;
            }
            set {
                if (_ID_SupplierType != value) {
                    this.ReportPropertyChanging("ID_SupplierType");
                    _ID_SupplierType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_SupplierType");
                }
            }
        }
        private int _ID_SupplierType;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Company {
            get {
                return _Id_Company;
            }
            set {
                this.ReportPropertyChanging("Id_Company");
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }
        private global::System.Nullable<int> _Id_Company;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierType_Company", "Company")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Company Company {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_SupplierType_Company", "Company").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_SupplierType_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Company> CompanyReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_SupplierType_Company", "Company");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_SupplierType_Company", "Company", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Supplier_SupplierType", "Supplier")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.Supplier> Supplier {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_Supplier_SupplierType", "Supplier");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_Supplier_SupplierType", "Supplier", value);
                }
            }
        }
        #endregion
    }
    #endregion
    #region Teste
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Teste")]
    public class Teste : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Teste object.
        /// </summary>
        /// <param name="id_Teste">Initial value of the Id_Teste property.</param>
        public static Teste CreateTeste(int id_Teste) {
            Teste teste = new Teste();
            teste.Id_Teste = id_Teste;
            return teste;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Teste {
            get {
                return _Id_Teste;
            }
            set {
                if (_Id_Teste != value) {
                    this.ReportPropertyChanging("Id_Teste");
                    _Id_Teste = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_Teste");
                }
            }
        }
        private int _Id_Teste;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome1 {
            get {
                return _Nome1;
            }
            set {
                this.ReportPropertyChanging("Nome1");
                _Nome1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nome1");
            }
        }
        private string _Nome1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome2 {
            get {
                return _Nome2;
            }
            set {
                this.ReportPropertyChanging("Nome2");
                _Nome2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nome2");
            }
        }
        private string _Nome2;
        #endregion
    }
    #endregion
    #region TimeSheet
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="TimeSheet")]
    public class TimeSheet : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new TimeSheet object.
        /// </summary>
        /// <param name="id_TimeSheet">Initial value of the Id_TimeSheet property.</param>
        /// <param name="id_User">Initial value of the Id_User property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        public static TimeSheet CreateTimeSheet(int id_TimeSheet, int id_User, global::System.DateTime startDate) {
            TimeSheet timeSheet = new TimeSheet();
            timeSheet.Id_TimeSheet = id_TimeSheet;
            timeSheet.Id_User = id_User;
            timeSheet.StartDate = startDate;
            return timeSheet;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_TimeSheet {
            get {
                return _Id_TimeSheet;
            }
            set {
                if (_Id_TimeSheet != value) {
                    this.ReportPropertyChanging("Id_TimeSheet");
                    _Id_TimeSheet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_TimeSheet");
                }
            }
        }
        private int _Id_TimeSheet;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_User {
            get {
                return _Id_User;
            }
            set {
                this.ReportPropertyChanging("Id_User");
                _Id_User = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_User");
            }
        }
        private int _Id_User;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_TroubleTicket {
            get {
                return _Id_TroubleTicket;
            }
            set {
                this.ReportPropertyChanging("Id_TroubleTicket");
                _Id_TroubleTicket = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_TroubleTicket");
            }
        }
        private global::System.Nullable<int> _Id_TroubleTicket;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_ServiceRequest {
            get {
                return _Id_ServiceRequest;
            }
            set {
                this.ReportPropertyChanging("Id_ServiceRequest");
                _Id_ServiceRequest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_ServiceRequest");
            }
        }
        private global::System.Nullable<int> _Id_ServiceRequest;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime StartDate {
            get {
                return _StartDate;
            }
            set {
                this.ReportPropertyChanging("StartDate");
                _StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FinalDate {
            get {
                return _FinalDate;
            }
            set {
                this.ReportPropertyChanging("FinalDate");
                _FinalDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FinalDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _FinalDate;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TimeSheet_ServiceRequest", "ServiceRequest")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.ServiceRequest ServiceRequest {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.ServiceRequest>("ZenteLioModel.TimeSheet_ServiceRequest", "ServiceRequest").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.ServiceRequest>("ZenteLioModel.TimeSheet_ServiceRequest", "ServiceRequest").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.ServiceRequest> ServiceRequestReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.ServiceRequest>("ZenteLioModel.TimeSheet_ServiceRequest", "ServiceRequest");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.ServiceRequest>("ZenteLioModel.TimeSheet_ServiceRequest", "ServiceRequest", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TimeSheet_TroubleTicket", "TroubleTicket")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.TroubleTicket TroubleTicket {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.TroubleTicket>("ZenteLioModel.TimeSheet_TroubleTicket", "TroubleTicket").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.TroubleTicket>("ZenteLioModel.TimeSheet_TroubleTicket", "TroubleTicket").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.TroubleTicket> TroubleTicketReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.TroubleTicket>("ZenteLioModel.TimeSheet_TroubleTicket", "TroubleTicket");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.TroubleTicket>("ZenteLioModel.TimeSheet_TroubleTicket", "TroubleTicket", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TimeSheet_User", "Users")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Users Users {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Users>("ZenteLioModel.TimeSheet_User", "Users").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Users>("ZenteLioModel.TimeSheet_User", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Users> UsersReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Users>("ZenteLioModel.TimeSheet_User", "Users");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Users>("ZenteLioModel.TimeSheet_User", "Users", value);
                }
            }
        }
        #endregion
    }
    #endregion
    #region TransactionType
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="TransactionType")]
    public class TransactionType : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new TransactionType object.
        /// </summary>
        /// <param name="iD_TransactionType">Initial value of the ID_TransactionType property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static TransactionType CreateTransactionType(int iD_TransactionType, string name, int type) {
            TransactionType transactionType = new TransactionType();
            transactionType.ID_TransactionType = iD_TransactionType;
            transactionType.Name = name;
            transactionType.Type = type;
            return transactionType;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_TransactionType {
            get {
                return _ID_TransactionType;
            }
            set {
                if (_ID_TransactionType != value) {
                    this.ReportPropertyChanging("ID_TransactionType");
                    _ID_TransactionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_TransactionType");
                }
            }
        }
        private int _ID_TransactionType;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Type {
            get {
                return _Type;
            }
            set {
                this.ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
            }
        }
        private int _Type;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_StockTransaction_TransactionType", "StockTransaction")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.StockTransaction> StockTransaction {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.StockTransaction>("ZenteLioModel.FK_StockTransaction_TransactionType", "StockTransaction");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.StockTransaction>("ZenteLioModel.FK_StockTransaction_TransactionType", "StockTransaction", value);
                }
            }
        }
        #endregion
    }
    #endregion
    #endregion
    #region ComplexTypes
    #endregion
}
#pragma warning restore 1591
