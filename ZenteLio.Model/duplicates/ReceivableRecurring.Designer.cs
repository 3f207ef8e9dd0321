using System;

namespace ZenteLio.Model {
    #region ReceivableRecurring

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ReceivableRecurring")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ReceivableRecurring : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new ReceivableRecurring object.
        /// </summary>
        /// <param name="iD_ReceivableRecurring">Initial value of the ID_ReceivableRecurring property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="id_RecurringType">Initial value of the Id_RecurringType property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="id_Account">Initial value of the Id_Account property.</param>
        public static ReceivableRecurring CreateReceivableRecurring(int iD_ReceivableRecurring, int id_Client, string description, int id_RecurringType, global::System.DateTime startDate, int id_Account) {
            ReceivableRecurring receivableRecurring = new ReceivableRecurring();
            receivableRecurring.ID_ReceivableRecurring = iD_ReceivableRecurring;
            receivableRecurring.Id_Client = id_Client;
            receivableRecurring.Description = description;
            receivableRecurring.Id_RecurringType = id_RecurringType;
            receivableRecurring.StartDate = startDate;
            receivableRecurring.Id_Account = id_Account;
            return receivableRecurring;
        }

        #endregion

        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_ReceivableRecurring {
            get {
                return _ID_ReceivableRecurring;
            }
            set {
                if (_ID_ReceivableRecurring != value) {
                    ReportPropertyChanging("ID_ReceivableRecurring");
                    _ID_ReceivableRecurring = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ReceivableRecurring");
                }
            }
        }
        private int _ID_ReceivableRecurring;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Client {
            get {
                return _Id_Client;
            }
            set {
                ReportPropertyChanging("Id_Client");
                _Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
            }
        }
        private int _Id_Client;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentNumber {
            get {
                return _DocumentNumber;
            }
            set {
                ReportPropertyChanging("DocumentNumber");
                _DocumentNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentNumber");
            }
        }
        private string _DocumentNumber;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_RecurringType {
            get {
                return _Id_RecurringType;
            }
            set {
                ReportPropertyChanging("Id_RecurringType");
                _Id_RecurringType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_RecurringType");
            }
        }
        private int _Id_RecurringType;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime StartDate {
            get {
                return _StartDate;
            }
            set {
                ReportPropertyChanging("StartDate");
                _StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FinalDate {
            get {
                return _FinalDate;
            }
            set {
                ReportPropertyChanging("FinalDate");
                _FinalDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FinalDate");
            }
        }
        private Nullable<global::System.DateTime> _FinalDate;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Id_CostCenter {
            get {
                return _Id_CostCenter;
            }
            set {
                ReportPropertyChanging("Id_CostCenter");
                _Id_CostCenter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_CostCenter");
            }
        }
        private Nullable<int> _Id_CostCenter;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Account {
            get {
                return _Id_Account;
            }
            set {
                ReportPropertyChanging("Id_Account");
                _Id_Account = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Account");
            }
        }
        private int _Id_Account;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Amount {
            get {
                return _Amount;
            }
            set {
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private Nullable<decimal> _Amount;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_Account", "Account")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Account Account {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_ReceivableRecurring_Account", "Account").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_ReceivableRecurring_Account", "Account").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Account> AccountReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_ReceivableRecurring_Account", "Account");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_ReceivableRecurring_Account", "Account", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_Client", "Client")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Client Client {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ReceivableRecurring_Client", "Client").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ReceivableRecurring_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Client> ClientReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ReceivableRecurring_Client", "Client");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_ReceivableRecurring_Client", "Client", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_CostCenter", "CostCenter")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public CostCenter CostCenter {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "CostCenter").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "CostCenter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CostCenter> CostCenterReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "CostCenter");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "CostCenter", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_RecurringType", "RecurringType")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public RecurringType RecurringType {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "RecurringType").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "RecurringType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<RecurringType> RecurringTypeReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "RecurringType");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RecurringType>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "RecurringType", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
