/*
 * Defines three Entity Framework entity classes of the ZenteLioModel conceptual model: PageLink,
 * Phrase and Product. Each derives from EntityObject and is marked for data-contract serialization
 * with IsReference=true, so shared or cyclic object graphs keep their references when serialized.
 * Every scalar setter follows one path: a partial Changing hook, ReportPropertyChanging to the
 * change tracker, validation through StructuralObject.SetValidValue into a private field,
 * ReportPropertyChanged, and a partial Changed hook; key setters add an equality guard around that
 * path. Navigation properties hold no fields and read and write through the entity's
 * RelationshipManager, addressed by relationship name and target role. Static Create methods
 * return a new instance that belongs to no context yet, with only the key and non-nullable scalars
 * assigned.
 */
namespace ZenteLio.Model {
    #region Entities
    
    /// <summary>
    /// Nenhuma documentação do membro disponível.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="PageLink")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PageLink : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new PageLink object.
        /// </summary>
        /// <param name="id_PageLink">Initial value of the Id_PageLink property.</param>
        public static PageLink CreatePageLink(int id_PageLink) {
            // The new PageLink belongs to no ObjectContext, so later property assignments raise
            // events but are not recorded as changes until the object is attached or added to a
            // context.
            PageLink pageLink = new PageLink();
            // Assigning through the property rather than the field runs the same hooks and
            // notifications as any later change, so partial Changing and Changed implementations
            // also see the initial key.
            pageLink.Id_PageLink = id_PageLink;
            return pageLink;
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_PageLink {
            get {
                return _Id_PageLink;
            }
            set {
                // The guard makes reassigning the current key a no-op: with _Id_PageLink already
                // 5, setting 5 raises no hooks and no change notifications. Only a different value
                // goes through the tracker, and Entity Framework rejects a key change on an entity
                // that is tracked and not newly added.
                if (_Id_PageLink != value) {
                    // The Changing hook runs before the tracker is told anything, so a partial
                    // implementation can inspect the incoming value or throw to stop the change
                    // while the field still holds the old one.
                    OnId_PageLinkChanging(value);
                    ReportPropertyChanging("Id_PageLink");
                    // For an int, SetValidValue returns the value unchanged; the call keeps this
                    // setter in the same validate-then-store shape as the nullable and string
                    // setters.
                    _Id_PageLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_PageLink");
                    // The Changed hook runs last, after the field holds the new value and the
                    // tracker has been notified, so code in it reads the new state.
                    OnId_PageLinkChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key; Entity Framework reads it through the property above, which the
        /// attribute marks as EntityKeyProperty.
        /// </summary>
        private int _Id_PageLink;
        /// <summary>
        /// Both hooks are partial methods with no body in this part of the class; when no other
        /// part supplies one, the language drops the calls entirely.
        /// </summary>
        partial void OnId_PageLinkChanging(int value);
        partial void OnId_PageLinkChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PageCode {
            get {
                return _PageCode;
            }
            set {
                // Unlike the key setter, this one has no equality guard, so assigning the same
                // string again still runs both hooks and both change notifications.
                OnPageCodeChanging(value);
                ReportPropertyChanging("PageCode");
                // Passing true lets null through, matching IsNullable=true on the attribute; with
                // false, SetValidValue would throw on a null value.
                _PageCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageCode");
                OnPageCodeChanged();
            }
        }
        private string _PageCode;
        partial void OnPageCodeChanging(string value);
        partial void OnPageCodeChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // PageLink.Name accepts null, unlike Product.Name further down, which passes false
                // here and rejects null.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PageName {
            get {
                return _PageName;
            }
            set {
                OnPageNameChanging(value);
                ReportPropertyChanging("PageName");
                // Same nullable-string pattern as PageCode: null is accepted and stored as is.
                _PageName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageName");
                OnPageNameChanged();
            }
        }
        private string _PageName;
        partial void OnPageNameChanging(string value);
        partial void OnPageNameChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PageRequest {
            get {
                return _PageRequest;
            }
            set {
                OnPageRequestChanging(value);
                ReportPropertyChanging("PageRequest");
                // PageRequest is validated with null allowed and, like the other non-key strings,
                // is reported as changed even when the new value equals the old one.
                _PageRequest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageRequest");
                OnPageRequestChanged();
            }
        }
        private string _PageRequest;
        partial void OnPageRequestChanging(string value);
        partial void OnPageRequestChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ShortCut_PageLink", "ShortCut")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ShortCut> ShortCut {
            get {
                // The collection comes from the RelationshipManager for role ShortCut of
                // FK_ShortCut_PageLink; it is not a stored field, so each read returns the
                // collection the manager keeps for that relationship, and its contents depend on
                // what has been loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShortCut>("ZenteLioModel.FK_ShortCut_PageLink", "ShortCut");
            }
            set {
                // A null assignment is ignored and leaves the current collection in place; a
                // non-null collection is handed to InitializeRelatedCollection, which is the path
                // the DataMember attribute makes available to data-contract deserialization.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShortCut>("ZenteLioModel.FK_ShortCut_PageLink", "ShortCut", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ShortCut_PageLinkSource", "ShortCut")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ShortCut> ShortCut1 {
            get {
                // Points at the same ShortCut entity type as the ShortCut property but through a
                // different relationship, FK_ShortCut_PageLinkSource, so the two collections hold
                // ShortCut rows linked to this PageLink in two separate ways and are not
                // interchangeable.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShortCut>("ZenteLioModel.FK_ShortCut_PageLinkSource", "ShortCut");
            }
            set {
                // Same rule as the setter above: null is skipped, and a non-null collection is
                // attached only for the FK_ShortCut_PageLinkSource relationship.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShortCut>("ZenteLioModel.FK_ShortCut_PageLinkSource", "ShortCut", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Nenhuma documentação do membro disponível.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Phrase")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Phrase : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Phrase object.
        /// </summary>
        /// <param name="id_Phrase">Initial value of the Id_Phrase property.</param>
        public static Phrase CreatePhrase(int id_Phrase) {
            // Phrase has one non-nullable scalar, its key, so the factory assigns nothing else and
            // PhraseText starts as null.
            Phrase phrase = new Phrase();
            // Goes through the key setter; on a fresh object the field is 0, so a requested id of
            // 0 matches it and skips the hooks, while any other id runs them.
            phrase.Id_Phrase = id_Phrase;
            return phrase;
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Phrase {
            get {
                return _Id_Phrase;
            }
            set {
                // Same key guard as PageLink: an equal value changes nothing and raises nothing.
                if (_Id_Phrase != value) {
                    OnId_PhraseChanging(value);
                    ReportPropertyChanging("Id_Phrase");
                    _Id_Phrase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Phrase");
                    OnId_PhraseChanged();
                }
            }
        }
        private int _Id_Phrase;
        partial void OnId_PhraseChanging(int value);
        partial void OnId_PhraseChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhraseText {
            get {
                return _PhraseText;
            }
            set {
                // The Changing hook receives the incoming text before validation, so it can see a
                // null that SetValidValue would accept here.
                OnPhraseTextChanging(value);
                ReportPropertyChanging("PhraseText");
                // Null is allowed because the attribute marks PhraseText nullable; the two
                // settings must stay in step or validation and the model will disagree.
                _PhraseText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhraseText");
                OnPhraseTextChanged();
            }
        }
        private string _PhraseText;
        partial void OnPhraseTextChanging(string value);
        partial void OnPhraseTextChanged();
    }
    
    /// <summary>
    /// Nenhuma documentação do membro disponível.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Product")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Product : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="iD_Product">Initial value of the ID_Product property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="id_ProductType">Initial value of the Id_ProductType property.</param>
        /// <param name="id_UnitMeasurement">Initial value of the Id_UnitMeasurement property.</param>
        public static Product CreateProduct(int iD_Product, string name, int id_ProductType, int id_UnitMeasurement) {
            // The factory takes every non-nullable scalar of Product, so a product built here
            // satisfies the model's required columns before any other property is set.
            Product product = new Product();
            product.ID_Product = iD_Product;
            // Name is validated with null rejected, so CreateProduct(1, null, 2, 3) throws at this
            // line and no Product is returned; CreateProduct(1, "Bolt", 2, 3) returns a product
            // with nullable weights, characteristics and Id_Company all null.
            product.Name = name;
            // Id_ProductType and Id_UnitMeasurement are plain ints here; nothing in these setters
            // links them to the ProductType or UnitMeasurement navigation properties below.
            product.Id_ProductType = id_ProductType;
            product.Id_UnitMeasurement = id_UnitMeasurement;
            return product;
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Product {
            get {
                return _ID_Product;
            }
            set {
                // Key guard as in the other entities; the foreign-key ints below lack this check.
                if (_ID_Product != value) {
                    OnID_ProductChanging(value);
                    ReportPropertyChanging("ID_Product");
                    _ID_Product = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Product");
                    OnID_ProductChanged();
                }
            }
        }
        private int _ID_Product;
        partial void OnID_ProductChanging(int value);
        partial void OnID_ProductChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Passing false makes SetValidValue throw a ConstraintException when value is
                // null, matching IsNullable=false; the exception comes after
                // ReportPropertyChanging has run, so the field keeps its old value.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_ProductType {
            get {
                return _Id_ProductType;
            }
            set {
                // No equality guard: setting Id_ProductType to its current value still runs both
                // hooks and both notifications.
                OnId_ProductTypeChanging(value);
                ReportPropertyChanging("Id_ProductType");
                _Id_ProductType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_ProductType");
                OnId_ProductTypeChanged();
            }
        }
        private int _Id_ProductType;
        partial void OnId_ProductTypeChanging(int value);
        partial void OnId_ProductTypeChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_UnitMeasurement {
            get {
                return _Id_UnitMeasurement;
            }
            set {
                OnId_UnitMeasurementChanging(value);
                ReportPropertyChanging("Id_UnitMeasurement");
                // SetValidValue on an int returns it unchanged; range and existence of the
                // referenced unit are not checked here.
                _Id_UnitMeasurement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_UnitMeasurement");
                OnId_UnitMeasurementChanged();
            }
        }
        private int _Id_UnitMeasurement;
        partial void OnId_UnitMeasurementChanging(int value);
        partial void OnId_UnitMeasurementChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> NetWeight {
            get {
                return _NetWeight;
            }
            set {
                OnNetWeightChanging(value);
                ReportPropertyChanging("NetWeight");
                // A nullable decimal passes through SetValidValue unchanged, so both null and any
                // decimal, negative ones included, are stored.
                _NetWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NetWeight");
                OnNetWeightChanged();
            }
        }
        private global::System.Nullable<decimal> _NetWeight;
        partial void OnNetWeightChanging(global::System.Nullable<decimal> value);
        partial void OnNetWeightChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> GrossWeight {
            get {
                return _GrossWeight;
            }
            set {
                OnGrossWeightChanging(value);
                ReportPropertyChanging("GrossWeight");
                // GrossWeight is validated and stored on its own; nothing in this class compares
                // it with NetWeight.
                _GrossWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GrossWeight");
                OnGrossWeightChanged();
            }
        }
        private global::System.Nullable<decimal> _GrossWeight;
        partial void OnGrossWeightChanging(global::System.Nullable<decimal> value);
        partial void OnGrossWeightChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic1 {
            get {
                return _TechnicalCharacteristic1;
            }
            set {
                OnTechnicalCharacteristic1Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic1");
                // The nine TechnicalCharacteristic strings share one pattern: nullable, validated
                // with null allowed, and reported on every assignment.
                _TechnicalCharacteristic1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic1");
                OnTechnicalCharacteristic1Changed();
            }
        }
        private string _TechnicalCharacteristic1;
        partial void OnTechnicalCharacteristic1Changing(string value);
        partial void OnTechnicalCharacteristic1Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic2 {
            get {
                return _TechnicalCharacteristic2;
            }
            set {
                OnTechnicalCharacteristic2Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic2");
                // As with the first characteristic, the value is stored exactly as given; no
                // trimming or length check happens in this setter.
                _TechnicalCharacteristic2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic2");
                OnTechnicalCharacteristic2Changed();
            }
        }
        private string _TechnicalCharacteristic2;
        partial void OnTechnicalCharacteristic2Changing(string value);
        partial void OnTechnicalCharacteristic2Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic3 {
            get {
                return _TechnicalCharacteristic3;
            }
            set {
                OnTechnicalCharacteristic3Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic3");
                _TechnicalCharacteristic3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic3");
                OnTechnicalCharacteristic3Changed();
            }
        }
        private string _TechnicalCharacteristic3;
        partial void OnTechnicalCharacteristic3Changing(string value);
        partial void OnTechnicalCharacteristic3Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic4 {
            get {
                return _TechnicalCharacteristic4;
            }
            set {
                OnTechnicalCharacteristic4Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic4");
                // Same nullable-string validation as the other characteristic properties.
                _TechnicalCharacteristic4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic4");
                OnTechnicalCharacteristic4Changed();
            }
        }
        private string _TechnicalCharacteristic4;
        partial void OnTechnicalCharacteristic4Changing(string value);
        partial void OnTechnicalCharacteristic4Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic5 {
            get {
                return _TechnicalCharacteristic5;
            }
            set {
                OnTechnicalCharacteristic5Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic5");
                _TechnicalCharacteristic5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic5");
                OnTechnicalCharacteristic5Changed();
            }
        }
        private string _TechnicalCharacteristic5;
        partial void OnTechnicalCharacteristic5Changing(string value);
        partial void OnTechnicalCharacteristic5Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic6 {
            get {
                return _TechnicalCharacteristic6;
            }
            set {
                OnTechnicalCharacteristic6Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic6");
                // Same pattern; null is a valid stored value.
                _TechnicalCharacteristic6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic6");
                OnTechnicalCharacteristic6Changed();
            }
        }
        private string _TechnicalCharacteristic6;
        partial void OnTechnicalCharacteristic6Changing(string value);
        partial void OnTechnicalCharacteristic6Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic7 {
            get {
                return _TechnicalCharacteristic7;
            }
            set {
                OnTechnicalCharacteristic7Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic7");
                _TechnicalCharacteristic7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic7");
                OnTechnicalCharacteristic7Changed();
            }
        }
        private string _TechnicalCharacteristic7;
        partial void OnTechnicalCharacteristic7Changing(string value);
        partial void OnTechnicalCharacteristic7Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic8 {
            get {
                return _TechnicalCharacteristic8;
            }
            set {
                OnTechnicalCharacteristic8Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic8");
                // Same nullable-string handling; the Changed hook fires after the field is
                // updated.
                _TechnicalCharacteristic8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic8");
                OnTechnicalCharacteristic8Changed();
            }
        }
        private string _TechnicalCharacteristic8;
        partial void OnTechnicalCharacteristic8Changing(string value);
        partial void OnTechnicalCharacteristic8Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicalCharacteristic9 {
            get {
                return _TechnicalCharacteristic9;
            }
            set {
                OnTechnicalCharacteristic9Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic9");
                // Last of the nine characteristic setters; it follows the same order of hooks and
                // notifications as the rest.
                _TechnicalCharacteristic9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic9");
                OnTechnicalCharacteristic9Changed();
            }
        }
        private string _TechnicalCharacteristic9;
        partial void OnTechnicalCharacteristic9Changing(string value);
        partial void OnTechnicalCharacteristic9Changed();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Company {
            get {
                return _Id_Company;
            }
            set {
                OnId_CompanyChanging(value);
                ReportPropertyChanging("Id_Company");
                // Id_Company is a nullable int stored in its own field; this setter does not read
                // or update the Company navigation property.
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
                OnId_CompanyChanged();
            }
        }
        private global::System.Nullable<int> _Id_Company;
        partial void OnId_CompanyChanging(global::System.Nullable<int> value);
        partial void OnId_CompanyChanged();
    
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_Company", "Company")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Company Company {
            get {
                // Returns the Value of the FK_Product_Company reference, which is null when no
                // related Company is loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Product_Company", "Company").Value;
            }
            // Writing Value sets the related Company on the shared reference object; assigning
            // null clears the relationship instead of touching Id_Company.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Product_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Company> CompanyReference {
            get {
                // Returns the EntityReference object itself rather than its Value, giving callers
                // access to members such as Load and IsLoaded; Browsable(false) hides it from
                // designer property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Product_Company", "Company");
            }
            set {
                // Null is ignored; a non-null reference is attached through
                // InitializeRelatedReference, the path data-contract deserialization uses through
                // the DataMember attribute.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Product_Company", "Company", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoiceItens_Product", "InvoiceItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<InvoiceItens> InvoiceItens {
            get {
                // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization,
                // while DataMember still includes it in data-contract serialization.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvoiceItens>("ZenteLioModel.FK_InvoiceItens_Product", "InvoiceItens");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvoiceItens>("ZenteLioModel.FK_InvoiceItens_Product", "InvoiceItens", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_Product", "OrderItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<OrderItens> OrderItens {
            get {
                // Same collection pattern for the FK_OrderItens_Product relationship; the
                // collection is read from the RelationshipManager on each access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderItens>("ZenteLioModel.FK_OrderItens_Product", "OrderItens");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderItens>("ZenteLioModel.FK_OrderItens_Product", "OrderItens", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_Product_Type", "ProductType")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProductType ProductType {
            get {
                // The ProductType reference reads through FK_Product_Product_Type; it is null
                // until a ProductType is loaded or attached, even when Id_ProductType holds a
                // value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("ZenteLioModel.FK_Product_Product_Type", "ProductType").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("ZenteLioModel.FK_Product_Product_Type", "ProductType").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ProductType> ProductTypeReference {
            get {
                // Exposes the reference wrapper for FK_Product_Product_Type so callers can load it
                // or check its state.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("ZenteLioModel.FK_Product_Product_Type", "ProductType");
            }
            set {
                // Ignores null and otherwise initializes the reference with the given object.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProductType>("ZenteLioModel.FK_Product_Product_Type", "ProductType", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_UnitMeasurement", "UnitMeasurement")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public UnitMeasurement UnitMeasurement {
            get {
                // Value of the FK_Product_UnitMeasurement reference; null when nothing related is
                // present in the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_Product_UnitMeasurement", "UnitMeasurement").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_Product_UnitMeasurement", "UnitMeasurement").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<UnitMeasurement> UnitMeasurementReference {
            get {
                // Reference wrapper for the unit relationship, hidden from designers by
                // Browsable(false).
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_Product_UnitMeasurement", "UnitMeasurement");
            }
            set {
                // A null value leaves the existing reference untouched.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnitMeasurement>("ZenteLioModel.FK_Product_UnitMeasurement", "UnitMeasurement", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_Product", "ProposalItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ProposalItens> ProposalItens {
            get {
                // Collection of ProposalItens linked through FK_ProposalItens_Product, following
                // the same get and initialize pattern as the other collections.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProposalItens>("ZenteLioModel.FK_ProposalItens_Product", "ProposalItens");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProposalItens>("ZenteLioModel.FK_ProposalItens_Product", "ProposalItens", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Stock_Product", "Stock")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Stock> Stock {
            get {
                // Stock rows linked through FK_Stock_Product; an empty collection can mean none
                // exist or that none have been loaded yet.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Stock>("ZenteLioModel.FK_Stock_Product", "Stock");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Stock>("ZenteLioModel.FK_Stock_Product", "Stock", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma documentação do membro disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_StockTransaction_Product", "StockTransaction")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<StockTransaction> StockTransaction {
            get {
                // StockTransaction rows linked through FK_StockTransaction_Product, resolved from
                // the RelationshipManager each time the property is read.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockTransaction>("ZenteLioModel.FK_StockTransaction_Product", "StockTransaction");
            }
            set {
                // As with the other collection setters, only a non-null collection replaces the
                // relationship's collection, through InitializeRelatedCollection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockTransaction>("ZenteLioModel.FK_StockTransaction_Product", "StockTransaction", value);
                }
            }
        }
    }
    #endregion
    
}
