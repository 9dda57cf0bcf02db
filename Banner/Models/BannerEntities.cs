/*
 * Defines the Entity Framework object context for the banner model and the tblBanner entity it
 * tracks. BannerEntities connects through a configured name, a connection string or an
 * EntityConnection, turns on lazy loading, and exposes one cached ObjectSet per entity set for
 * queries. Its AddTo methods mark new objects for insertion on the next SaveChanges. In tblBanner,
 * every setter notifies the context before and after a change so SaveChanges can find modified
 * values, and its navigation properties reach the banner group and the page-group links through
 * named relationships.
 */
using System;


using System.ComponentModel;



using System.Data.Objects;

using System.Data.Objects.DataClasses;

using System.Data.EntityClient;

using System.Runtime.Serialization;

using System.Xml.Serialization;


namespace Banner.Models
{
    /// <summary>

    /// No Metadata documentation available.

    /// </summary>

    public class BannerEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new BannerEntities object using the connection string found in the 'BannerEntities' section of the application configuration file.
        /// </summary>

        public BannerEntities() : base("name=BannerEntities", "BannerEntities")
        {

            // With lazy loading on, reading a navigation property such as tblBanner.tblBannerGroup
            // on an attached entity queries the related data the first time it is read.
            this.ContextOptions.LazyLoadingEnabled = true;

        }

    
        /// <summary>
        /// Initialize a new BannerEntities object.
        /// </summary>

        public BannerEntities(string connectionString) : base(connectionString, "BannerEntities")
        {

            // connectionString may be an entity connection string or a "name=" reference to one in
            // configuration. The container name stays BannerEntities so the entity set names below
            // resolve.
            this.ContextOptions.LazyLoadingEnabled = true;

        }

    
        /// <summary>
        /// Initialize a new BannerEntities object.
        /// </summary>

        public BannerEntities(EntityConnection connection) : base(connection, "BannerEntities")
        {

            // All three constructors end with the same setting, so loading behaviour does not
            // depend on how the context was built.
            this.ContextOptions.LazyLoadingEnabled = true;

        }
    
        #endregion

        #region ObjectSet Properties
    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        public ObjectSet<tblBanner> tblBanners

        {

            get
            {

                // The set is created on first read and cached in the field, so every later read of
                // tblBanners on this context returns the same ObjectSet.
                if ((_tblBanners == null))
                {

                    // The name must match an entity set in the model's container, or
                    // CreateObjectSet throws.
                    _tblBanners = base.CreateObjectSet<tblBanner>("tblBanners");

                }


                return _tblBanners;

            }

        }

        private ObjectSet<tblBanner> _tblBanners;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        public ObjectSet<tblBannerGroup> tblBannerGroups

        {

            get
            {

                // Same lazy caching as tblBanners. The controllers count, page, list and add
                // banner groups through this set.
                if ((_tblBannerGroups == null))
                {

                    _tblBannerGroups = base.CreateObjectSet<tblBannerGroup>("tblBannerGroups");

                }


                return _tblBannerGroups;

            }

        }

        private ObjectSet<tblBannerGroup> _tblBannerGroups;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        public ObjectSet<tblPageGroup> tblPageGroups

        {

            get
            {

                // Cached per context like the other sets. Both controllers' list, update and
                // drop-down code read page groups through it.
                if ((_tblPageGroups == null))
                {

                    _tblPageGroups = base.CreateObjectSet<tblPageGroup>("tblPageGroups");

                }


                return _tblPageGroups;

            }

        }

        private ObjectSet<tblPageGroup> _tblPageGroups;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        public ObjectSet<tblPageGroup_Banner> tblPageGroup_Banner

        {

            get
            {

                // This set uses the singular name tblPageGroup_Banner for both the property and
                // the entity set, unlike the plural names above.
                if ((_tblPageGroup_Banner == null))
                {

                    _tblPageGroup_Banner = base.CreateObjectSet<tblPageGroup_Banner>("tblPageGroup_Banner");

                }


                return _tblPageGroup_Banner;

            }

        }

        private ObjectSet<tblPageGroup_Banner> _tblPageGroup_Banner;

    
        #endregion


        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblBanners EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>

        public void AddTotblBanners(tblBanner tblBanner)
        {

            // AddObject puts the banner in the Added state under the tblBanners set; no row is
            // written until SaveChanges runs.
            base.AddObject("tblBanners", tblBanner);

        }

    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblBannerGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>

        public void AddTotblBannerGroups(tblBannerGroup tblBannerGroup)
        {

            // BannerGroupController's add branch calls this before SaveChanges.
            base.AddObject("tblBannerGroups", tblBannerGroup);

        }

    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblPageGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>

        public void AddTotblPageGroups(tblPageGroup tblPageGroup)
        {

            // PageGroupController's add branch calls this before SaveChanges.
            base.AddObject("tblPageGroups", tblPageGroup);

        }

    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblPageGroup_Banner EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>

