#pragma warning disable 1591

namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="DebtParcels")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class DebtParcels : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DebtParcels object.
        /// </summary>
        /// <param name="iD_DebtParcels">Initial value of the ID_DebtParcels property.</param>
        /// <param name="id_Debt">Initial value of the Id_Debt property.</param>
        /// <param name="parcelNumber">Initial value of the ParcelNumber property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        /// <param name="id_BankTransaction">Initial value of the Id_BankTransaction property.</param>
        public static DebtParcels CreateDebtParcels(int iD_DebtParcels, int id_Debt, int parcelNumber, global::System.DateTime paymentDate, int id_BankTransaction)
        {
            DebtParcels debtParcels = new DebtParcels();
            debtParcels.ID_DebtParcels = iD_DebtParcels;
            debtParcels.Id_Debt = id_Debt;
            debtParcels.ParcelNumber = parcelNumber;
            debtParcels.PaymentDate = paymentDate;
            debtParcels.Id_BankTransaction = id_BankTransaction;
            return debtParcels;
        }

        #endregion
        #region 原始属性

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_DebtParcels
        {
            get
            {
                return _ID_DebtParcels;
            }
            set
            {
                if (_ID_DebtParcels != value)
                {
                    this.ReportPropertyChanging("ID_DebtParcels");
                    _ID_DebtParcels = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_DebtParcels");
                }
            }
        }
        private int _ID_DebtParcels;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Id_Debt
        {
            get
            {
                return _Id_Debt;
            }
            set
            {
                this.ReportPropertyChanging("Id_Debt");
                _Id_Debt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Debt");
            }
        }
        private int _Id_Debt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ParcelNumber
        {
            get
            {
                return _ParcelNumber;
            }
            set
            {
                this.ReportPropertyChanging("ParcelNumber");
                _ParcelNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ParcelNumber");
            }
        }
        private int _ParcelNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime PaymentDate
        {
            get
            {
                return _PaymentDate;
            }
            set
            {
                this.ReportPropertyChanging("PaymentDate");
                _PaymentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaymentDate");
            }
        }
        private global::System.DateTime _PaymentDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> ExpectedPaymentDate
        {
            get
            {
                return _ExpectedPaymentDate;
            }
            set
            {
                this.ReportPropertyChanging("ExpectedPaymentDate");
                _ExpectedPaymentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExpectedPaymentDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ExpectedPaymentDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Id_BankTransaction
        {
            get
            {
                return _Id_BankTransaction;
            }
            set
            {
                this.ReportPropertyChanging("Id_BankTransaction");
                _Id_BankTransaction = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_BankTransaction");
            }
        }
        private int _Id_BankTransaction;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        private global::System.Nullable<decimal> _Amount;

        #endregion

        #region 导航属性

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtParcels_BankTransaction", "BankTransaction")]
        public BankTransaction BankTransaction
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtParcels_BankTransaction", "BankTransaction").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtParcels_BankTransaction", "BankTransaction").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BankTransaction> BankTransactionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtParcels_BankTransaction", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtParcels_BankTransaction", "BankTransaction", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtParcels_Debt", "Debt")]
        public Debt Debt
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Debt>("ZenteLioModel.FK_DebtParcels_Debt", "Debt").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Debt>("ZenteLioModel.FK_DebtParcels_Debt", "Debt").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Debt> DebtReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Debt>("ZenteLioModel.FK_DebtParcels_Debt", "Debt");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Debt>("ZenteLioModel.FK_DebtParcels_Debt", "Debt", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtPayment_DebtParcels", "DebtPayment")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DebtPayment> DebtPayment
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtPayment>("ZenteLioModel.FK_DebtPayment_DebtParcels", "DebtPayment");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtPayment>("ZenteLioModel.FK_DebtPayment_DebtParcels", "DebtPayment", value);
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
