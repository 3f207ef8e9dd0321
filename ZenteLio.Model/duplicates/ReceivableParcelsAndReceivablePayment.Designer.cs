#pragma warning disable 1591

namespace ZenteLio.Model
{
    #region EntityObjects
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ReceivableParcels")]
    public class ReceivableParcels : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ReceivableParcels object.
        /// </summary>
        /// <param name="iD_ReceivableParcels">Initial value of the ID_ReceivableParcels property.</param>
        /// <param name="id_Receivable">Initial value of the Id_Receivable property.</param>
        /// <param name="parcelNumber">Initial value of the ParcelNumber property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        /// <param name="id_BankTransaction">Initial value of the Id_BankTransaction property.</param>
        public static ReceivableParcels CreateReceivableParcels(global::System.Int32 iD_ReceivableParcels, global::System.Int32 id_Receivable, global::System.Int32 parcelNumber, global::System.DateTime paymentDate, global::System.Int32 id_BankTransaction)
        {
            ReceivableParcels receivableParcels = new ReceivableParcels();
            receivableParcels.ID_ReceivableParcels = iD_ReceivableParcels;
            receivableParcels.Id_Receivable = id_Receivable;
            receivableParcels.ParcelNumber = parcelNumber;
            receivableParcels.PaymentDate = paymentDate;
            receivableParcels.Id_BankTransaction = id_BankTransaction;
            return receivableParcels;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_ReceivableParcels
        {
            get
            {
                return _ID_ReceivableParcels;
            }
            set
            {
                if (_ID_ReceivableParcels != value)
                {
                    ReportPropertyChanging("ID_ReceivableParcels");
                    _ID_ReceivableParcels = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ReceivableParcels");
                }
            }
        }
        private global::System.Int32 _ID_ReceivableParcels;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Receivable
        {
            get
            {
                return _Id_Receivable;
            }
            set
            {
                ReportPropertyChanging("Id_Receivable");
                _Id_Receivable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Receivable");
            }
        }
        private global::System.Int32 _Id_Receivable;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ParcelNumber
        {
            get
            {
                return _ParcelNumber;
            }
            set
            {
                ReportPropertyChanging("ParcelNumber");
                _ParcelNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParcelNumber");
            }
        }
        private global::System.Int32 _ParcelNumber;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _PaymentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
            }
        }
        private global::System.DateTime _PaymentDate;
        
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
                ReportPropertyChanging("ExpectedPaymentDate");
                _ExpectedPaymentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpectedPaymentDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ExpectedPaymentDate;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_BankTransaction
        {
            get
            {
                return _Id_BankTransaction;
            }
            set
            {
                ReportPropertyChanging("Id_BankTransaction");
                _Id_BankTransaction = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankTransaction");
            }
        }
        private global::System.Int32 _Id_BankTransaction;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Amount;
        #endregion
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableParcels_BankTransaction", "BankTransaction")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZenteLio.Model.BankTransaction BankTransaction
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "BankTransaction").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "BankTransaction").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ZenteLio.Model.BankTransaction> BankTransactionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_ReceivableParcels_BankTransaction", "BankTransaction", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableParcels_Receivable", "Receivable")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZenteLio.Model.Receivable Receivable
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Receivable>("ZenteLioModel.FK_ReceivableParcels_Receivable", "Receivable").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Receivable>("ZenteLioModel.FK_ReceivableParcels_Receivable", "Receivable").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ZenteLio.Model.Receivable> ReceivableReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Receivable>("ZenteLioModel.FK_ReceivableParcels_Receivable", "Receivable");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Receivable>("ZenteLioModel.FK_ReceivableParcels_Receivable", "Receivable", value);
                }
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivablePayment_ReceivableParcels", "ReceivablePayment")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ZenteLio.Model.ReceivablePayment> ReceivablePayment
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.ReceivablePayment>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivablePayment");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.ReceivablePayment>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivablePayment", value);
                }
            }
        }
        #endregion
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ReceivablePayment")]
    public class ReceivablePayment : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ReceivablePayment object.
        /// </summary>
        /// <param name="iD_ReceivablePayment">Initial value of the ID_ReceivablePayment property.</param>
        /// <param name="id_ReceivableParcel">Initial value of the Id_ReceivableParcel property.</param>
        /// <param name="id_BankTransaction">Initial value of the Id_BankTransaction property.</param>
        public static ReceivablePayment CreateReceivablePayment(global::System.Int32 iD_ReceivablePayment, global::System.Int32 id_ReceivableParcel, global::System.Int32 id_BankTransaction)
        {
            ReceivablePayment receivablePayment = new ReceivablePayment();
            receivablePayment.ID_ReceivablePayment = iD_ReceivablePayment;
            receivablePayment.Id_ReceivableParcel = id_ReceivableParcel;
            receivablePayment.Id_BankTransaction = id_BankTransaction;
            return receivablePayment;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_ReceivablePayment
        {
            get
            {
                return _ID_ReceivablePayment;
            }
            set
            {
                if (_ID_ReceivablePayment != value)
                {
                    ReportPropertyChanging("ID_ReceivablePayment");
                    _ID_ReceivablePayment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ReceivablePayment");
                }
            }
        }
        private global::System.Int32 _ID_ReceivablePayment;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_ReceivableParcel
        {
            get
            {
                return _Id_ReceivableParcel;
            }
            set
            {
                ReportPropertyChanging("Id_ReceivableParcel");
                _Id_ReceivableParcel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_ReceivableParcel");
            }
        }
        private global::System.Int32 _Id_ReceivableParcel;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _Id_BankTransaction = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_BankTransaction");
            }
        }
        private global::System.Int32 _Id_BankTransaction;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Amount;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                ReportPropertyChanging("Discount");
                _Discount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Discount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Discount;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> Increase
        {
            get
            {
                return _Increase;
            }
            set
            {
                ReportPropertyChanging("Increase");
                _Increase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Increase");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Increase;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PaymentValue
        {
            get
            {
                return _PaymentValue;
            }
            set
            {
                ReportPropertyChanging("PaymentValue");
                _PaymentValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentValue");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PaymentValue;
        #endregion
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivablePayment_BankTransaction", "BankTransaction")]
        public ZenteLio.Model.BankTransaction BankTransaction
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "BankTransaction").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "BankTransaction").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ZenteLio.Model.BankTransaction> BankTransactionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.BankTransaction>("ZenteLioModel.FK_ReceivablePayment_BankTransaction", "BankTransaction", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZenteLio.Model.ReceivableParcels ReceivableParcels
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.ReceivableParcels>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.ReceivableParcels>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ZenteLio.Model.ReceivableParcels> ReceivableParcelsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.ReceivableParcels>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.ReceivableParcels>("ZenteLioModel.FK_ReceivablePayment_ReceivableParcels", "ReceivableParcels", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
