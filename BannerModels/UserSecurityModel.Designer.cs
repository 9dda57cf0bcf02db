#pragma warning disable 1591

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace Banner.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class EPIServerUserAccess : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new EPIServerUserAccess object using the connection string found in the 'EPIServerUserAccess' section of the application configuration file.
        /// </summary>
        public EPIServerUserAccess() : base("name=EPIServerUserAccess", "EPIServerUserAccess")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new EPIServerUserAccess object.
        /// </summary>
        public EPIServerUserAccess(string connectionString) : base(connectionString, "EPIServerUserAccess")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new EPIServerUserAccess object.
        /// </summary>
        public EPIServerUserAccess(global::System.Data.EntityClient.EntityConnection connection) : base(connection, "EPIServerUserAccess")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<tblSID> tblSIDs
        {
            get
            {
                if ((_tblSIDs == null))
                {
                    _tblSIDs = base.CreateObjectSet<tblSID>("tblSIDs");
                }
                return _tblSIDs;
            }
        }
        private global::System.Data.Objects.ObjectSet<tblSID> _tblSIDs;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblSIDs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblSIDs(tblSID tblSID)
        {
            base.AddObject("tblSIDs", tblSID);
        }

        #endregion

    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CMS_CountrysitesModel", Name="tblSID")]
    public class tblSID : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblSID object.
        /// </summary>
        /// <param name="pkID">Initial value of the pkID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        /// <param name="failedAttempts">Initial value of the FailedAttempts property.</param>
        /// <param name="iP1">Initial value of the IP1 property.</param>
        /// <param name="iP2">Initial value of the IP2 property.</param>
        /// <param name="iP3">Initial value of the IP3 property.</param>
        /// <param name="iP4">Initial value of the IP4 property.</param>
        /// <param name="iPMask1">Initial value of the IPMask1 property.</param>
        /// <param name="iPMask2">Initial value of the IPMask2 property.</param>
        /// <param name="iPMask3">Initial value of the IPMask3 property.</param>
        /// <param name="iPMask4">Initial value of the IPMask4 property.</param>
        public static tblSID CreatetblSID(global::System.Int32 pkID, global::System.String name, global::System.Int32 type, global::System.Boolean active, global::System.Int32 failedAttempts, global::System.Int16 iP1, global::System.Int16 iP2, global::System.Int16 iP3, global::System.Int16 iP4, global::System.Int16 iPMask1, global::System.Int16 iPMask2, global::System.Int16 iPMask3, global::System.Int16 iPMask4)
        {
            tblSID tblSID = new tblSID();
            tblSID.pkID = pkID;
            tblSID.Name = name;
            tblSID.Type = type;
            tblSID.Active = active;
            tblSID.FailedAttempts = failedAttempts;
            tblSID.IP1 = iP1;
            tblSID.IP2 = iP2;
            tblSID.IP3 = iP3;
            tblSID.IP4 = iP4;
            tblSID.IPMask1 = iPMask1;
            tblSID.IPMask2 = iPMask2;
            tblSID.IPMask3 = iPMask3;
            tblSID.IPMask4 = iPMask4;
            return tblSID;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 pkID
        {
            get
            {
                return _pkID;
            }
            set
            {
                if (_pkID != value)
                {
                    ReportPropertyChanging("pkID");
                    _pkID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("pkID");
                }
            }
        }
        private global::System.Int32 _pkID;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }
        private global::System.Int32 _Type;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Hash
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Hash);
            }
            set
            {
                ReportPropertyChanging("Hash");
                _Hash = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hash");
            }
        }
        private global::System.Byte[] _Hash;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Salt
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Salt);
            }
            set
            {
                ReportPropertyChanging("Salt");
                _Salt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Salt");
            }
        }
        private global::System.Byte[] _Salt;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging("Active");
                _Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        private global::System.Boolean _Active;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ValidTo
        {
            get
            {
                return _ValidTo;
            }
            set
            {
                ReportPropertyChanging("ValidTo");
                _ValidTo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValidTo");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ValidTo;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ADsPath
        {
            get
            {
                return _ADsPath;
            }
            set
            {
                ReportPropertyChanging("ADsPath");
                _ADsPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADsPath");
            }
        }
        private global::System.String _ADsPath;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExternalID
        {
            get
            {
                return _ExternalID;
            }
            set
            {
                ReportPropertyChanging("ExternalID");
                _ExternalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExternalID");
            }
        }
        private global::System.String _ExternalID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FailedAttempts
        {
            get
            {
                return _FailedAttempts;
            }
            set
            {
                ReportPropertyChanging("FailedAttempts");
                _FailedAttempts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FailedAttempts");
            }
        }
        private global::System.Int32 _FailedAttempts;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 IP1
        {
            get
            {
                return _IP1;
            }
            set
            {
                ReportPropertyChanging("IP1");
                _IP1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IP1");
            }
        }
        private global::System.Int16 _IP1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 IP2
        {
            get
            {
                return _IP2;
            }
            set
            {
                ReportPropertyChanging("IP2");
                _IP2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IP2");
            }
        }
        private global::System.Int16 _IP2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 IP3
        {
            get
            {
                return _IP3;
            }
            set
            {
                ReportPropertyChanging("IP3");
                _IP3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IP3");
            }
        }
        private global::System.Int16 _IP3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 IP4
        {
            get
            {
                return _IP4;
            }
            set
            {
                ReportPropertyChanging("IP4");
                _IP4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IP4");
            }
        }
        private global::System.Int16 _IP4;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 IPMask1
        {
            get
            {
                return _IPMask1;
            }
            set
            {
                ReportPropertyChanging("IPMask1");
                _IPMask1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IPMask1");
            }
        }
        private global::System.Int16 _IPMask1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 IPMask2
        {
            get
            {
                return _IPMask2;
            }
            set
            {
                ReportPropertyChanging("IPMask2");
                _IPMask2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IPMask2");
            }
        }
        private global::System.Int16 _IPMask2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 IPMask3
        {
            get
            {
                return _IPMask3;
            }
            set
            {
                ReportPropertyChanging("IPMask3");
                _IPMask3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IPMask3");
            }
        }
        private global::System.Int16 _IPMask3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 IPMask4
        {
            get
            {
                return _IPMask4;
            }
            set
            {
                ReportPropertyChanging("IPMask4");
                _IPMask4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IPMask4");
            }
        }
        private global::System.Int16 _IPMask4;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Country
        {
            get
            {
                return _Country;
            }
            set
            {
                ReportPropertyChanging("Country");
                _Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
            }
        }
        private global::System.String _Country;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Created
        {
            get
            {
                return _Created;
            }
            set
            {
                ReportPropertyChanging("Created");
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Created;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Changed
        {
            get
            {
                return _Changed;
            }
            set
            {
                ReportPropertyChanging("Changed");
                _Changed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Changed");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Changed;

        #endregion

    }

    #endregion

    
}

#pragma warning restore 1591
