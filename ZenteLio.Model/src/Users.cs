/*
 * Defines the Users entity of the ZenteLioModel model: five scalar columns, whose values pass
 * through the change tracker, and navigation properties resolved through the entity's
 * RelationshipManager. CreateUsers builds a detached instance through the same setters, so
 * null-checking and change reporting run during construction too. Scalar setters bracket each
 * write with ReportPropertyChanging and ReportPropertyChanged so the framework can record original
 * values. The DataContract marks object identity with IsReference=true, so cycles such as user,
 * cost center and back can be serialized. Navigation properties are DataMembers but carry
 * XmlIgnore and SoapIgnore, so XML and SOAP serializers skip them.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenteLio.Model {
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ZenteLioModel", Name="Users")]
    public class Users : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Users object.
        /// </summary>
        /// <param name="iD_Users">Initial value of the ID_Users property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="id_CostCenter">Initial value of the Id_CostCenter property.</param>
        /// <param name="login">Initial value of the Login property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        public static Users CreateUsers(int iD_Users, global::System.String userName, int id_CostCenter, global::System.String login, global::System.String password) {
            // The new object is not attached to any context, so these assignments only raise
            // change notifications and are not yet tracked as modifications.
            Users users = new Users();
            users.ID_Users = iD_Users;
            // UserName, Login and Password reject null through their setters, so passing null for
            // any of them throws here rather than at save time.
            users.UserName = userName;
            users.Id_CostCenter = id_CostCenter;
            users.Login = login;
            users.Password = password;
            return users;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID_Users {
            get {
                return _ID_Users;
            }
            set {
                // Unlike the other setters, this one skips notification when the value is
                // unchanged; assigning a tracked entity's current key again is therefore harmless,
                // while a different value on an attached entity is refused by the tracker because
                // it is the entity key.
                if (_ID_Users != value) {
                    // Changing must come before the field write so the tracker can capture the
                    // original value; Changed after the write marks the property modified and
                    // raises PropertyChanged.
                    ReportPropertyChanging("ID_Users");
                    // The int overload returns the value unchanged; it exists for symmetry with
                    // the nullable-checking overloads.
                    _ID_Users = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Users");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; defaults to 0 until set.
        /// </summary>
        private int _ID_Users;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String UserName {
            get {
                return _UserName;
            }
            set {
                // The notification pair runs even when the new value equals the old one, so an
                // identical assignment can still flag the property as modified.
                ReportPropertyChanging("UserName");
                // Passing false as isNullable makes SetValidValue throw a ConstraintException for
                // null, which matches IsNullable=false in the mapping attribute.
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Id_CostCenter {
            get {
                return _Id_CostCenter;
            }
            set {
                ReportPropertyChanging("Id_CostCenter");
                // This scalar is set independently of the CostCenter navigation property below;
                // nothing in this class copies one into the other.
                _Id_CostCenter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_CostCenter");
            }
        }
        private int _Id_CostCenter;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Login {
            get {
                return _Login;
            }
            set {
                ReportPropertyChanging("Login");
                // Null is rejected here as for UserName; an empty string is accepted.
                _Login = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Login");
            }
        }
        private global::System.String _Login;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Password {
            get {
                return _Password;
            }
            set {
                ReportPropertyChanging("Password");
                // Same null rule as the other strings; the value is stored and serialized as
                // given, with no transformation in this class.
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Users_CostCenter", "CostCenter")]
        public CostCenter CostCenter {
            get {
                // Returns the related CostCenter only if it has been loaded or attached; otherwise
                // Value is null even when Id_CostCenter holds a number.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Users_CostCenter", "CostCenter").Value;
            }
            // Setting Value changes the relationship in the tracker; assigning null removes the
            // link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Users_CostCenter", "CostCenter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<CostCenter> CostCenterReference {
            get {
                // Exposes the reference object itself so callers can call Load, check IsLoaded or
                // read the EntityKey without touching Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Users_CostCenter", "CostCenter");
            }
            set {
                // Null is ignored so deserializers that assign null for an absent member leave the
                // existing reference in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_Users_CostCenter", "CostCenter", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_SecurityGroup_Users_Users", "SecurityGroup_Users")]
        public EntityCollection<SecurityGroup_Users> SecurityGroup_Users {
            get {
                // The relationship and role name strings must match the model's association
                // exactly; a mismatch fails at runtime, not at compile time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecurityGroup_Users>("ZenteLioModel.FK_SecurityGroup_Users_Users", "SecurityGroup_Users");
            }
            set {
                // InitializeRelatedCollection wires a collection produced by deserialization into
                // this entity's relationship manager; it is not a way to replace the contents of a
                // tracked collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecurityGroup_Users>("ZenteLioModel.FK_SecurityGroup_Users_Users", "SecurityGroup_Users", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "ServiceRequest_User", "ServiceRequest")]
        public EntityCollection<ServiceRequest> ServiceRequest {
            get {
                // The collection is only populated after a Load or a query that includes it; an
                // empty result does not mean the user has no requests in the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServiceRequest>("ZenteLioModel.ServiceRequest_User", "ServiceRequest");
            }
            set {
                // Same null guard as the other navigation setters, so a missing member during
                // deserialization keeps the current collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServiceRequest>("ZenteLioModel.ServiceRequest_User", "ServiceRequest", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "ServiceRequest_Historic_Users", "ServiceRequest_Historic")]
        public EntityCollection<ServiceRequest_Historic> ServiceRequest_Historic {
            get {
                // Uses its own association, ServiceRequest_Historic_Users, separate from
                // ServiceRequest_User, so historic and current requests are tracked as different
                // relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServiceRequest_Historic>("ZenteLioModel.ServiceRequest_Historic_Users", "ServiceRequest_Historic");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServiceRequest_Historic>("ZenteLioModel.ServiceRequest_Historic_Users", "ServiceRequest_Historic", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "TimeSheet_User", "TimeSheet")]
        public EntityCollection<TimeSheet> TimeSheet {
            get {
                // Each call asks the relationship manager for the collection tied to this role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TimeSheet>("ZenteLioModel.TimeSheet_User", "TimeSheet");
            }
            set {
                // Only non-null collections are wired in, mirroring the other collection setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TimeSheet>("ZenteLioModel.TimeSheet_User", "TimeSheet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "TroubleTicket_User", "TroubleTicket")]
        public EntityCollection<TroubleTicket> TroubleTicket {
            get {
                // Role name TroubleTicket under the TroubleTicket_User association; both strings
                // must stay in step with the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TroubleTicket>("ZenteLioModel.TroubleTicket_User", "TroubleTicket");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TroubleTicket>("ZenteLioModel.TroubleTicket_User", "TroubleTicket", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "TroubleTicket_Historic_Users", "TroubleTicket_Historic")]
        public EntityCollection<TroubleTicket_Historic> TroubleTicket_Historic {
            get {
                // Historic trouble tickets use their own association,
                // TroubleTicket_Historic_Users, distinct from TroubleTicket_User.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TroubleTicket_Historic>("ZenteLioModel.TroubleTicket_Historic_Users", "TroubleTicket_Historic");
            }
            set {
                // As with the other collection setters, null leaves the relationship untouched and
                // any other value is handed to InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TroubleTicket_Historic>("ZenteLioModel.TroubleTicket_Historic_Users", "TroubleTicket_Historic", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
