namespace ZenteLio.Model {
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="DebtRecurring")]
	public partial class DebtRecurring : global::System.Data.Objects.DataClasses.EntityObject {
		public static DebtRecurring CreateDebtRecurring(int iD_DebtRecurring, int id_Suplier, string description, int id_RecurringType, global::System.DateTime startDate, int id_Account) {
			DebtRecurring debtRecurring = new DebtRecurring();
			debtRecurring.ID_DebtRecurring = iD_DebtRecurring;
			debtRecurring.Id_Suplier = id_Suplier;
			debtRecurring.Description = description;
			debtRecurring.Id_RecurringType = id_RecurringType;
			debtRecurring.StartDate = startDate;
			debtRecurring.Id_Account = id_Account;
			return debtRecurring;
		}
		private int _ID_DebtRecurring;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int ID_DebtRecurring {
			get {
				return _ID_DebtRecurring;
			}
			set {
				if (_ID_DebtRecurring != value) {
					OnID_DebtRecurringChanging(value);
					ReportPropertyChanging("ID_DebtRecurring");
					_ID_DebtRecurring = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID_DebtRecurring");
					OnID_DebtRecurringChanged();
				}
			}
		}
		partial void OnID_DebtRecurringChanging(int value);
		partial void OnID_DebtRecurringChanged();
		private int _Id_Suplier;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Id_Suplier {
			get {
				return _Id_Suplier;
			}
			set {
				OnId_SuplierChanging(value);
				ReportPropertyChanging("Id_Suplier");
				_Id_Suplier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Id_Suplier");
				OnId_SuplierChanged();
			}
		}
		partial void OnId_SuplierChanging(int value);
		partial void OnId_SuplierChanged();
		private string _DocumentNumber;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string DocumentNumber {
			get {
				return _DocumentNumber;
			}
			set {
				OnDocumentNumberChanging(value);
				ReportPropertyChanging("DocumentNumber");
				_DocumentNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DocumentNumber");
				OnDocumentNumberChanged();
			}
		}
		partial void OnDocumentNumberChanging(string value);
		partial void OnDocumentNumberChanged();
		private string _Description;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Description {
			get {
				return _Description;
			}
			set {
				OnDescriptionChanging(value);
				ReportPropertyChanging("Description");
				_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("Description");
				OnDescriptionChanged();
			}
		}
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		private int _Id_RecurringType;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Id_RecurringType {
			get {
				return _Id_RecurringType;
			}
			set {
				OnId_RecurringTypeChanging(value);
				ReportPropertyChanging("Id_RecurringType");
				_Id_RecurringType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Id_RecurringType");
				OnId_RecurringTypeChanged();
			}
		}
		partial void OnId_RecurringTypeChanging(int value);
		partial void OnId_RecurringTypeChanged();
		private global::System.DateTime _StartDate;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime StartDate {
			get {
				return _StartDate;
			}
			set {
				OnStartDateChanging(value);
				ReportPropertyChanging("StartDate");
				_StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("StartDate");
				OnStartDateChanged();
			}
		}
		partial void OnStartDateChanging(global::System.DateTime value);
		partial void OnStartDateChanged();
		private global::System.Nullable<global::System.DateTime> _FinalDate;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> FinalDate {
			get {
				return _FinalDate;
			}
			set {
				OnFinalDateChanging(value);
				ReportPropertyChanging("FinalDate");
				_FinalDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FinalDate");
				OnFinalDateChanged();
			}
		}
		partial void OnFinalDateChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnFinalDateChanged();
		private global::System.Nullable<int> _Id_CostCenter;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> Id_CostCenter {
			get {
				return _Id_CostCenter;
			}
			set {
				OnId_CostCenterChanging(value);
				ReportPropertyChanging("Id_CostCenter");
				_Id_CostCenter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Id_CostCenter");
				OnId_CostCenterChanged();
			}
		}
		partial void OnId_CostCenterChanging(global::System.Nullable<int> value);
		partial void OnId_CostCenterChanged();
		private int _Id_Account;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Id_Account {
			get {
				return _Id_Account;
			}
			set {
				OnId_AccountChanging(value);
				ReportPropertyChanging("Id_Account");
				_Id_Account = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Id_Account");
				OnId_AccountChanged();
			}
		}
		partial void OnId_AccountChanging(int value);
		partial void OnId_AccountChanged();
		private global::System.Nullable<decimal> _Amount;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> Amount {
			get {
				return _Amount;
			}
			set {
				OnAmountChanging(value);
				ReportPropertyChanging("Amount");
				_Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Amount");
				OnAmountChanged();
			}
		}
		partial void OnAmountChanging(global::System.Nullable<decimal> value);
		partial void OnAmountChanged();
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtRecurring_Account", "Account")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public Account Account {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_DebtRecurring_Account", "Account").Value;
			}
			set {
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_DebtRecurring_Account", "Account").Value = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<Account> AccountReference {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("ZenteLioModel.FK_DebtRecurring_Account", "Account");
			}
			set {
				if ((value != null)) {
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("ZenteLioModel.FK_DebtRecurring_Account", "Account", value);
				}
			}
		}
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtRecurring_CostCenter", "CostCenter")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public CostCenter CostCenter {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_DebtRecurring_CostCenter", "CostCenter").Value;
			}
			set {
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_DebtRecurring_CostCenter", "CostCenter").Value = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<CostCenter> CostCenterReference {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostCenter>("ZenteLioModel.FK_DebtRecurring_CostCenter", "CostCenter");
			}
			set {
				if ((value != null)) {
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostCenter>("ZenteLioModel.FK_DebtRecurring_CostCenter", "CostCenter", value);
				}
			}
		}
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtRecurring_RecurringType", "RecurringType")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public RecurringType RecurringType {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_DebtRecurring_RecurringType", "RecurringType").Value;
			}
			set {
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_DebtRecurring_RecurringType", "RecurringType").Value = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<RecurringType> RecurringTypeReference {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecurringType>("ZenteLioModel.FK_DebtRecurring_RecurringType", "RecurringType");
			}
			set {
				if ((value != null)) {
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RecurringType>("ZenteLioModel.FK_DebtRecurring_RecurringType", "RecurringType", value);
				}
			}
		}
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtRecurring_Supplier", "Supplier")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public Supplier Supplier {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_DebtRecurring_Supplier", "Supplier").Value;
			}
			set {
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_DebtRecurring_Supplier", "Supplier").Value = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<Supplier> SupplierReference {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_DebtRecurring_Supplier", "Supplier");
			}
			set {
				if ((value != null)) {
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Supplier>("ZenteLioModel.FK_DebtRecurring_Supplier", "Supplier", value);
				}
			}
		}
	}
}
