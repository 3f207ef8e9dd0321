using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenteLio.Model {
[DataContract(IsReference=true)]
[Serializable()]
[EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="RecurringType")]
public partial class RecurringType : EntityObject {
  #region Factory Method
  /// <summary>
  /// Create a new RecurringType object.
  /// </summary>
  /// <param name="iD_RecurringType">Initial value of the ID_RecurringType property.</param>
  /// <param name="name">Initial value of the Name property.</param>
  /// <param name="typeRecurring">Initial value of the TypeRecurring property.</param>
  /// <param name="recurringDay">Initial value of the RecurringDay property.</param>
  public static RecurringType CreateRecurringType(int iD_RecurringType, string name, int typeRecurring, string recurringDay) {
    RecurringType recurringType = new RecurringType();
    recurringType.ID_RecurringType = iD_RecurringType;
    recurringType.Name = name;
    recurringType.TypeRecurring = typeRecurring;
    recurringType.RecurringDay = recurringDay;
    return recurringType;
  }
  #endregion
  #region Primitive Properties
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
  public int ID_RecurringType {
    get {
      return _ID_RecurringType;
    }
    set {
      if (_ID_RecurringType != value) {
        OnID_RecurringTypeChanging(value);
        ReportPropertyChanging("ID_RecurringType");
        _ID_RecurringType = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("ID_RecurringType");
        OnID_RecurringTypeChanged();
      }
    }
  }
  private int _ID_RecurringType;
  partial void OnID_RecurringTypeChanging(int value);
  partial void OnID_RecurringTypeChanged();
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
  public string Name {
    get {
      return _Name;
    }
    set {
      OnNameChanging(value);
      ReportPropertyChanging("Name");
      _Name = StructuralObject.SetValidValue(value, false);
      ReportPropertyChanged("Name");
      OnNameChanged();
    }
  }
  private string _Name;
  partial void OnNameChanging(string value);
  partial void OnNameChanged();
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
  public int TypeRecurring {
    get {
      return _TypeRecurring;
    }
    set {
      OnTypeRecurringChanging(value);
      ReportPropertyChanging("TypeRecurring");
      _TypeRecurring = StructuralObject.SetValidValue(value);
      ReportPropertyChanged("TypeRecurring");
      OnTypeRecurringChanged();
    }
  }
  private int _TypeRecurring;
  partial void OnTypeRecurringChanging(int value);
  partial void OnTypeRecurringChanged();
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
  public string RecurringDay {
    get {
      return _RecurringDay;
    }
    set {
      OnRecurringDayChanging(value);
      ReportPropertyChanging("RecurringDay");
      _RecurringDay = StructuralObject.SetValidValue(value, false);
      ReportPropertyChanged("RecurringDay");
      OnRecurringDayChanged();
    }
  }
  private string _RecurringDay;
  partial void OnRecurringDayChanging(string value);
  partial void OnRecurringDayChanged();
  #endregion
  #region Navigation Properties
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtRecurring_RecurringType", "DebtRecurring")]
  public EntityCollection<DebtRecurring> DebtRecurring {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtRecurring>("ZenteLioModel.FK_DebtRecurring_RecurringType", "DebtRecurring");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtRecurring>("ZenteLioModel.FK_DebtRecurring_RecurringType", "DebtRecurring", value);
      }
    }
  }
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_RecurringType", "ReceivableRecurring")]
  public EntityCollection<ReceivableRecurring> ReceivableRecurring {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "ReceivableRecurring");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_RecurringType", "ReceivableRecurring", value);
      }
    }
  }
  #endregion
}
[DataContract(IsReference=true)]
[Serializable()]
[EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="SecurityGroup")]
public partial class SecurityGroup : EntityObject {
  #region Factory Method
  /// <summary>
  /// Create a new SecurityGroup object.
  /// </summary>
  /// <param name="iD_SecurityGroup">Initial value of the ID_SecurityGroup property.</param>
  /// <param name="id_Company">Initial value of the Id_Company property.</param>
  /// <param name="name">Initial value of the Name property.</param>
  public static SecurityGroup CreateSecurityGroup(int iD_SecurityGroup, int id_Company, string name) {
    SecurityGroup securityGroup = new SecurityGroup();
    securityGroup.ID_SecurityGroup = iD_SecurityGroup;
    securityGroup.Id_Company = id_Company;
    securityGroup.Name = name;
    return securityGroup;
  }
  #endregion
  #region Primitive Properties
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
  public int ID_SecurityGroup {
    get {
      return _ID_SecurityGroup;
    }
    set {
      if (_ID_SecurityGroup != value) {
        OnID_SecurityGroupChanging(value);
        ReportPropertyChanging("ID_SecurityGroup");
        _ID_SecurityGroup = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("ID_SecurityGroup");
        OnID_SecurityGroupChanged();
      }
    }
  }
  private int _ID_SecurityGroup;
  partial void OnID_SecurityGroupChanging(int value);
  partial void OnID_SecurityGroupChanged();
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
  public int Id_Company {
    get {
      return _Id_Company;
    }
    set {
      OnId_CompanyChanging(value);
      ReportPropertyChanging("Id_Company");
      _Id_Company = StructuralObject.SetValidValue(value);
      ReportPropertyChanged("Id_Company");
      OnId_CompanyChanged();
    }
  }
  private int _Id_Company;
  partial void OnId_CompanyChanging(int value);
  partial void OnId_CompanyChanged();
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
  public string Name {
    get {
      return _Name;
    }
    set {
      OnNameChanging(value);
      ReportPropertyChanging("Name");
      _Name = StructuralObject.SetValidValue(value, false);
      ReportPropertyChanged("Name");
      OnNameChanged();
    }
  }
  private string _Name;
  partial void OnNameChanging(string value);
  partial void OnNameChanged();
  #endregion
  #region Navigation Properties
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SecurityGroup_Company", "Company")]
  public Company Company {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_SecurityGroup_Company", "Company").Value;
    }
    set {
      ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_SecurityGroup_Company", "Company").Value = value;
    }
  }
  [DataMember()]
  [BrowsableAttribute(false)]
  public EntityReference<Company> CompanyReference {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_SecurityGroup_Company", "Company");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_SecurityGroup_Company", "Company", value);
      }
    }
  }
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Rights_SecurityGroup", "Rights")]
  public EntityCollection<Rights> Rights {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Rights>("ZenteLioModel.FK_Rights_SecurityGroup", "Rights");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Rights>("ZenteLioModel.FK_Rights_SecurityGroup", "Rights", value);
      }
    }
  }
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SecurityGroup_Users_SecurityGroup", "SecurityGroup_Users")]
  public EntityCollection<SecurityGroup_Users> SecurityGroup_Users {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecurityGroup_Users>("ZenteLioModel.FK_SecurityGroup_Users_SecurityGroup", "SecurityGroup_Users");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecurityGroup_Users>("ZenteLioModel.FK_SecurityGroup_Users_SecurityGroup", "SecurityGroup_Users", value);
      }
    }
  }
  #endregion
}
[DataContract(IsReference=true)]
[Serializable()]
[EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Seller")]
public partial class Seller : EntityObject {
  #region Factory Method
  /// <summary>
  /// Create a new Seller object.
  /// </summary>
  /// <param name="iD_Seller">Initial value of the ID_Seller property.</param>
  /// <param name="id_Company">Initial value of the Id_Company property.</param>
  /// <param name="name">Initial value of the Name property.</param>
  public static Seller CreateSeller(int iD_Seller, int id_Company, string name) {
    Seller seller = new Seller();
    seller.ID_Seller = iD_Seller;
    seller.Id_Company = id_Company;
    seller.Name = name;
    return seller;
  }
  #endregion
  #region Primitive Properties
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
  public int ID_Seller {
    get {
      return _ID_Seller;
    }
    set {
      if (_ID_Seller != value) {
        OnID_SellerChanging(value);
        ReportPropertyChanging("ID_Seller");
        _ID_Seller = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("ID_Seller");
        OnID_SellerChanged();
      }
    }
  }
  private int _ID_Seller;
  partial void OnID_SellerChanging(int value);
  partial void OnID_SellerChanged();
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
  public int Id_Company {
    get {
      return _Id_Company;
    }
    set {
      OnId_CompanyChanging(value);
      ReportPropertyChanging("Id_Company");
      _Id_Company = StructuralObject.SetValidValue(value);
      ReportPropertyChanged("Id_Company");
      OnId_CompanyChanged();
    }
  }
  private int _Id_Company;
  partial void OnId_CompanyChanging(int value);
  partial void OnId_CompanyChanged();
  [DataMember()]
  [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
  public string Name {
    get {
      return _Name;
    }
    set {
      OnNameChanging(value);
      ReportPropertyChanging("Name");
      _Name = StructuralObject.SetValidValue(value, false);
      ReportPropertyChanged("Name");
      OnNameChanged();
    }
  }
  private string _Name;
  partial void OnNameChanging(string value);
  partial void OnNameChanged();
  #endregion
  #region Navigation Properties
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Seller_Company", "Company")]
  public Company Company {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Seller_Company", "Company").Value;
    }
    set {
      ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Seller_Company", "Company").Value = value;
    }
  }
  [DataMember()]
  [BrowsableAttribute(false)]
  public EntityReference<Company> CompanyReference {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Seller_Company", "Company");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Seller_Company", "Company", value);
      }
    }
  }
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Seller", "Invoice")]
  public EntityCollection<Invoice> Invoice {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Seller", "Invoice");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Seller", "Invoice", value);
      }
    }
  }
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Seller", "Orders")]
  public EntityCollection<Orders> Orders {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Seller", "Orders");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Seller", "Orders", value);
      }
    }
  }
  [DataMember()]
  [XmlIgnore()]
  [SoapIgnore()]
  [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Seller", "Proposal")]
  public EntityCollection<Proposal> Proposal {
    get {
      return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Proposal>("ZenteLioModel.FK_Proposal_Seller", "Proposal");
    }
    set {
      if ((value != null)) {
        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Proposal>("ZenteLioModel.FK_Proposal_Seller", "Proposal", value);
      }
    }
  }
  #endregion
}
}
