using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace ZenteLio.Model
{
    #region Entities

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ProposalItens")]
    public class ProposalItens : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ProposalItens object.
        /// </summary>
        /// <param name="iD_ProposalItens">Initial value of the ID_ProposalItens property.</param>
        /// <param name="id_Proposal">Initial value of the Id_Proposal property.</param>
        /// <param name="id_Product">Initial value of the Id_Product property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="id_UnitMeasurement">Initial value of the Id_UnitMeasurement property.</param>
        public static ProposalItens CreateProposalItens(global::System.Int32 iD_ProposalItens, global::System.Int32 id_Proposal, global::System.Int32 id_Product, global::System.String description, global::System.Int32 id_UnitMeasurement)
        {
            ProposalItens proposalItens = new ProposalItens();
            proposalItens.ID_ProposalItens = iD_ProposalItens;
            proposalItens.Id_Proposal = id_Proposal;
            proposalItens.Id_Product = id_Product;
            proposalItens.Description = description;
            proposalItens.Id_UnitMeasurement = id_UnitMeasurement;
            return proposalItens;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ProposalItens
        {
            get
            {
                return _ID_ProposalItens;
            }
            set
            {
                if (_ID_ProposalItens != value)
                {
                    ReportPropertyChanging("ID_ProposalItens");
                    _ID_ProposalItens = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ProposalItens");
                }
            }
        }
        private global::System.Int32 _ID_ProposalItens;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Proposal
        {
            get
            {
                return _Id_Proposal;
            }
            set
            {
                ReportPropertyChanging("Id_Proposal");
                _Id_Proposal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Proposal");
            }
        }
        private global::System.Int32 _Id_Proposal;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ItemNumber
        {
            get
            {
                return _ItemNumber;
            }
            set
            {
                ReportPropertyChanging("ItemNumber");
                _ItemNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemNumber");
            }
        }
        private Nullable<global::System.Int32> _ItemNumber;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Product
        {
            get
            {
                return _Id_Product;
            }
            set
            {
                ReportPropertyChanging("Id_Product");
                _Id_Product = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Product");
            }
        }
        private global::System.Int32 _Id_Product;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_UnitMeasurement
        {
            get
            {
                return _Id_UnitMeasurement;
            }
            set
            {
                ReportPropertyChanging("Id_UnitMeasurement");
                _Id_UnitMeasurement = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_UnitMeasurement");
            }
        }
        private global::System.Int32 _Id_UnitMeasurement;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        private Nullable<global::System.Decimal> _Quantity;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> UnitValue
        {
            get
            {
                return _UnitValue;
            }
            set
            {
                ReportPropertyChanging("UnitValue");
                _UnitValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitValue");
            }
        }
        private Nullable<global::System.Decimal> _UnitValue;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalValue
        {
            get
            {
                return _TotalValue;
            }
            set
            {
                ReportPropertyChanging("TotalValue");
                _TotalValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalValue");
            }
        }
        private Nullable<global::System.Decimal> _TotalValue;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_Product", "Product")]
        public Product Product
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_ProposalItens_Product", "Product").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_ProposalItens_Product", "Product").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Product> ProductReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_ProposalItens_Product", "Product");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("ZenteLioModel.FK_ProposalItens_Product", "Product", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_Proposal", "Proposal")]
        public Proposal Proposal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalItens_Proposal", "Proposal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalItens_Proposal", "Proposal").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Proposal> ProposalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalItens_Proposal", "Proposal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Proposal>("ZenteLioModel.FK_ProposalItens_Proposal", "Proposal", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_UnitMeasurement", "UnitMeasurement")]
        public UnitMeasurement UnitMeasurement
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "UnitMeasurement").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "UnitMeasurement").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UnitMeasurement> UnitMeasurementReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "UnitMeasurement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnitMeasurement>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "UnitMeasurement", value);
                }
            }
        }
        #endregion

    }

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Receivable")]
    public class Receivable : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Receivable object.
        /// </summary>
        /// <param name="iD_Receivable">Initial value of the ID_Receivable property.</param>
        /// <param name="id_Client">Initial value of the Id_Client property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        /// <param name="id_Account">Initial value of the Id_Account property.</param>
        /// <param name="id_BankTransaction">Initial value of the Id_BankTransaction property.</param>
        public static Receivable CreateReceivable(global::System.Int32 iD_Receivable, global::System.Int32 id_Client, global::System.String description, global::System.DateTime paymentDate, global::System.Int32 id_Account, global::System.Int32 id_BankTransaction)
        {
            Receivable receivable = new Receivable();
            receivable.ID_Receivable = iD_Receivable;
            receivable.Id_Client = id_Client;
            receivable.Description = description;
            receivable.PaymentDate = paymentDate;
            receivable.Id_Account = id_Account;
            receivable.Id_BankTransaction = id_BankTransaction;
            return receivable;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_Receivable
        {
            get
            {
                return _ID_Receivable;
            }
            set
            {
                if (_ID_Receivable != value)
                {
                    ReportPropertyChanging("ID_Receivable");
                    _ID_Receivable = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Receivable");
                }
            }
        }
        private global::System.Int32 _ID_Receivable;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                ReportPropertyChanging("Id_Client");
                _Id_Client = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
            }
        }
        private global::System.Int32 _Id_Client;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DocumentNumber
        {
            get
            {
                return _DocumentNumber;
            }
            set
            {
                ReportPropertyChanging("DocumentNumber");
                _DocumentNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentNumber");
            }
        }
        private global::System.String _DocumentNumber;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DocumentDate
        {
            get
            {
                return _DocumentDate;
            }
            set
            {
                ReportPropertyChanging("DocumentDate");
                _DocumentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentDate");
            }
        }
        private Nullable<global::System.DateTime> _DocumentDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PaymentDate
        {
            get
            {
                return _PaymentDate;
            }
            set
            {
                ReportPropertyChanging("PaymentDate");
                _PaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
            }
        }
        private global::System.DateTime _PaymentDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpectedPaymentDate
        {
            get
            {
                return _ExpectedPaymentDate;
            }
            set
            {
                ReportPropertyChanging("ExpectedPaymentDate");
                _ExpectedPaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpectedPaymentDate");
            }
        }
        private Nullable<global::System.DateTime> _ExpectedPaymentDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_CostCenter
        {
            get
            {
                return _Id_CostCenter;
            }
            set
            {
                ReportPropertyChanging("Id_CostCenter");
                _Id_CostCenter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_CostCenter");
            }
        }
        private Nullable<global::System.Int32> _Id_CostCenter;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Account
        {
            get
            {
                return _Id_Account;
            }
            set
            {
                ReportPropertyChanging("Id_Account");
                _Id_Account = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Account");
            }
        }
        private global::System.Int32 _Id_Account;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_BankTransaction
        {
            get
            {
                return _Id_BankTransaction;
            }
            set
            {
                ReportPropertyChanging("Id_BankTransaction");
                _Id_BankTransaction = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankTransaction");
            }
        }
        private global::System.Int32 _Id_BankTransaction;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private Nullable<global::System.Decimal> _Amount;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_Account", "Account")]
        public Account Account
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Receivable_Account", "Account").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Receivable_Account", "Account").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Account> AccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_Receivable_Account", "Account");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_Receivable_Account", "Account", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_BankTransaction", "BankTransaction")]
        public BankTransaction BankTransaction
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_Receivable_BankTransaction", "BankTransaction").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_Receivable_BankTransaction", "BankTransaction").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BankTransaction> BankTransactionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_Receivable_BankTransaction", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankTransaction>("ZenteLioModel.FK_Receivable_BankTransaction", "BankTransaction", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_Client", "Client")]
        public Client Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Receivable_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Receivable_Client", "Client").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Receivable_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_Receivable_Client", "Client", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_CostCenter", "CostCenter")]
        public CostCenter CostCenter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Receivable_CostCenter", "CostCenter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Receivable_CostCenter", "CostCenter").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CostCenter> CostCenterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_Receivable_CostCenter", "CostCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_Receivable_CostCenter", "CostCenter", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableParcels_Receivable", "ReceivableParcels")]
        public EntityCollection<ReceivableParcels> ReceivableParcels
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableParcels>("ZenteLioModel.FK_ReceivableParcels_Receivable", "ReceivableParcels");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableParcels>("ZenteLioModel.FK_ReceivableParcels_Receivable", "ReceivableParcels", value);
                }
            }
        }
        #endregion

    }

    #endregion
    

    
}
#pragma warning restore 1591
