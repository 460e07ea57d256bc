/*
 * Maps three database tables onto LINQ to SQL entity classes, FAProjectMiscItem, FAGunSRegister
 * and FAManGunsmithInfo, through Table and Column attributes, so a DataContext can query,
 * materialize, track and save their rows. Every property setter follows one sequence: return early
 * on an equal value, raise PropertyChanging while the old value is still stored, write the backing
 * field, then raise PropertyChanged with the property's name. That order lets the context's change
 * tracker record original values before edits. FAProjectMiscItem alone carries an association: its
 * ProjectID key is paired with an FAProject reference, and that reference's setter keeps both ends
 * and the key in step. The other two classes hold only scalar columns and share no state with each
 * other or with the first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TorriDex
{
    /// <summary>
    /// Row of dbo.FAProjectMiscItems. ProjectID is both a column and the foreign key behind the
    /// FAProject reference, so the two must be changed by the rules in their setters. Set the key
    /// directly only while the reference is still neither loaded nor assigned. Otherwise assign
    /// FAProject and let it copy the key.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FAProjectMiscItems")]
    public class FAProjectMiscItem : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One argument object shared by every SendPropertyChanging call across all instances of
        /// this class, which avoids an allocation per edit. Its property name is empty, so
        /// PropertyChanging handlers learn only that this object is about to change, not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Identity key. It stays 0 on a new instance until an insert is submitted and the
        /// generated value is read back into this field.
        /// </summary>
        private int _ID;

        private int _ProjectID;

        private string _ItemCode;

        private string _Description;

        private bool _SuppliedByCustomer;

        private bool _InStock;

        private System.DateTime _DateSupplied;

        /// <summary>
        /// Holds the associated FAProject. When the context materializes a row it can give this
        /// reference a deferred source, so the first read of Entity may query the database. The
        /// reference's HasLoadedOrAssignedValue flag drives the guard in the ProjectID setter.
        /// </summary>
        private EntityRef<FAProject> _FAProject;

        /// <summary>
        /// Starts the reference with no entity and no deferred source, so HasLoadedOrAssignedValue
        /// is false. On a new item, ProjectID can therefore be set freely until FAProject is
        /// assigned.
        /// </summary>
        public FAProjectMiscItem()
        {
            this._FAProject = default(EntityRef<FAProject>);
        }

        /// <summary>
        /// The column is generated by the database: the IDENTITY value is produced on insert and
        /// copied back into _ID because of AutoSync.OnInsert. A database-generated column is left
        /// out of the INSERT, so any number assigned here before an insert is not what the row
        /// receives.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning the value already held returns without raising either event, so a
                // write that changes nothing is not recorded as a change.
                if ((this._ID != value))
                {
                    // PropertyChanging must run before the field is written. A listener that
                    // snapshots the object on this event, as the LINQ to SQL change tracker does,
                    // would otherwise capture the new value as the original and miss the edit.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Foreign key to the project. The association on FAProject names this property as ThisKey,
        /// so its value decides which project row the item belongs to when it is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectID", DbType = "Int NOT NULL")]
        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                if ((this._ProjectID != value))
                {
                    // Once the FAProject reference has been loaded or assigned, changing the raw
                    // key would leave the key pointing at a different project than the reference,
                    // so the setter throws. For example, after item.FAProject = p, setting
                    // ProjectID to another number throws, and the move must go through the
                    // FAProject setter. Reading FAProject on a row from a context can load the
                    // reference and so turn this guard on.
                    if (this._FAProject.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ProjectID = value;
                    this.SendPropertyChanged("ProjectID");
                }
            }
        }

        /// <summary>
        /// Item code, limited to 50 characters and not nullable in the mapping. The field is null
        /// on a fresh instance, so it must be given a value before the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemCode", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ItemCode
        {
            get
            {
                return this._ItemCode;
            }
            set
            {
                // The string != operator compares contents, not references, so assigning an equal
                // string built separately raises no events. Assigning null when the field is
                // already null is likewise treated as no change.
                if ((this._ItemCode != value))
                {
                    this.SendPropertyChanging();
                    this._ItemCode = value;
                    this.SendPropertyChanged("ItemCode");
                }
            }
        }

        /// <summary>
        /// Uses NVarChar(MAX), so unlike ItemCode its length is not capped at 50 characters. It is
        /// required in the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// SuppliedByCustomer and InStock are independent Bit columns; neither setter reads or
        /// changes the other. A new instance starts with both false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SuppliedByCustomer", DbType = "Bit NOT NULL")]
        public bool SuppliedByCustomer
        {
            get
            {
                return this._SuppliedByCustomer;
            }
            set
            {
                if ((this._SuppliedByCustomer != value))
                {
                    this.SendPropertyChanging();
                    this._SuppliedByCustomer = value;
                    this.SendPropertyChanged("SuppliedByCustomer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InStock", DbType = "Bit NOT NULL")]
        public bool InStock
        {
            get
            {
                return this._InStock;
            }
            set
            {
                if ((this._InStock != value))
                {
                    this.SendPropertyChanging();
                    this._InStock = value;
                    this.SendPropertyChanged("InStock");
                }
            }
        }

        /// <summary>
        /// A new instance holds DateTime.MinValue here, which is earlier than the smallest value
        /// the SQL Server datetime type accepts. This property needs a real date before the row is
        /// saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateSupplied", DbType = "DateTime NOT NULL")]
        public System.DateTime DateSupplied
        {
            get
            {
                return this._DateSupplied;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs solely in Kind
                // therefore counts as unchanged and raises no events.
                if ((this._DateSupplied != value))
                {
                    this.SendPropertyChanging();
                    this._DateSupplied = value;
                    this.SendPropertyChanged("DateSupplied");
                }
            }
        }

        /// <summary>
        /// Many-to-one link from this item to FAProject, matching this ProjectID against the
        /// project's ProjectID. IsForeignKey marks this side as the one holding the key. The setter
        /// keeps three things consistent: the reference, the project's FAProjectMiscItems
        /// collection and _ProjectID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FAProject_FAProjectMiscItem", Storage = "_FAProject", ThisKey = "ProjectID", OtherKey = "ProjectID", IsForeignKey = true)]
        public FAProject FAProject
        {
            get
            {
                // Reading Entity may trigger the deferred load of the project row. After the load,
                // HasLoadedOrAssignedValue is true and the ProjectID setter rejects changes.
                return this._FAProject.Entity;
            }
            set
            {
                // Reading Entity here can itself load the current project, so previousValue is the
                // project currently associated even if it had not been fetched yet.
                FAProject previousValue = this._FAProject.Entity;
                // The body runs when the project actually changes, or when the reference has never
                // been loaded or assigned. Assigning the project already held to a reference that
                // is loaded or assigned does nothing. On a new item, assigning null still runs the
                // body: it marks the reference as assigned and resets _ProjectID to 0.
                if (((previousValue != value)
                            || (this._FAProject.HasLoadedOrAssignedValue == false)))
                {
                    // One changing notification covers both the reference and the key, which are
                    // rewritten below.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing the item from the old project's
                        // collection. If that removal calls back into this setter with null,
                        // previousValue and value are both null and the reference counts as
                        // assigned. The nested call then does nothing instead of recursing.
                        this._FAProject.Entity = null;
                        // Detaches this item from the previous project's FAProjectMiscItems, so
                        // that project no longer lists it.
                        previousValue.FAProjectMiscItems.Remove(this);
                    }
                    // The new reference is stored before the Add below. A nested call to this
                    // setter during the Add then finds value already current and returns early.
                    this._FAProject.Entity = value;
                    if ((value != null))
                    {
                        // Adds the item to the new project's collection, keeping the one-to-many
                        // side in step. Example: moving an item from a project with ProjectID 3 to
                        // one with ProjectID 7 removes it from the first collection, adds it to
                        // the second and sets _ProjectID to 7.
                        value.FAProjectMiscItems.Add(this);
                        // Writes the backing field rather than the ProjectID property, because
                        // that property's guard would throw now that the reference is assigned. As
                        // a result, only FAProject is announced; no separate ProjectID
                        // notification is raised.
                        this._ProjectID = value.ProjectID;
                    }
                    else
                    {
                        // Clearing the project resets the key to 0, the int default, because the
                        // int field cannot hold null.
                        this._ProjectID = default(int);
                    }
                    this.SendPropertyChanged("FAProject");
                }
            }
        }

        /// <summary>
        /// Raised before a mapped property changes. This class always passes the shared arguments
        /// with the empty name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a property changes, carrying that property's name. The FAProject setter
        /// reports only FAProject, even though it also rewrites the key.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can change or extend the notification. The null check skips
        /// raising when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new PropertyChangedEventArgs on each call, because unlike the changing notice
        /// each one names a specific property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

    /// <summary>
    /// Row of dbo.FAGunSRegister. It is a flat record of scalar columns with no associations, so
    /// its properties can be set in any order and no setter depends on another. Every column is NOT
    /// NULL: all strings must be non-null, and all dates within the SQL Server datetime range,
    /// before an insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FAGunSRegister")]
    public class FAGunSRegister : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the same empty-named arguments as in FAProjectMiscItem, but as a separate static
        /// field owned by this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private System.DateTime _DateReceived;

        private string _FromID;

        private string _FromName;

        private string _FromAddress;

        private string _FALicenseNumber;

        private System.DateTime _FALicenseIssueDate;

        private System.DateTime _FALicenseExpireDate;

        private bool _ISRepair;

        private string _RegisterNumber;

        private string _FABarrelSerialNumber;

        private string _FAType;

        private string _FACalibre;

        private int _FACalibreCode;

        private string _FAAction;

        private string _FAModel;

        private string _FAMake;

        private string _FAFrameMake;

        private string _FAReceiverMake;

        private string _FAFrameSerialNumber;

        private string _FAReceiverSerialNumber;

        private string _BranchCode;

        private string _Job_ProjectNumber;

        private System.DateTime _Job_ProjectDate;

        private string _InvoiceNumber;

        private System.DateTime _InvoiceDate;

        private bool _OnHand;

        private bool _StorageOnly;

        private bool _Job_ProjectComplete;

        private System.DateTime _Job_ProjectCompleteDate;

        private bool _AwaitingLicense;

        private bool _AwaitingDel;

        private bool _Dispatched;

        private System.DateTime _DispatchDate;

        private string _RecName;

        private string _RecAddress;

        private string _RecIDNo;

        private string _PINumber;

        private string _Location;

        /// <summary>
        /// Leaves every field at its default: strings null, flags false, dates DateTime.MinValue
        /// and ID 0. Callers fill the required columns themselves.
        /// </summary>
        public FAGunSRegister()
        {
        }

        /// <summary>
        /// Generated by the database and synced back after insert. It is the only column marked
        /// IsPrimaryKey, so the context identifies and updates rows by it alone, not by
        /// RegisterNumber or any serial number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Like every DateTime column in this class it is non-nullable, so the mapping offers no
        /// null to represent an absent date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateReceived", DbType = "DateTime NOT NULL")]
        public System.DateTime DateReceived
        {
            get
            {
                return this._DateReceived;
            }
            set
            {
                if ((this._DateReceived != value))
                {
                    this.SendPropertyChanging();
                    this._DateReceived = value;
                    this.SendPropertyChanged("DateReceived");
                }
            }
        }

        /// <summary>
        /// Capped at 50 characters, while FromName and FromAddress below are NVarChar(MAX). All
        /// three are required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromID", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FromID
        {
            get
            {
                return this._FromID;
            }
            set
            {
                if ((this._FromID != value))
                {
                    this.SendPropertyChanging();
                    this._FromID = value;
                    this.SendPropertyChanged("FromID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromName", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string FromName
        {
            get
            {
                return this._FromName;
            }
            set
            {
                if ((this._FromName != value))
                {
                    this.SendPropertyChanging();
                    this._FromName = value;
                    this.SendPropertyChanged("FromName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromAddress", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string FromAddress
        {
            get
            {
                return this._FromAddress;
            }
            set
            {
                if ((this._FromAddress != value))
                {
                    this.SendPropertyChanging();
                    this._FromAddress = value;
                    this.SendPropertyChanged("FromAddress");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters. The issue and expiry dates that follow are separate columns,
        /// and each setter compares only against its own current value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FALicenseNumber", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FALicenseNumber
        {
            get
            {
                return this._FALicenseNumber;
            }
            set
            {
                if ((this._FALicenseNumber != value))
                {
                    this.SendPropertyChanging();
                    this._FALicenseNumber = value;
                    this.SendPropertyChanged("FALicenseNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FALicenseIssueDate", DbType = "DateTime NOT NULL")]
        public System.DateTime FALicenseIssueDate
        {
            get
            {
                return this._FALicenseIssueDate;
            }
            set
            {
                if ((this._FALicenseIssueDate != value))
                {
                    this.SendPropertyChanging();
                    this._FALicenseIssueDate = value;
                    this.SendPropertyChanged("FALicenseIssueDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FALicenseExpireDate", DbType = "DateTime NOT NULL")]
        public System.DateTime FALicenseExpireDate
        {
            get
            {
                return this._FALicenseExpireDate;
            }
            set
            {
                if ((this._FALicenseExpireDate != value))
                {
                    this.SendPropertyChanging();
                    this._FALicenseExpireDate = value;
                    this.SendPropertyChanged("FALicenseExpireDate");
                }
            }
        }

        /// <summary>
        /// The Column attribute gives no Name, so the column name is taken from this property name.
        /// Renaming the property changes the column it maps to; the same holds for every mapped
        /// property in these classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ISRepair", DbType = "Bit NOT NULL")]
        public bool ISRepair
        {
            get
            {
                return this._ISRepair;
            }
            set
            {
                if ((this._ISRepair != value))
                {
                    this.SendPropertyChanging();
                    this._ISRepair = value;
                    this.SendPropertyChanged("ISRepair");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegisterNumber", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string RegisterNumber
        {
            get
            {
                return this._RegisterNumber;
            }
            set
            {
                if ((this._RegisterNumber != value))
                {
                    this.SendPropertyChanging();
                    this._RegisterNumber = value;
                    this.SendPropertyChanged("RegisterNumber");
                }
            }
        }

        /// <summary>
        /// The barrel, frame and receiver serial numbers are NVarChar(MAX) columns. The make,
        /// model, calibre and action fields are capped at 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FABarrelSerialNumber", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string FABarrelSerialNumber
        {
            get
            {
                return this._FABarrelSerialNumber;
            }
            set
            {
                if ((this._FABarrelSerialNumber != value))
                {
                    this.SendPropertyChanging();
                    this._FABarrelSerialNumber = value;
                    this.SendPropertyChanged("FABarrelSerialNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAType", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string FAType
        {
            get
            {
                return this._FAType;
            }
            set
            {
                if ((this._FAType != value))
                {
                    this.SendPropertyChanging();
                    this._FAType = value;
                    this.SendPropertyChanged("FAType");
                }
            }
        }

        /// <summary>
        /// FACalibre as text and FACalibreCode as an int are independent columns. Neither setter
        /// touches the other, so changing one leaves the other as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FACalibre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FACalibre
        {
            get
            {
                return this._FACalibre;
            }
            set
            {
                if ((this._FACalibre != value))
                {
                    this.SendPropertyChanging();
                    this._FACalibre = value;
                    this.SendPropertyChanged("FACalibre");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FACalibreCode", DbType = "Int NOT NULL")]
        public int FACalibreCode
        {
            get
            {
                return this._FACalibreCode;
            }
            set
            {
                if ((this._FACalibreCode != value))
                {
                    this.SendPropertyChanging();
                    this._FACalibreCode = value;
                    this.SendPropertyChanged("FACalibreCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAAction", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FAAction
        {
            get
            {
                return this._FAAction;
            }
            set
            {
                if ((this._FAAction != value))
                {
                    this.SendPropertyChanging();
                    this._FAAction = value;
                    this.SendPropertyChanged("FAAction");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAModel", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FAModel
        {
            get
            {
                return this._FAModel;
            }
            set
            {
                if ((this._FAModel != value))
                {
                    this.SendPropertyChanging();
                    this._FAModel = value;
                    this.SendPropertyChanged("FAModel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAMake", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FAMake
        {
            get
            {
                return this._FAMake;
            }
            set
            {
                if ((this._FAMake != value))
                {
                    this.SendPropertyChanging();
                    this._FAMake = value;
                    this.SendPropertyChanged("FAMake");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAFrameMake", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FAFrameMake
        {
            get
            {
                return this._FAFrameMake;
            }
            set
            {
                if ((this._FAFrameMake != value))
                {
                    this.SendPropertyChanging();
                    this._FAFrameMake = value;
                    this.SendPropertyChanged("FAFrameMake");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAReceiverMake", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FAReceiverMake
        {
            get
            {
                return this._FAReceiverMake;
            }
            set
            {
                if ((this._FAReceiverMake != value))
                {
                    this.SendPropertyChanging();
                    this._FAReceiverMake = value;
                    this.SendPropertyChanged("FAReceiverMake");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAFrameSerialNumber", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string FAFrameSerialNumber
        {
            get
            {
                return this._FAFrameSerialNumber;
            }
            set
            {
                if ((this._FAFrameSerialNumber != value))
                {
                    this.SendPropertyChanging();
                    this._FAFrameSerialNumber = value;
                    this.SendPropertyChanged("FAFrameSerialNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAReceiverSerialNumber", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string FAReceiverSerialNumber
        {
            get
            {
                return this._FAReceiverSerialNumber;
            }
            set
            {
                if ((this._FAReceiverSerialNumber != value))
                {
                    this.SendPropertyChanging();
                    this._FAReceiverSerialNumber = value;
                    this.SendPropertyChanged("FAReceiverSerialNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BranchCode", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string BranchCode
        {
            get
            {
                return this._BranchCode;
            }
            set
            {
                if ((this._BranchCode != value))
                {
                    this.SendPropertyChanging();
                    this._BranchCode = value;
                    this.SendPropertyChanged("BranchCode");
                }
            }
        }

        /// <summary>
        /// Job_ProjectNumber is a text column with no mapped link to FAProjectMiscItem.ProjectID,
        /// which is an int. No association in this class joins this table to any other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Job_ProjectNumber", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Job_ProjectNumber
        {
            get
            {
                return this._Job_ProjectNumber;
            }
            set
            {
                if ((this._Job_ProjectNumber != value))
                {
                    this.SendPropertyChanging();
                    this._Job_ProjectNumber = value;
                    this.SendPropertyChanged("Job_ProjectNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Job_ProjectDate", DbType = "DateTime NOT NULL")]
        public System.DateTime Job_ProjectDate
        {
            get
            {
                return this._Job_ProjectDate;
            }
            set
            {
                if ((this._Job_ProjectDate != value))
                {
                    this.SendPropertyChanging();
                    this._Job_ProjectDate = value;
                    this.SendPropertyChanged("Job_ProjectDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceNumber", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string InvoiceNumber
        {
            get
            {
                return this._InvoiceNumber;
            }
            set
            {
                if ((this._InvoiceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumber = value;
                    this.SendPropertyChanged("InvoiceNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceDate", DbType = "DateTime NOT NULL")]
        public System.DateTime InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                if ((this._InvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
                }
            }
        }

        /// <summary>
        /// OnHand, StorageOnly, Job_ProjectComplete, AwaitingLicense, AwaitingDel and Dispatched
        /// are independent Bit columns. Setting one never sets or clears another, so any
        /// combination can be saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OnHand", DbType = "Bit NOT NULL")]
        public bool OnHand
        {
            get
            {
                return this._OnHand;
            }
            set
            {
                if ((this._OnHand != value))
                {
                    this.SendPropertyChanging();
                    this._OnHand = value;
                    this.SendPropertyChanged("OnHand");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StorageOnly", DbType = "Bit NOT NULL")]
        public bool StorageOnly
        {
            get
            {
                return this._StorageOnly;
            }
            set
            {
                if ((this._StorageOnly != value))
                {
                    this.SendPropertyChanging();
                    this._StorageOnly = value;
                    this.SendPropertyChanged("StorageOnly");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Job_ProjectComplete", DbType = "Bit NOT NULL")]
        public bool Job_ProjectComplete
        {
            get
            {
                return this._Job_ProjectComplete;
            }
            set
            {
                if ((this._Job_ProjectComplete != value))
                {
                    this.SendPropertyChanging();
                    this._Job_ProjectComplete = value;
                    this.SendPropertyChanged("Job_ProjectComplete");
                }
            }
        }

        /// <summary>
        /// Needs an in-range value even while Job_ProjectComplete is false, because the column is
        /// NOT NULL and the setter does not consult the flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Job_ProjectCompleteDate", DbType = "DateTime NOT NULL")]
        public System.DateTime Job_ProjectCompleteDate
        {
            get
            {
                return this._Job_ProjectCompleteDate;
            }
            set
            {
                if ((this._Job_ProjectCompleteDate != value))
                {
                    this.SendPropertyChanging();
                    this._Job_ProjectCompleteDate = value;
                    this.SendPropertyChanged("Job_ProjectCompleteDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AwaitingLicense", DbType = "Bit NOT NULL")]
        public bool AwaitingLicense
        {
            get
            {
                return this._AwaitingLicense;
            }
            set
            {
                if ((this._AwaitingLicense != value))
                {
                    this.SendPropertyChanging();
                    this._AwaitingLicense = value;
                    this.SendPropertyChanged("AwaitingLicense");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AwaitingDel", DbType = "Bit NOT NULL")]
        public bool AwaitingDel
        {
            get
            {
                return this._AwaitingDel;
            }
            set
            {
                if ((this._AwaitingDel != value))
                {
                    this.SendPropertyChanging();
                    this._AwaitingDel = value;
                    this.SendPropertyChanged("AwaitingDel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dispatched", DbType = "Bit NOT NULL")]
        public bool Dispatched
        {
            get
            {
                return this._Dispatched;
            }
            set
            {
                if ((this._Dispatched != value))
                {
                    this.SendPropertyChanging();
                    this._Dispatched = value;
                    this.SendPropertyChanged("Dispatched");
                }
            }
        }

        /// <summary>
        /// Like the completion date, this needs a value in range whether or not Dispatched is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DispatchDate", DbType = "DateTime NOT NULL")]
        public System.DateTime DispatchDate
        {
            get
            {
                return this._DispatchDate;
            }
            set
            {
                if ((this._DispatchDate != value))
                {
                    this.SendPropertyChanging();
                    this._DispatchDate = value;
                    this.SendPropertyChanged("DispatchDate");
                }
            }
        }

        /// <summary>
        /// RecName and RecAddress are NVarChar(MAX). RecIDNo below is capped at 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecName", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string RecName
        {
            get
            {
                return this._RecName;
            }
            set
            {
                if ((this._RecName != value))
                {
                    this.SendPropertyChanging();
                    this._RecName = value;
                    this.SendPropertyChanged("RecName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecAddress", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string RecAddress
        {
            get
            {
                return this._RecAddress;
            }
            set
            {
                if ((this._RecAddress != value))
                {
                    this.SendPropertyChanging();
                    this._RecAddress = value;
                    this.SendPropertyChanged("RecAddress");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecIDNo", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string RecIDNo
        {
            get
            {
                return this._RecIDNo;
            }
            set
            {
                if ((this._RecIDNo != value))
                {
                    this.SendPropertyChanging();
                    this._RecIDNo = value;
                    this.SendPropertyChanged("RecIDNo");
                }
            }
        }

        /// <summary>
        /// PINumber and Location below are each limited to 50 characters and both are required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PINumber", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string PINumber
        {
            get
            {
                return this._PINumber;
            }
            set
            {
                if ((this._PINumber != value))
                {
                    this.SendPropertyChanging();
                    this._PINumber = value;
                    this.SendPropertyChanged("PINumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Location", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if ((this._Location != value))
                {
                    this.SendPropertyChanging();
                    this._Location = value;
                    this.SendPropertyChanged("Location");
                }
            }
        }

        /// <summary>
        /// Same contract as in FAProjectMiscItem: the changing event carries the empty name before
        /// the write, and the changed event carries the property name after it.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called from every setter before its field changes. The shared arguments mean handlers
        /// cannot tell which of the many columns is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new arguments per call so each notification names the column that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Row of dbo.FAManGunsmithInfo, holding scalar columns only. Unlike the other two classes,
    /// most of its string columns are nullable, so null is a storable value. Only SupplierAccount
    /// and SupplierName are required.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FAManGunsmithInfo")]
    public class FAManGunsmithInfo : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A separate per-class copy of the shared empty-named changing arguments.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _GunsmithTradingName;

        private string _GunsmithLicense;

        private string _ResponsiblePerson;

        private string _RespPersonCell;

        private string _RespPersonID;

        private string _RespPersonDesignation;

        private string _GunsmithEMail;

        private string _GunsmithPlace;

        private string _SupplierAccount;

        private string _SupplierName;

        /// <summary>
        /// All string fields start null, which the nullable columns accept. SupplierAccount and
        /// SupplierName still need values before an insert.
        /// </summary>
        public FAManGunsmithInfo()
        {
        }

        /// <summary>
        /// Database-generated identity, as in the other tables. Leave it at 0 for a new row; the
        /// generated value is copied back on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The DbType has no NOT NULL and the attribute has no CanBeNull = false, so LINQ to SQL
        /// treats this column as nullable and writes a null field as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GunsmithTradingName", DbType = "NVarChar(MAX)")]
        public string GunsmithTradingName
        {
            get
            {
                return this._GunsmithTradingName;
            }
            set
            {
                if ((this._GunsmithTradingName != value))
                {
                    this.SendPropertyChanging();
                    this._GunsmithTradingName = value;
                    this.SendPropertyChanged("GunsmithTradingName");
                }
            }
        }

        /// <summary>
        /// The column holds at most 20 characters. The setter stores whatever string it is given
        /// without checking length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GunsmithLicense", DbType = "NVarChar(20)")]
        public string GunsmithLicense
        {
            get
            {
                return this._GunsmithLicense;
            }
            set
            {
                if ((this._GunsmithLicense != value))
                {
                    this.SendPropertyChanging();
                    this._GunsmithLicense = value;
                    this.SendPropertyChanged("GunsmithLicense");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResponsiblePerson", DbType = "NVarChar(50)")]
        public string ResponsiblePerson
        {
            get
            {
                return this._ResponsiblePerson;
            }
            set
            {
                if ((this._ResponsiblePerson != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsiblePerson = value;
                    this.SendPropertyChanged("ResponsiblePerson");
                }
            }
        }

        /// <summary>
        /// Holds at most 13 characters; RespPersonID below has the same limit. Both are nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RespPersonCell", DbType = "NVarChar(13)")]
        public string RespPersonCell
        {
            get
            {
                return this._RespPersonCell;
            }
            set
            {
                if ((this._RespPersonCell != value))
                {
                    this.SendPropertyChanging();
                    this._RespPersonCell = value;
                    this.SendPropertyChanged("RespPersonCell");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RespPersonID", DbType = "NVarChar(13)")]
        public string RespPersonID
        {
            get
            {
                return this._RespPersonID;
            }
            set
            {
                if ((this._RespPersonID != value))
                {
                    this.SendPropertyChanging();
                    this._RespPersonID = value;
                    this.SendPropertyChanged("RespPersonID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RespPersonDesignation", DbType = "NVarChar(50)")]
        public string RespPersonDesignation
        {
            get
            {
                return this._RespPersonDesignation;
            }
            set
            {
                if ((this._RespPersonDesignation != value))
                {
                    this.SendPropertyChanging();
                    this._RespPersonDesignation = value;
                    this.SendPropertyChanged("RespPersonDesignation");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(MAX). The text is stored as given; the setter does not inspect its
        /// format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GunsmithEMail", DbType = "NVarChar(MAX)")]
        public string GunsmithEMail
        {
            get
            {
                return this._GunsmithEMail;
            }
            set
            {
                if ((this._GunsmithEMail != value))
                {
                    this.SendPropertyChanging();
                    this._GunsmithEMail = value;
                    this.SendPropertyChanged("GunsmithEMail");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GunsmithPlace", DbType = "NVarChar(50)")]
        public string GunsmithPlace
        {
            get
            {
                return this._GunsmithPlace;
            }
            set
            {
                if ((this._GunsmithPlace != value))
                {
                    this.SendPropertyChanging();
                    this._GunsmithPlace = value;
                    this.SendPropertyChanged("GunsmithPlace");
                }
            }
        }

        /// <summary>
        /// One of the two required columns in this table: NVarChar(50) NOT NULL, unlike the
        /// optional fields above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SupplierAccount", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string SupplierAccount
        {
            get
            {
                return this._SupplierAccount;
            }
            set
            {
                if ((this._SupplierAccount != value))
                {
                    this.SendPropertyChanging();
                    this._SupplierAccount = value;
                    this.SendPropertyChanged("SupplierAccount");
                }
            }
        }

        /// <summary>
        /// The other required column, with no length cap.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SupplierName", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string SupplierName
        {
            get
            {
                return this._SupplierName;
            }
            set
            {
                if ((this._SupplierName != value))
                {
                    this.SendPropertyChanging();
                    this._SupplierName = value;
                    this.SendPropertyChanged("SupplierName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same contract as in the other two classes: raised from each setter while the old value
        /// is still in its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates arguments naming the changed property, so handlers here, unlike the changing
        /// handlers, can tell which column was written.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
