namespace ZenteLio.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="InvoicePayments")]
    public class InvoicePayments : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new InvoicePayments object.
        /// </summary>
        /// <param name="iD_InvoicePayments">Initial value of the ID_InvoicePayments property.</param>
        /// <param name="id_Invoice">Initial value of the Id_Invoice property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        public static InvoicePayments CreateInvoicePayments(int iD_InvoicePayments, int id_Invoice, global::System.DateTime paymentDate)
        {
            InvoicePayments invoicePayments = new InvoicePayments();
            invoicePayments.ID_InvoicePayments = iD_InvoicePayments;
            invoicePayments.Id_Invoice = id_Invoice;
            invoicePayments.PaymentDate = paymentDate;
            return invoicePayments;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_InvoicePayments
        {
            get
            {
                return this._ID_InvoicePayments;
            }
            set
            {
                if (this._ID_InvoicePayments != value)
                {
                    this.ReportPropertyChanging("ID_InvoicePayments");
                    this._ID_InvoicePayments = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_InvoicePayments");
                }
            }
        }
        private int _ID_InvoicePayments;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Id_Invoice
        {
            get
            {
                return this._Id_Invoice;
            }
            set
            {
                this.ReportPropertyChanging("Id_Invoice");
                this._Id_Invoice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Invoice");
            }
        }
        private int _Id_Invoice;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime PaymentDate
        {
            get
            {
                return this._PaymentDate;
            }
            set
            {
                this.ReportPropertyChanging("PaymentDate");
                this._PaymentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaymentDate");
            }
        }
        private global::System.DateTime _PaymentDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                this._Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        private global::System.Nullable<decimal> _Amount;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoicePayments_Invoice", "Invoice")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Invoice Invoice
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoicePayments_Invoice", "Invoice").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoicePayments_Invoice", "Invoice").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Invoice> InvoiceReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoicePayments_Invoice", "Invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Invoice>("ZenteLioModel.FK_InvoicePayments_Invoice", "Invoice", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
