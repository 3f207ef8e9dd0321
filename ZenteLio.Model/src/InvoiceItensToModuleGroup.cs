/*
 * Defines five entity classes for the ZenteLioModel conceptual model, built on the Entity
 * Framework ObjectContext API: invoice line items, invoice payments, log messages, modules and
 * module groups. Each derives from EntityObject and exposes its scalar columns as properties. Each
 * property setter reports the change to the change tracker before and after writing its backing
 * field, and a static factory on each class fills the non-nullable columns. Links between entities
 * are not held in fields: navigation properties fetch them from the RelationshipManager by
 * relationship name and role name, so Module and ModuleGroup read the two ends of one
 * relationship. The data-contract attribute with IsReference=true lets cyclic graphs, such as a
 * module and its group, serialize without infinite recursion.
 */
namespace ZenteLio.Model
{
    #region Entidades
    
    /// <summary>
    /// No Metadoc provided for ZenteLioModel.InvoiceItens
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="InvoiceItens")]
    public partial class InvoiceItens : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new InvoiceItens object.
        /// </summary>
        /// <param name="iD_InvoiceItens">Initial value of the ID_InvoiceItens property.</param>
        /// <param name="id_Invoice">Initial value of the Id_Invoice property.</param>
        /// <param name="itemNumber">Initial value of the ItemNumber property.</param>
        /// <param name="id_Product">Initial value of the Id_Product property.</param>
        /// <param name="id_UnitMeasurement">Initial value of the Id_UnitMeasurement property.</param>
        public static InvoiceItens CreateInvoiceItens(global::System.Int32 iD_InvoiceItens, global::System.Int32 id_Invoice, global::System.Int32 itemNumber, global::System.Int32 id_Product, global::System.Int32 id_UnitMeasurement)
        {
            // The factory assigns through the public setters, not the fields, so each value passes
            // SetValidValue and raises the property notifications. Nullable columns such as
            // Description, Quantity, UnitValue and TotalValue are not parameters here and stay
            // null until set afterwards.
            InvoiceItens invoiceItens = new InvoiceItens();
            // Because the key setter compares before reporting, passing 0 here for a fresh object,
            // whose field is already 0, raises no notifications at all.
            invoiceItens.ID_InvoiceItens = iD_InvoiceItens;
            invoiceItens.Id_Invoice = id_Invoice;
            invoiceItens.ItemNumber = itemNumber;
            invoiceItens.Id_Product = id_Product;
            invoiceItens.Id_UnitMeasurement = id_UnitMeasurement;
            // The returned object is not attached to any context; it must be added to one before
            // SaveChanges can insert it.
            return invoiceItens;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.ID_InvoiceItens
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_InvoiceItens
        {
            // This is the primary key, flagged EntityKeyProperty in its attribute, and the object
            // state manager uses it to identify this object among tracked entities.
            get
            {
                return _ID_InvoiceItens;
            }
            set
            {
                // Only a real change is reported. Example: with the key at 7, assigning 7 again
                // skips both notifications, while assigning 8 goes through ReportPropertyChanging,
                // which Entity Framework refuses for the key of an entity it already tracks as
                // existing.
                if (_ID_InvoiceItens != value)
                {
                    // ReportPropertyChanging must run before the field is written, because the
                    // tracker can still read the old value at this point. Swapping the order would
                    // record the new value as the original.
                    ReportPropertyChanging("ID_InvoiceItens");
                    // For an Int32, SetValidValue returns the value as given with no range check,
                    // so zero or negative keys are accepted here.
                    _ID_InvoiceItens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged marks the property modified on the tracker and raises
                    // PropertyChanged for anything bound to this object.
                    ReportPropertyChanged("ID_InvoiceItens");
                }
            }
        }
        /// <summary>
        /// Writing this field directly bypasses the setter, so the context would not see the change
        /// and SaveChanges would not persist it.
        /// </summary>
        private global::System.Int32 _ID_InvoiceItens;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.Id_Invoice
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Invoice
        {
            // Holds the key value of the related invoice row as a plain column. It sits alongside
            // the Invoice navigation property further down, which reaches the related object
            // through the RelationshipManager instead.
            get
            {
                return _Id_Invoice;
            }
            set
            {
                // Non-key setters have no equality check, so every assignment, even of the current
                // value, goes through the change tracker.
                ReportPropertyChanging("Id_Invoice");
                _Id_Invoice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Invoice");
            }
        }
        private global::System.Int32 _Id_Invoice;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.ItemNumber
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ItemNumber
        {
            get
            {
                // Nothing here checks uniqueness or order, so two items can carry the same
                // ItemNumber as far as this class is concerned.
                return _ItemNumber;
            }
            set
            {
                ReportPropertyChanging("ItemNumber");
                _ItemNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemNumber");
            }
        }
        private global::System.Int32 _ItemNumber;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.Id_Product
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Product
        {
            get
            {
                // Non-nullable Int32, so an item built without the factory keeps 0 here until a
                // product key is assigned.
                return _Id_Product;
            }
            set
            {
                ReportPropertyChanging("Id_Product");
                _Id_Product = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Product");
            }
        }
        private global::System.Int32 _Id_Product;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.Description
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The second argument, true, tells SetValidValue the column is nullable, so null
                // is stored as is. Module.Name passes false and rejects null instead.
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.Id_UnitMeasurement
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _Id_UnitMeasurement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_UnitMeasurement");
            }
        }
        private global::System.Int32 _Id_UnitMeasurement;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.Quantity
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                // For Nullable<Decimal>, SetValidValue passes the value through, null included,
                // with no sign or scale check, so a negative quantity is accepted.
                _Quantity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Quantity;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.UnitValue
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> UnitValue
        {
            get
            {
                return _UnitValue;
            }
            set
            {
                ReportPropertyChanging("UnitValue");
                // Stored as given; this class never derives the unit value from other properties.
                _UnitValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitValue");
            }
        }
        private global::System.Nullable<global::System.Decimal> _UnitValue;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoiceItens.TotalValue
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TotalValue
        {
            get
            {
                // TotalValue is stored on its own and not computed. With Quantity 3 and UnitValue
                // 2.50, it still returns whatever was last assigned, or null if nothing was.
                return _TotalValue;
            }
            set
            {
                ReportPropertyChanging("TotalValue");
                _TotalValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalValue");
            }
        }
        private global::System.Nullable<global::System.Decimal> _TotalValue;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_InvoiceItens_Invoice
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoiceItens_Invoice", "Invoice")]
        public Invoice Invoice
        {
            get
            {
                // The getter keeps no field. It asks the RelationshipManager for the reference
                // named by relationship and target role, then returns its Value, which is null
                // while the invoice is neither loaded nor attached. Both strings must match the
                // model exactly, or the lookup fails at runtime.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoiceItens_Invoice", "Invoice").Value;
            }
            // Assigning another Invoice re-points the relationship. Assigning null removes it, so
            // the item no longer refers to any invoice in the object graph.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoiceItens_Invoice", "Invoice").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_InvoiceItens_Invoice
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Invoice> InvoiceReference
        {
            get
            {
                // Returns the EntityReference itself rather than its target, giving access to
                // Load, IsLoaded and EntityKey when the related invoice must be fetched or
                // inspected explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoiceItens_Invoice", "Invoice");
            }
            set
            {
                // A null value is ignored and the current reference is kept. A non-null value goes
                // to InitializeRelatedReference, which binds a deserialized reference object,
                // carried by the DataMember attribute, back to this entity.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Invoice>("ZenteLioModel.FK_InvoiceItens_Invoice", "Invoice", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_InvoiceItens_Product
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoiceItens_Product", "Product")]
        public Product Product
        {
            get
            {
                // Follows the same pattern as Invoice, keyed on FK_InvoiceItens_Product. The
                // Id_Product column above stores the key value for this same link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_InvoiceItens_Product", "Product").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_InvoiceItens_Product", "Product").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_InvoiceItens_Product
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Product> ProductReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_InvoiceItens_Product", "Product");
            }
            set
            {
                // A null value is ignored here as well; only a non-null deserialized reference is
                // bound through InitializeRelatedReference.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("ZenteLioModel.FK_InvoiceItens_Product", "Product", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_InvoiceItens_UnitMeasurement
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoiceItens_UnitMeasurement", "UnitMeasurement")]
        public UnitMeasurement UnitMeasurement
        {
            get
            {
                // Returns the unit-of-measure entity through FK_InvoiceItens_UnitMeasurement, or
                // null if it is not loaded. Id_UnitMeasurement holds the matching key value as a
                // column.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_InvoiceItens_UnitMeasurement", "UnitMeasurement").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_InvoiceItens_UnitMeasurement", "UnitMeasurement").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_InvoiceItens_UnitMeasurement
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<UnitMeasurement> UnitMeasurementReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_InvoiceItens_UnitMeasurement", "UnitMeasurement");
            }
            set
            {
                // A null value is skipped, so this setter cannot clear the relationship. Clearing
                // is done by assigning null to UnitMeasurement instead.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnitMeasurement>("ZenteLioModel.FK_InvoiceItens_UnitMeasurement", "UnitMeasurement", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadoc provided for ZenteLioModel.InvoicePayments
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="InvoicePayments")]
    public partial class InvoicePayments : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new InvoicePayments object.
        /// </summary>
        /// <param name="iD_InvoicePayments">Initial value of the ID_InvoicePayments property.</param>
        /// <param name="id_Invoice">Initial value of the Id_Invoice property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        public static InvoicePayments CreateInvoicePayments(global::System.Int32 iD_InvoicePayments, global::System.Int32 id_Invoice, global::System.DateTime paymentDate)
        {
            // The factory requires PaymentDate because it is a non-nullable DateTime. An instance
            // built without it would carry DateTime.MinValue. Amount is nullable and is left null.
            InvoicePayments invoicePayments = new InvoicePayments();
            invoicePayments.ID_InvoicePayments = iD_InvoicePayments;
            invoicePayments.Id_Invoice = id_Invoice;
            invoicePayments.PaymentDate = paymentDate;
            return invoicePayments;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoicePayments.ID_InvoicePayments
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_InvoicePayments
        {
            get
            {
                return _ID_InvoicePayments;
            }
            set
            {
                // As with the other keys, assigning the current value is skipped entirely, and
                // only an actual change reaches the tracker.
                if (_ID_InvoicePayments != value)
                {
                    ReportPropertyChanging("ID_InvoicePayments");
                    _ID_InvoicePayments = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_InvoicePayments");
                }
            }
        }
        private global::System.Int32 _ID_InvoicePayments;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoicePayments.Id_Invoice
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Invoice
        {
            get
            {
                return _Id_Invoice;
            }
            set
            {
                // Holds the key value of the invoice this payment belongs to. It has no equality
                // guard, so each assignment is reported.
                ReportPropertyChanging("Id_Invoice");
                _Id_Invoice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Invoice");
            }
        }
        private global::System.Int32 _Id_Invoice;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoicePayments.PaymentDate
        /// </summary>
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
                // SetValidValue returns the DateTime as given, and no time-zone or Kind conversion
                // happens in this class.
                ReportPropertyChanging("PaymentDate");
                _PaymentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
            }
        }
        private global::System.DateTime _PaymentDate;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.InvoicePayments.Amount
        /// </summary>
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
                // Null is allowed, and no sign check applies, so a zero, negative or missing
                // amount is all accepted here.
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Amount;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_InvoicePayments_Invoice
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoicePayments_Invoice", "Invoice")]
        public Invoice Invoice
        {
            get
            {
                // Uses FK_InvoicePayments_Invoice, a relationship distinct from
                // FK_InvoiceItens_Invoice. Putting the item relationship name here would bind
                // payments into the wrong association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoicePayments_Invoice", "Invoice").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoicePayments_Invoice", "Invoice").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_InvoicePayments_Invoice
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Invoice> InvoiceReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ZenteLioModel.FK_InvoicePayments_Invoice", "Invoice");
            }
            set
            {
                // Ignores null and binds only a non-null deserialized reference, matching the
                // other reference setters.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Invoice>("ZenteLioModel.FK_InvoicePayments_Invoice", "Invoice", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadoc provided for ZenteLioModel.LogMessage
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="LogMessage")]
    public partial class LogMessage : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LogMessage object.
        /// </summary>
        /// <param name="iD_LogMessage">Initial value of the ID_LogMessage property.</param>
        public static LogMessage CreateLogMessage(global::System.Int32 iD_LogMessage)
        {
            // Only the key is required, and every other column is nullable, so a message built
            // here has all fields null until set. LogMessage has no navigation properties, so it
            // stands alone in the object graph.
            LogMessage logMessage = new LogMessage();
            logMessage.ID_LogMessage = iD_LogMessage;
            return logMessage;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.ID_LogMessage
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LogMessage
        {
            get
            {
                return _ID_LogMessage;
            }
            set
            {
                // The equality guard keeps a repeated assignment of the same key from being
                // reported to the tracker.
                if (_ID_LogMessage != value)
                {
                    ReportPropertyChanging("ID_LogMessage");
                    _ID_LogMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_LogMessage");
                }
            }
        }
        private global::System.Int32 _ID_LogMessage;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.UserName
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                // Passing true accepts null, so a message without a user name is stored with the
                // column empty.
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.TaskName
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.DataHora
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataHora
        {
            get
            {
                return _DataHora;
            }
            set
            {
                ReportPropertyChanging("DataHora");
                // Nothing in this class fills DataHora with a default timestamp, so it stays null
                // unless the caller sets it.
                _DataHora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataHora");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataHora;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.Tipo
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Tipo
        {
            get
            {
                return _Tipo;
            }
            set
            {
                ReportPropertyChanging("Tipo");
                // Tipo is a nullable Int32 with no range check; this class gives no meaning to
                // particular values.
                _Tipo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tipo");
            }
        }
        private global::System.Nullable<global::System.Int32> _Tipo;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.Message
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                ReportPropertyChanging("Message");
                _Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Message");
            }
        }
        private global::System.String _Message;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.ObjectParam
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ObjectParam
        {
            get
            {
                return _ObjectParam;
            }
            set
            {
                ReportPropertyChanging("ObjectParam");
                // ObjectParam is stored as a nullable Int32 and passed through SetValidValue
                // unchanged, null included.
                _ObjectParam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ObjectParam");
            }
        }
        private global::System.Nullable<global::System.Int32> _ObjectParam;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.StackTrace
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> StackTrace
        {
            get
            {
                return _StackTrace;
            }
            set
            {
                ReportPropertyChanging("StackTrace");
                _StackTrace = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StackTrace");
            }
        }
        private global::System.Nullable<global::System.Int32> _StackTrace;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.LogMessage.ErrorMessage
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                ReportPropertyChanging("ErrorMessage");
                // ErrorMessage also accepts null, matching UserName, TaskName and Message.
                _ErrorMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErrorMessage");
            }
        }
        private global::System.String _ErrorMessage;

        #endregion
    }
    
    /// <summary>
    /// No Metadoc provided for ZenteLioModel.Module
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Module")]
    public partial class Module : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Module object.
        /// </summary>
        /// <param name="iD_Module">Initial value of the ID_Module property.</param>
        /// <param name="id_ModuleGroup">Initial value of the Id_ModuleGroup property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="moduleUrl">Initial value of the ModuleUrl property.</param>
        public static Module CreateModule(global::System.Int32 iD_Module, global::System.Int32 id_ModuleGroup, global::System.String name, global::System.String moduleUrl)
        {
            // Name and ModuleUrl are required because their setters reject null. Example:
            // CreateModule(1, 2, null, "x") throws at the Name assignment, after ID_Module and
            // Id_ModuleGroup are set, and returns no Module.
            Module module = new Module();
            module.ID_Module = iD_Module;
            module.Id_ModuleGroup = id_ModuleGroup;
            module.Name = name;
            module.ModuleUrl = moduleUrl;
            return module;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.Module.ID_Module
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_Module
        {
            get
            {
                return _ID_Module;
            }
            set
            {
                // As with the other keys, only a real change is reported, so re-assigning the
                // current ID_Module value is silent.
                if (_ID_Module != value)
                {
                    ReportPropertyChanging("ID_Module");
                    _ID_Module = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Module");
                }
            }
        }
        private global::System.Int32 _ID_Module;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.Module.Id_ModuleGroup
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_ModuleGroup
        {
            get
            {
                return _Id_ModuleGroup;
            }
            set
            {
                // Stores the key of the owning group; the ModuleGroup navigation property below
                // reaches the same group as an object.
                ReportPropertyChanging("Id_ModuleGroup");
                _Id_ModuleGroup = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_ModuleGroup");
            }
        }
        private global::System.Int32 _Id_ModuleGroup;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.Module.Name
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false marks the column non-nullable, so SetValidValue throws a
                // ConstraintException on null. Because ReportPropertyChanging has already run, the
                // tracker has been told of a change that never completes, while _Name keeps its
                // old value. An empty string passes, since only null is checked.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.Module.ModuleUrl
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModuleUrl
        {
            get
            {
                return _ModuleUrl;
            }
            set
            {
                ReportPropertyChanging("ModuleUrl");
                // Same non-null rule as Name. The value is stored as given, with no format check
                // on the URL text.
                _ModuleUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ModuleUrl");
            }
        }
        private global::System.String _ModuleUrl;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_Module_ModuleGroup
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Module_ModuleGroup", "ModuleGroup")]
        public ModuleGroup ModuleGroup
        {
            get
            {
                // This end of FK_Module_ModuleGroup has the role ModuleGroup, and
                // ModuleGroup.Module is the other end. The RelationshipManager fixes up both
                // sides, so setting module.ModuleGroup to g also places the module in g.Module.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModuleGroup>("ZenteLioModel.FK_Module_ModuleGroup", "ModuleGroup").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModuleGroup>("ZenteLioModel.FK_Module_ModuleGroup", "ModuleGroup").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_Module_ModuleGroup
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ModuleGroup> ModuleGroupReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModuleGroup>("ZenteLioModel.FK_Module_ModuleGroup", "ModuleGroup");
            }
            set
            {
                // Ignores null; a non-null deserialized reference is bound to this module through
                // InitializeRelatedReference.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ModuleGroup>("ZenteLioModel.FK_Module_ModuleGroup", "ModuleGroup", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_Rights_Module
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Rights_Module", "Rights")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Rights> Rights
        {
            get
            {
                // Returns the live EntityCollection of Rights linked through FK_Rights_Module. It
                // is empty until loaded or filled, and adding or removing items changes the
                // relationship itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Rights>("ZenteLioModel.FK_Rights_Module", "Rights");
            }
            set
            {
                // A null value leaves the existing collection in place. A non-null one goes to
                // InitializeRelatedCollection so that a deserialized collection can be bound to
                // this module.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Rights>("ZenteLioModel.FK_Rights_Module", "Rights", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadoc provided for ZenteLioModel.ModuleGroup
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ModuleGroup")]
    public partial class ModuleGroup : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ModuleGroup object.
        /// </summary>
        /// <param name="iD_ModuleGroup">Initial value of the ID_ModuleGroup property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static ModuleGroup CreateModuleGroup(global::System.Int32 iD_ModuleGroup, global::System.String name)
        {
            // Both parameters are required: the key, and a Name that must not be null, or the Name
            // setter throws before the group is returned.
            ModuleGroup moduleGroup = new ModuleGroup();
            moduleGroup.ID_ModuleGroup = iD_ModuleGroup;
            moduleGroup.Name = name;
            return moduleGroup;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.ModuleGroup.ID_ModuleGroup
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ModuleGroup
        {
            get
            {
                return _ID_ModuleGroup;
            }
            set
            {
                // The key setter skips notifications when the value is unchanged, so the factory's
                // assignment of 0 to a fresh group is silent.
                if (_ID_ModuleGroup != value)
                {
                    ReportPropertyChanging("ID_ModuleGroup");
                    _ID_ModuleGroup = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ModuleGroup");
                }
            }
        }
        private global::System.Int32 _ID_ModuleGroup;
        
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.ModuleGroup.Name
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false makes SetValidValue throw a ConstraintException for null, after
                // ReportPropertyChanging has already fired, leaving the field unchanged.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadoc provided for ZenteLioModel.FK_Module_ModuleGroup
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Module_ModuleGroup", "Module")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Module> Module
        {
            get
            {
                // This is the many end of FK_Module_ModuleGroup. Adding a Module here sets that
                // module's ModuleGroup reference through relationship fixup, though the scalar
                // Id_ModuleGroup on the module is a separate column.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Module>("ZenteLioModel.FK_Module_ModuleGroup", "Module");
            }
            set
            {
                // Null is ignored; a non-null collection, such as one produced by deserialization,
                // is bound through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Module>("ZenteLioModel.FK_Module_ModuleGroup", "Module", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