        public void AddTotblPageGroup_Banner(tblPageGroup_Banner tblPageGroup_Banner)
        {

            // Adds a link object under the tblPageGroup_Banner set, to be inserted on the next
            // SaveChanges.
            base.AddObject("tblPageGroup_Banner", tblPageGroup_Banner);

        }

        #endregion

    }



    /// <summary>

    /// No Metadata Documentation available.

    /// </summary>

    [EdmEntityTypeAttribute(NamespaceName="BannerModel", Name="tblBanner")]

    [Serializable()]

    [DataContractAttribute(IsReference=true)]

    public class tblBanner : EntityObject

    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblBanner object.
        /// </summary>

        /// <param name="bannerId">Initial value of the BannerId property.</param>

        /// <param name="name">Initial value of the Name property.</param>

        /// <param name="createdDate">Initial value of the CreatedDate property.</param>

        /// <param name="createdBy">Initial value of the CreatedBy property.</param>

        public static tblBanner CreatetblBanner(global::System.Int32 bannerId, global::System.String name, global::System.DateTime createdDate, global::System.String createdBy)
        {

            // The factory sets only the key and the three columns whose setters reject null or
            // have no null form; every other property keeps its default.
            tblBanner tblBanner = new tblBanner();

            tblBanner.BannerId = bannerId;

            tblBanner.Name = name;

            tblBanner.CreatedDate = createdDate;

            tblBanner.CreatedBy = createdBy;

            return tblBanner;

        }

        #endregion

        #region Primitive Properties
    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]

        [DataMemberAttribute()]

        public global::System.Int32 BannerId

        {

            get
            {

                return _BannerId;

            }

            set
            {

                // The key setter reports a change only when the value differs, so assigning the
                // same id to a tracked banner does not count as a key change.
                if (_BannerId != value)
                {

                    ReportPropertyChanging("BannerId");

                    // For an Int32, SetValidValue returns the value unchanged.
                    _BannerId = StructuralObject.SetValidValue(value);

                    ReportPropertyChanged("BannerId");

                }

            }

        }

        private global::System.Int32 _BannerId;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [DataMemberAttribute()]

        public global::System.String Name

        {

            get
            {

                return _Name;

            }

            set
            {

                // Unlike the key, Name reports a change on every assignment, with no equality
                // check.
                ReportPropertyChanging("Name");

                // The false argument makes SetValidValue reject null, matching IsNullable=false on
                // the attribute; assigning null throws before the field changes.
                _Name = StructuralObject.SetValidValue(value, false);

                ReportPropertyChanged("Name");

            }

        }

        private global::System.String _Name;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.Nullable<global::System.Int32> BannerGroupId

        {

            get
            {

                return _BannerGroupId;

            }

            set
            {

                ReportPropertyChanging("BannerGroupId");

                // Null is stored as is. The navigation to the group is a separate property further
                // down.
                _BannerGroupId = StructuralObject.SetValidValue(value);

                ReportPropertyChanged("BannerGroupId");

            }

        }

        private global::System.Nullable<global::System.Int32> _BannerGroupId;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.Nullable<global::System.Int32> Weight

        {

            get
            {

                return _Weight;

            }

            set
            {

                ReportPropertyChanging("Weight");

                // Weight accepts null or any Int32; the setter does no range check.
                _Weight = StructuralObject.SetValidValue(value);

                ReportPropertyChanged("Weight");

            }

        }

        private global::System.Nullable<global::System.Int32> _Weight;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.Nullable<global::System.DateTime> StartDate

        {

            get
            {

                return _StartDate;

            }

            set
            {

                ReportPropertyChanging("StartDate");

                // StartDate and EndDate are independent nullable values; the setters do not
                // compare them.
                _StartDate = StructuralObject.SetValidValue(value);

                ReportPropertyChanged("StartDate");

            }

        }

        private global::System.Nullable<global::System.DateTime> _StartDate;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.Nullable<global::System.DateTime> EndDate

        {

            get
            {

                return _EndDate;

            }

            set
            {

                ReportPropertyChanging("EndDate");

                _EndDate = StructuralObject.SetValidValue(value);

                ReportPropertyChanged("EndDate");

            }

        }

        private global::System.Nullable<global::System.DateTime> _EndDate;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.String Size

        {

            get
            {

                return _Size;

            }

            set
            {

                ReportPropertyChanging("Size");

                // The true argument lets SetValidValue store null, matching IsNullable=true on the
                // attribute.
                _Size = StructuralObject.SetValidValue(value, true);

                ReportPropertyChanged("Size");

            }

        }

        private global::System.String _Size;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.String Type

        {

            get
            {

                return _Type;

            }

            set
            {

                ReportPropertyChanging("Type");

                // Nullable like Size; any string, including an empty one, is kept unchanged.
                _Type = StructuralObject.SetValidValue(value, true);

                ReportPropertyChanged("Type");

            }

        }

        private global::System.String _Type;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.String ImageURL

        {

            get
            {

                return _ImageURL;

            }

            set
            {

                ReportPropertyChanging("ImageURL");

                // ImageURL may be null and is stored as given.
                _ImageURL = StructuralObject.SetValidValue(value, true);

                ReportPropertyChanged("ImageURL");

            }

        }

        private global::System.String _ImageURL;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.String ClickURL

        {

            get
            {

                return _ClickURL;

            }

            set
            {

                ReportPropertyChanging("ClickURL");

                // ClickURL is stored as given; the setter does not check the text's format.
                _ClickURL = StructuralObject.SetValidValue(value, true);

                ReportPropertyChanged("ClickURL");

            }

        }

        private global::System.String _ClickURL;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.String Text

        {

            get
            {

                return _Text;

            }

            set
            {

                ReportPropertyChanging("Text");

                // Text is an optional string, stored as given.
                _Text = StructuralObject.SetValidValue(value, true);

                ReportPropertyChanged("Text");

            }

        }

        private global::System.String _Text;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [DataMemberAttribute()]

        public global::System.DateTime CreatedDate

        {

            get
            {

                return _CreatedDate;

            }

            set
            {

                ReportPropertyChanging("CreatedDate");

                // CreatedDate cannot be null, so a banner whose date is never set keeps
                // DateTime.MinValue.
                _CreatedDate = StructuralObject.SetValidValue(value);

                ReportPropertyChanged("CreatedDate");

            }

        }

        private global::System.DateTime _CreatedDate;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [DataMemberAttribute()]

        public global::System.String CreatedBy

        {

            get
            {

                return _CreatedBy;

            }

            set
            {

                ReportPropertyChanging("CreatedBy");

                // CreatedBy rejects null through SetValidValue(value, false), like Name.
                _CreatedBy = StructuralObject.SetValidValue(value, false);

                ReportPropertyChanged("CreatedBy");

            }

        }

        private global::System.String _CreatedBy;

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [DataMemberAttribute()]

        public global::System.String Description

        {

            get
            {

                return _Description;

            }

            set
            {

                ReportPropertyChanging("Description");

                // Description is nullable, so clearing it to null is accepted.
                _Description = StructuralObject.SetValidValue(value, true);

                ReportPropertyChanged("Description");

            }

        }

        private global::System.String _Description;

        #endregion

    
        #region Navigation Properties
    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [XmlIgnoreAttribute()]

        [SoapIgnoreAttribute()]

        [DataMemberAttribute()]

        [EdmRelationshipNavigationPropertyAttribute("BannerModel", "FK_tblBanner_tblBannerGroup", "tblBannerGroup")]

        public tblBannerGroup tblBannerGroup

        {

            get
            {

                // Reads the group end of FK_tblBanner_tblBannerGroup. With lazy loading on and the
                // banner attached, the group is loaded on first read; null means there is no
                // related group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblBannerGroup>("BannerModel.FK_tblBanner_tblBannerGroup", "tblBannerGroup").Value;

            }

            // Setting Value changes the relationship in the context, and SaveChanges writes the
            // new link.
            set
            {

                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblBannerGroup>("BannerModel.FK_tblBanner_tblBannerGroup", "tblBannerGroup").Value = value;

            }

        }


        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [BrowsableAttribute(false)]

        [DataMemberAttribute()]

        public EntityReference<tblBannerGroup> tblBannerGroupReference

        {

            get
            {

                // Returns the EntityReference itself, so callers can call Load explicitly or check
                // IsLoaded without touching Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblBannerGroup>("BannerModel.FK_tblBanner_tblBannerGroup", "tblBannerGroup");

            }

            set
            {

                // A null value is ignored and leaves the current reference in place; a non-null
                // one is attached with InitializeRelatedReference.
                if ((value != null))
                {

                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblBannerGroup>("BannerModel.FK_tblBanner_tblBannerGroup", "tblBannerGroup", value);

                }

            }

        }

    

        /// <summary>

        /// No Metadata Documentation available.

        /// </summary>

        [XmlIgnoreAttribute()]

        [SoapIgnoreAttribute()]

        [DataMemberAttribute()]

        [EdmRelationshipNavigationPropertyAttribute("BannerModel", "FK_tblPageGroup_Banner_tblBanner", "tblPageGroup_Banner")]

        public EntityCollection<tblPageGroup_Banner> tblPageGroup_Banner

        {

            get
            {

                // Returns the live collection of page-group links for this banner; with lazy
                // loading it is filled the first time it is enumerated.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblPageGroup_Banner>("BannerModel.FK_tblPageGroup_Banner_tblBanner", "tblPageGroup_Banner");

            }

            set
            {

                // As with the reference setter, null keeps the current collection, and a non-null
                // one is attached through InitializeRelatedCollection.
                if ((value != null))
                {

                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblPageGroup_Banner>("BannerModel.FK_tblPageGroup_Banner_tblBanner", "tblPageGroup_Banner", value);

                }

            }

        }

        #endregion

    }

}
