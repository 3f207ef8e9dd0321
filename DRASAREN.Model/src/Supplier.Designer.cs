using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    #region Entities
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(DebtRecurring))]
    [KnownType(typeof(Debt))]
    [KnownType(typeof(SupplierType))]
    [KnownType(typeof(SupplierAddress))]
    [KnownType(typeof(SupplierContact))]
    [KnownType(typeof(BankTransaction))]
    [KnownType(typeof(Company))]
    public class Supplier : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember()]
        public global::System.Int32 ID_Supplier
        {
            get
            {
                return _iD_Supplier;
            }
            set
            {
                if (_iD_Supplier != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'ID_Supplier' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    _iD_Supplier = value;
                    OnPropertyChanged("ID_Supplier");
                }
            }
        }
        private global::System.Int32 _iD_Supplier;
    
        [DataMember()]
        public global::System.Int32 Id_Company
        {
            get
            {
                return _id_Company;
            }
            set
            {
                if (_id_Company != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
                    if (!IsDeserializing)
                    {
                        if (this.Company != null && this.Company.ID_Company != value)
                        {
                            this.Company = null;
                        }
                    }
                    _id_Company = value;
                    OnPropertyChanged("Id_Company");
                }
            }
        }
        private global::System.Int32 _id_Company;
    
        [DataMember()]
        public global::System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        private global::System.String _name;
    
        [DataMember()]
        public global::System.String CNPJ
        {
            get
            {
                return _cNPJ;
            }
            set
            {
                if (_cNPJ != value)
                {
                    _cNPJ = value;
                    OnPropertyChanged("CNPJ");
                }
            }
        }
        private global::System.String _cNPJ;
    
        [DataMember()]
        public global::System.String CPF
        {
            get
            {
                return _cPF;
            }
            set
            {
                if (_cPF != value)
                {
                    _cPF = value;
                    OnPropertyChanged("CPF");
                }
            }
        }
        private global::System.String _cPF;
    
        [DataMember()]
        public global::System.String RG
        {
            get
            {
                return _rG;
            }
            set
            {
                if (_rG != value)
                {
                    _rG = value;
                    OnPropertyChanged("RG");
                }
            }
        }
        private global::System.String _rG;
    
        [DataMember()]
        public global::System.Int32 Id_SupplierType
        {
            get
            {
                return _id_SupplierType;
            }
            set
            {
                if (_id_SupplierType != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_SupplierType", _id_SupplierType);
                    if (!IsDeserializing)
                    {
                        if (this.SupplierType != null && this.SupplierType.ID_SupplierType != value)
                        {
                            this.SupplierType = null;
                        }
                    }
                    _id_SupplierType = value;
                    OnPropertyChanged("Id_SupplierType");
                }
            }
        }
        private global::System.Int32 _id_SupplierType;
    
        [DataMember()]
        public global::System.String Razao_Social
        {
            get
            {
                return _razao_Social;
            }
            set
            {
                if (_razao_Social != value)
                {
                    _razao_Social = value;
                    OnPropertyChanged("Razao_Social");
                }
            }
        }
        private global::System.String _razao_Social;
    
        [DataMember()]
        public global::System.String Inscricao_Municipal
        {
            get
            {
                return _inscricao_Municipal;
            }
            set
            {
                if (_inscricao_Municipal != value)
                {
                    _inscricao_Municipal = value;
                    OnPropertyChanged("Inscricao_Municipal");
                }
            }
        }
        private global::System.String _inscricao_Municipal;
    
        [DataMember()]
        public global::System.String Inscricao_Estadual
        {
            get
            {
                return _inscricao_Estadual;
            }
            set
            {
                if (_inscricao_Estadual != value)
                {
                    _inscricao_Estadual = value;
                    OnPropertyChanged("Inscricao_Estadual");
                }
            }
        }
        private global::System.String _inscricao_Estadual;
        #endregion
        #region Navigation Properties
    
        [DataMember()]
        public DRASAREN.Model.TrackableCollection<BankTransaction> BankTransaction
        {
            get
            {
                if (_bankTransaction == null)
                {
                    _bankTransaction = new TrackableCollection<BankTransaction>();
                    _bankTransaction.CollectionChanged += FixupBankTransaction;
                }
                return _bankTransaction;
            }
            set
            {
                if (!ReferenceEquals(_bankTransaction, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_bankTransaction != null)
                    {
                        _bankTransaction.CollectionChanged -= FixupBankTransaction;
                    }
                    _bankTransaction = value;
                    if (_bankTransaction != null)
                    {
                        _bankTransaction.CollectionChanged += FixupBankTransaction;
                    }
                    OnNavigationPropertyChanged("BankTransaction");
                }
            }
        }
        private DRASAREN.Model.TrackableCollection<BankTransaction> _bankTransaction;
    
        [DataMember()]
        public Company Company
        {
            get
            {
                return _company;
            }
            set
            {
                if (!ReferenceEquals(_company, value))
                {
                    var previousValue = _company;
                    _company = value;
                    FixupCompany(previousValue);
                    OnNavigationPropertyChanged("Company");
                }
            }
        }
        private Company _company;
    
        [DataMember()]
        public DRASAREN.Model.TrackableCollection<Debt> Debt
        {
            get
            {
                if (_debt == null)
                {
                    _debt = new TrackableCollection<Debt>();
                    _debt.CollectionChanged += FixupDebt;
                }
                return _debt;
            }
            set
            {
                if (!ReferenceEquals(_debt, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_debt != null)
                    {
                        _debt.CollectionChanged -= FixupDebt;
                    }
                    _debt = value;
                    if (_debt != null)
                    {
                        _debt.CollectionChanged += FixupDebt;
                    }
                    OnNavigationPropertyChanged("Debt");
                }
            }
        }
        private DRASAREN.Model.TrackableCollection<Debt> _debt;
    
        [DataMember()]
        public DRASAREN.Model.TrackableCollection<DebtRecurring> DebtRecurring
        {
            get
            {
                if (_debtRecurring == null)
                {
                    _debtRecurring = new TrackableCollection<DebtRecurring>();
                    _debtRecurring.CollectionChanged += FixupDebtRecurring;
                }
                return _debtRecurring;
            }
            set
            {
                if (!ReferenceEquals(_debtRecurring, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_debtRecurring != null)
                    {
                        _debtRecurring.CollectionChanged -= FixupDebtRecurring;
                    }
                    _debtRecurring = value;
                    if (_debtRecurring != null)
                    {
                        _debtRecurring.CollectionChanged += FixupDebtRecurring;
                    }
                    OnNavigationPropertyChanged("DebtRecurring");
                }
            }
        }
        private DRASAREN.Model.TrackableCollection<DebtRecurring> _debtRecurring;
    
        [DataMember()]
        public SupplierType SupplierType
        {
            get
            {
                return _supplierType;
            }
            set
            {
                if (!ReferenceEquals(_supplierType, value))
                {
                    var previousValue = _supplierType;
                    _supplierType = value;
                    FixupSupplierType(previousValue);
                    OnNavigationPropertyChanged("SupplierType");
                }
            }
        }
        private SupplierType _supplierType;
    
        [DataMember()]
        public DRASAREN.Model.TrackableCollection<SupplierAddress> SupplierAddress
        {
            get
            {
                if (_supplierAddress == null)
                {
                    _supplierAddress = new TrackableCollection<SupplierAddress>();
                    _supplierAddress.CollectionChanged += FixupSupplierAddress;
                }
                return _supplierAddress;
            }
            set
            {
                if (!ReferenceEquals(_supplierAddress, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_supplierAddress != null)
                    {
                        _supplierAddress.CollectionChanged -= FixupSupplierAddress;
                    }
                    _supplierAddress = value;
                    if (_supplierAddress != null)
                    {
                        _supplierAddress.CollectionChanged += FixupSupplierAddress;
                    }
                    OnNavigationPropertyChanged("SupplierAddress");
                }
            }
        }
        private DRASAREN.Model.TrackableCollection<SupplierAddress> _supplierAddress;
    
        [DataMember()]
        public DRASAREN.Model.TrackableCollection<SupplierContact> SupplierContact
        {
            get
            {
                if (_supplierContact == null)
                {
                    _supplierContact = new TrackableCollection<SupplierContact>();
                    _supplierContact.CollectionChanged += FixupSupplierContact;
                }
                return _supplierContact;
            }
            set
            {
                if (!ReferenceEquals(_supplierContact, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_supplierContact != null)
                    {
                        _supplierContact.CollectionChanged -= FixupSupplierContact;
                    }
                    _supplierContact = value;
                    if (_supplierContact != null)
                    {
                        _supplierContact.CollectionChanged += FixupSupplierContact;
                    }
                    OnNavigationPropertyChanged("SupplierContact");
                }
            }
        }
        private DRASAREN.Model.TrackableCollection<SupplierContact> _supplierContact;
        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null) 
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
            this.BankTransaction.Clear();
            this.Company = null;
            this.Debt.Clear();
            this.DebtRecurring.Clear();
            this.SupplierType = null;
            this.SupplierAddress.Clear();
            this.SupplierContact.Clear();
        }

        #endregion

        #region Association Fixup
        private void FixupCompany(Company previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Supplier.Contains(this))
            {
                previousValue.Supplier.Remove(this);
            }

            if (Company != null)
            {
                if (!Company.Supplier.Contains(this))
                {
                    Company.Supplier.Add(this);
                }
                Id_Company = Company.ID_Company;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Company")
                    && (ChangeTracker.OriginalValues["Company"] == Company))
                {
                    ChangeTracker.OriginalValues.Remove("Company");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Company", previousValue);
                }
                if (Company != null && !Company.ChangeTracker.ChangeTrackingEnabled)
                {
                    Company.StartTracking();
                }
            }
        }
        
        private void FixupSupplierType(SupplierType previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Supplier.Contains(this))
            {
                previousValue.Supplier.Remove(this);
            }

            if (SupplierType != null)
            {
                if (!SupplierType.Supplier.Contains(this))
                {
                    SupplierType.Supplier.Add(this);
                }
                Id_SupplierType = SupplierType.ID_SupplierType;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SupplierType")
                    && (ChangeTracker.OriginalValues["SupplierType"] == SupplierType))
                {
                    ChangeTracker.OriginalValues.Remove("SupplierType");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SupplierType", previousValue);
                }
                if (SupplierType != null && !SupplierType.ChangeTracker.ChangeTrackingEnabled)
                {
                    SupplierType.StartTracking();
                }
            }
        }
        
        private void FixupBankTransaction(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (BankTransaction item in e.NewItems)
                {
                    item.Supplier = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("BankTransaction", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (BankTransaction item in e.OldItems)
                    {
                    if (ReferenceEquals(item.Supplier, this))
                    {
                        item.Supplier = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("BankTransaction", item);
                    }
                }
            }
        }
        
        private void FixupDebt(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Debt item in e.NewItems)
                {
                    item.Supplier = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Debt", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Debt item in e.OldItems)
                    {
                    if (ReferenceEquals(item.Supplier, this))
                    {
                        item.Supplier = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Debt", item);
                    }
                }
            }
        }
        
        private void FixupDebtRecurring(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (DebtRecurring item in e.NewItems)
                {
                    item.Supplier = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DebtRecurring", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (DebtRecurring item in e.OldItems)
                    {
                    if (ReferenceEquals(item.Supplier, this))
                    {
                        item.Supplier = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DebtRecurring", item);
                    }
                }
            }
        }
        
        private void FixupSupplierAddress(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SupplierAddress item in e.NewItems)
                {
                    item.Supplier = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SupplierAddress", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SupplierAddress item in e.OldItems)
                    {
                    if (ReferenceEquals(item.Supplier, this))
                    {
                        item.Supplier = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SupplierAddress", item);
                    }
                }
            }
        }
        
        private void FixupSupplierContact(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SupplierContact item in e.NewItems)
                {
                    item.Supplier = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SupplierContact", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SupplierContact item in e.OldItems)
                    {
                    if (ReferenceEquals(item.Supplier, this))
                    {
                        item.Supplier = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SupplierContact", item);
                    }
                }
            }
        }
        #endregion

    }

    #endregion
}
