using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace ZenteLio.Model
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="TroubleTicket")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TroubleTicket : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TroubleTicket object.
        /// </summary>
        /// <param name="id_TroubleTicket">Initial value of Id_TroubleTicket.</param>
        /// <param name="tR_Date">Initial value of TR_Date.</param>
        public static TroubleTicket CreateTroubleTicket(global::System.Int32 id_TroubleTicket, global::System.DateTime tR_Date)
        {
            TroubleTicket troubleTicket = new TroubleTicket();
            troubleTicket.Id_TroubleTicket = id_TroubleTicket;
            troubleTicket.TR_Date = tR_Date;
            return troubleTicket;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_TroubleTicket
        {
            get
            {
                return _Id_TroubleTicket;
            }
            set
            {
                if (_Id_TroubleTicket != value)
                {
                    ReportPropertyChanging("Id_TroubleTicket");
                    _Id_TroubleTicket = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_TroubleTicket");
                }
            }
        }
        private global::System.Int32 _Id_TroubleTicket;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TR_Number
        {
            get
            {
                return _TR_Number;
            }
            set
            {
                ReportPropertyChanging("TR_Number");
                _TR_Number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TR_Number");
            }
        }
        private global::System.String _TR_Number;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TR_Description
        {
            get
            {
                return _TR_Description;
            }
            set
            {
                ReportPropertyChanging("TR_Description");
                _TR_Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TR_Description");
            }
        }
        private global::System.String _TR_Description;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_Project
        {
            get
            {
                return _Id_Project;
            }
            set
            {
                ReportPropertyChanging("Id_Project");
                _Id_Project = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Project");
            }
        }
        private Nullable<global::System.Int32> _Id_Project;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime TR_Date
        {
            get
            {
                return _TR_Date;
            }
            set
            {
                ReportPropertyChanging("TR_Date");
                _TR_Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TR_Date");
            }
        }
        private global::System.DateTime _TR_Date;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_User
        {
            get
            {
                return _Id_User;
            }
            set
            {
                ReportPropertyChanging("Id_User");
                _Id_User = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_User");
            }
        }
        private Nullable<global::System.Int32> _Id_User;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Status");
            }
        }
        private global::System.String _Status;
    
        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_TroubleTicket_Project", "Project")]
        public Project Project
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Project>("ZenteLioModel.FK_TroubleTicket_Project", "Project").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Project>("ZenteLioModel.FK_TroubleTicket_Project", "Project").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Project> ProjectReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Project>("ZenteLioModel.FK_TroubleTicket_Project", "Project");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Project>("ZenteLioModel.FK_TroubleTicket_Project", "Project", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TimeSheet_TroubleTicket", "TimeSheet")]
        public EntityCollection<TimeSheet> TimeSheet
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.TimeSheet>("ZenteLioModel.TimeSheet_TroubleTicket", "TimeSheet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.TimeSheet>("ZenteLioModel.TimeSheet_TroubleTicket", "TimeSheet", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_Historic_TroubleTicket", "TroubleTicket_Historic")]
        public EntityCollection<TroubleTicket_Historic> TroubleTicket_Historic
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.TroubleTicket_Historic>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket_Historic");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.TroubleTicket_Historic>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket_Historic", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_User", "Users")]
        public Users Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.TroubleTicket_User", "Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.TroubleTicket_User", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Users> UsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.TroubleTicket_User", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Users>("ZenteLioModel.TroubleTicket_User", "Users", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="UnitMeasurement")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UnitMeasurement : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new UnitMeasurement object.
        /// </summary>
        /// <param name="iD_UnitMeasurement">Initial value of ID_UnitMeasurement.</param>
        /// <param name="name">Initial value of Name.</param>
        public static UnitMeasurement CreateUnitMeasurement(global::System.Int32 iD_UnitMeasurement, global::System.String name)
        {
            UnitMeasurement unitMeasurement = new UnitMeasurement();
            unitMeasurement.ID_UnitMeasurement = iD_UnitMeasurement;
            unitMeasurement.Name = name;
            return unitMeasurement;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_UnitMeasurement
        {
            get
            {
                return _ID_UnitMeasurement;
            }
            set
            {
                if (_ID_UnitMeasurement != value)
                {
                    ReportPropertyChanging("ID_UnitMeasurement");
                    _ID_UnitMeasurement = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_UnitMeasurement");
                }
            }
        }
        private global::System.Int32 _ID_UnitMeasurement;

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
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoiceItens_UnitMeasurement", "InvoiceItens")]
        public EntityCollection<InvoiceItens> InvoiceItens
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.InvoiceItens>("ZenteLioModel.FK_InvoiceItens_UnitMeasurement", "InvoiceItens");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.InvoiceItens>("ZenteLioModel.FK_InvoiceItens_UnitMeasurement", "InvoiceItens", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_UnitMeasurement", "OrderItens")]
        public EntityCollection<OrderItens> OrderItens
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.OrderItens>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "OrderItens");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.OrderItens>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "OrderItens", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_UnitMeasurement", "Product")]
        public EntityCollection<Product> Product
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.Product>("ZenteLioModel.FK_Product_UnitMeasurement", "Product");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.Product>("ZenteLioModel.FK_Product_UnitMeasurement", "Product", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_UnitMeasurement", "ProposalItens")]
        public EntityCollection<ProposalItens> ProposalItens
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.ProposalItens>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "ProposalItens");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.ProposalItens>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "ProposalItens", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
