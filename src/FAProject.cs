/*
 * Maps one row of the dbo.FAProject table to an object that a LINQ to SQL DataContext can query,
 * track and write back. Each column sits in a private field behind a property. Each column setter
 * ignores an unchanged value; otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name, and the context uses these two events to learn which
 * rows need an UPDATE. The columns cover customer details, barrel and chamber options, a run of
 * CI-prefixed component slots, and a chain of yes/no progress flags ending in invoicing. Misc
 * items sharing this ProjectID are reached through an EntitySet whose add and remove callbacks
 * point each item back at this project.
 */
namespace TorriDex {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	/// <summary>
	/// Binds the class to dbo.FAProject. No column attribute below gives a Name, so each property
	/// name is also the column name used in generated SQL; renaming a property renames the column
	/// it reads and writes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FAProject")]
	public class FAProject : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// setting a property allocates nothing for this event. Handlers therefore cannot tell from
		/// these arguments which property is about to change; only PropertyChanged carries the
		/// name.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Stays zero on a new instance until the row is inserted and the database identity is
		/// copied back into it.
		/// </summary>
		private int _ProjectID;
		
		private string _ProjectNumber;
		
		private string _JobNumber;
		
		private string _ProjectType;
		
		private string _ProjectStatus;
		
		/// <summary>
		/// DateTime is a value type, so a fresh instance holds DateTime.MinValue (year 1) here and
		/// in every other date field until a value is assigned.
		/// </summary>
		private System.DateTime _ProjectInitialDate;
		
		private System.DateTime _ProjectExpectedDate;
		
		private string _CustomerNumber;
		
		private string _Surname;
		
		private string _Name;
		
		private string _IDNumber;
		
		private string _eMail;
		
		private string _StreetAddress;
		
		private string _StreetPOCode;
		
		private string _PostalAddress;
		
		private string _PostalPOCode;
		
		private string _ClientInstructions;
		
		private string _Chamber;
		
		private string _FreeboreCustomCut;
		
		/// <summary>
		/// Bool fields start false, which is what gets stored for any flag that is never set.
		/// </summary>
		private bool _ReamerSupplied;
		
		private string _BarrelLength;
		
		private bool _ThreadBarrelForSilencer;
		
		private bool _ThreadBarrelForHarmTuner;
		
		private bool _ProvideSilencer;
		
		private string _SilencerItemCode;
		
		private bool _SilencerInStock;
		
		private bool _SilencerSuplliedByCustomer;
		
		private System.DateTime _SilencerDateSupplied;
		
		private string _CIActionItemCode;
		
		private string _CIActionDescr;
		
		private string _CIActionSerialNumber;
		
		private string _CIActionRegNumber;
		
		private bool _CIActionSuppliedByCust;
		
		private bool _CIActionInstock;
		
		private System.DateTime _CIActionDateSupplied;
		
		private string _CITriggerItemCode;
		
		private string _CITriggerDesc;
		
		private bool _CITriggerInStock;
		
		private bool _CITriggerSuppliedByCust;
		
		private System.DateTime _CITriggerDateSupplied;
		
		private string _CIMagazineItemCode;
		
		private string _CIMagazineDescr;
		
		private bool _CIMagazineInStock;
		
		private bool _CIMagazineSuppliedByCust;
		
		private System.DateTime _CIMagazineDateSupplied;
		
		private string _CIBottomMetalItemCode;
		
		private string _CIBottomMetalDescr;
		
		private bool _CIBottomMetalInStock;
		
		private bool _CIBottomMetalSuppliedByCust;
		
		private System.DateTime _CIBottomMetalDateSupplied;
		
		private string _CIBarrelItemCode;
		
		private string _CIBarrelDescr;
		
		private string _CIBarrelSerialNumber;
		
		private string _CIBarrelRegNumber;
		
		private bool _CIBarrelInStock;
		
		private bool _CIBarrelSuppliedByCust;
		
		private System.DateTime _CIBarrelDateSupplied;
		
		private string _CIRecoilLugItemCode;
		
		private string _CIRecoilLugDescr;
		
		private bool _CIRecoilLugInStock;
		
		private bool _CIRecoilLugSuppliedByCust;
		
		private System.DateTime _CIRecoilLugDateSupplied;
		
		private string _CIScopeMountsItemCode;
		
		private string _CIScopeMountsDescr;
		
		private bool _CIScopeMountsInStock;
		
		private bool _CIScopeMountsSuppliedByCust;
		
		private System.DateTime _CIScopeMountsDateSupplied;
		
		private string _CIStockItemCode;
		
		private string _CIStockDescr;
		
		private bool _CIStockInStock;
		
		private bool _CIStockSuppliedByCust;
		
		private System.DateTime _CIStockDateSupplied;
		
		/// <summary>
		/// The only column mapped without NOT NULL, so null is a value this field may legitimately
		/// carry to and from the table.
		/// </summary>
		private string _ClientSignature;
		
		private string _ProjectNotesComments;
		
		private bool _BarrelAndReceiverInStock;
		
		private bool _SAPS350FSentToCFR;
		
		private bool _NotificationLetterSent;
		
		private bool _CFRPermissionToBuildReceived;
		
		private bool _WIP;
		
		private bool _GunSmithCertificateIssued;
		
		private bool _FAInspectionReportSent;
		
		private bool _RegistrationSAPS521g;
		
		private bool _TransferFAToDealerStock;
		
		private bool _SAPS350ASentToCFR;
		
		private bool _Invoiced;
		
		private string _InvoiceNumber;
		
		/// <summary>
		/// Created once in the constructor and never replaced; the property setter copies into it
		/// instead, so the attach and detach callbacks stay wired for the object's life.
		/// </summary>
		private System.Data.Linq.EntitySet<FAProjectMiscItem> _FAProjectMiscItems;
		
		/// <summary>
		/// Must run for every instance, including those the context materializes from query
		/// results, because the misc-item set is unusable until this field exists.
		/// </summary>
		public FAProject() {
			// The two delegates are run by the EntitySet when an item is added to or removed from
			// the set, which keeps each item's back-reference in step with membership in this
			// collection.
			this._FAProjectMiscItems = new System.Data.Linq.EntitySet<FAProjectMiscItem>(new System.Action<FAProjectMiscItem>(this.attach_FAProjectMiscItems), new System.Action<FAProjectMiscItem>(this.detach_FAProjectMiscItems));
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of the INSERT, and AutoSync.OnInsert reads the new
		/// identity back after the insert, so code should not assign ProjectID for a new row.
		/// Storage names the backing field by string, so renaming _ProjectID without updating this
		/// text breaks the mapping at run time rather than at compile time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProjectID {
			get {
				return this._ProjectID;
			}
			set {
				// Returns without any event when the value is unchanged, so re-assigning the same
				// number does not mark the entity as modified.
				if ((this._ProjectID != value)) {
					// Raised before the field changes so a change tracker listening here still
					// sees the old value. Swapping this with the assignment would lose the
					// original state used to build the UPDATE.
					this.SendPropertyChanging();
					this._ProjectID = value;
					// The literal must match the property name exactly; bindings and listeners
					// match on this string, and a mismatch goes unnoticed by the compiler.
					this.SendPropertyChanged("ProjectID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means this string must hold a non-null value
		/// before the row is submitted, yet a new instance starts with null here. That rule holds
		/// for every NOT NULL string column in this class. The string != operator compares
		/// contents, so assigning an equal but distinct string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ProjectNumber {
			get {
				return this._ProjectNumber;
			}
			set {
				// Comparison is by value and ordinal, so "ab" and "AB" count as a change while two
				// separate "ab" strings do not.
				if ((this._ProjectNumber != value)) {
					this.SendPropertyChanging();
					this._ProjectNumber = value;
					this.SendPropertyChanged("ProjectNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string JobNumber {
			get {
				return this._JobNumber;
			}
			set {
				if ((this._JobNumber != value)) {
					this.SendPropertyChanging();
					this._JobNumber = value;
					this.SendPropertyChanged("JobNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ProjectType {
			get {
				return this._ProjectType;
			}
			set {
				if ((this._ProjectType != value)) {
					this.SendPropertyChanging();
					this._ProjectType = value;
					this.SendPropertyChanged("ProjectType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectStatus", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ProjectStatus {
			get {
				return this._ProjectStatus;
			}
			set {
				if ((this._ProjectStatus != value)) {
					this.SendPropertyChanging();
					this._ProjectStatus = value;
					this.SendPropertyChanged("ProjectStatus");
				}
			}
		}
		
		/// <summary>
		/// SQL Server's DateTime type starts at 1753-01-01, so the default DateTime.MinValue held
		/// by an untouched instance is out of range. Each NOT NULL date column in this class
		/// therefore needs a real date before submission.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectInitialDate", DbType="DateTime NOT NULL")]
		public System.DateTime ProjectInitialDate {
			get {
				return this._ProjectInitialDate;
			}
			set {
				// DateTime equality compares ticks only, so the same instant tagged with a
				// different Kind is treated as unchanged and raises nothing.
				if ((this._ProjectInitialDate != value)) {
					this.SendPropertyChanging();
					this._ProjectInitialDate = value;
					this.SendPropertyChanged("ProjectInitialDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectExpectedDate", DbType="DateTime NOT NULL")]
		public System.DateTime ProjectExpectedDate {
			get {
				return this._ProjectExpectedDate;
			}
			set {
				if ((this._ProjectExpectedDate != value)) {
					this.SendPropertyChanging();
					this._ProjectExpectedDate = value;
					this.SendPropertyChanged("ProjectExpectedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CustomerNumber {
			get {
				return this._CustomerNumber;
			}
			set {
				if ((this._CustomerNumber != value)) {
					this.SendPropertyChanging();
					this._CustomerNumber = value;
					this.SendPropertyChanged("CustomerNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Surname {
			get {
				return this._Surname;
			}
			set {
				if ((this._Surname != value)) {
					this.SendPropertyChanging();
					this._Surname = value;
					this.SendPropertyChanged("Surname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name {
			get {
				return this._Name;
			}
			set {
				if ((this._Name != value)) {
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Capped at 20 characters, tighter than the other name and number columns at 50; a longer
		/// value fails when the row is written, not when the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string IDNumber {
			get {
				return this._IDNumber;
			}
			set {
				if ((this._IDNumber != value)) {
					this.SendPropertyChanging();
					this._IDNumber = value;
					this.SendPropertyChanged("IDNumber");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no practical length cap, unlike the 50-character columns around it, so
		/// only the NOT NULL rule constrains this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_eMail", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string eMail {
			get {
				return this._eMail;
			}
			set {
				if ((this._eMail != value)) {
					this.SendPropertyChanging();
					this._eMail = value;
					this.SendPropertyChanged("eMail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StreetAddress", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string StreetAddress {
			get {
				return this._StreetAddress;
			}
			set {
				if ((this._StreetAddress != value)) {
					this.SendPropertyChanging();
					this._StreetAddress = value;
					this.SendPropertyChanged("StreetAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StreetPOCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string StreetPOCode {
			get {
				return this._StreetPOCode;
			}
			set {
				if ((this._StreetPOCode != value)) {
					this.SendPropertyChanging();
					this._StreetPOCode = value;
					this.SendPropertyChanged("StreetPOCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalAddress", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string PostalAddress {
			get {
				return this._PostalAddress;
			}
			set {
				if ((this._PostalAddress != value)) {
					this.SendPropertyChanging();
					this._PostalAddress = value;
					this.SendPropertyChanged("PostalAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalPOCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PostalPOCode {
			get {
				return this._PostalPOCode;
			}
			set {
				if ((this._PostalPOCode != value)) {
					this.SendPropertyChanging();
					this._PostalPOCode = value;
					this.SendPropertyChanged("PostalPOCode");
				}
			}
		}
		
		/// <summary>
		/// NText values cannot be compared in SQL, so UpdateCheck.Never keeps this column out of
		/// the WHERE clause used for optimistic concurrency. Columns without that setting take part
		/// in the check, so a row changed elsewhere since it was loaded makes SubmitChanges report
		/// a conflict, but a concurrent edit to this text alone does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientInstructions", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ClientInstructions {
			get {
				return this._ClientInstructions;
			}
			set {
				if ((this._ClientInstructions != value)) {
					this.SendPropertyChanging();
					this._ClientInstructions = value;
					this.SendPropertyChanged("ClientInstructions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chamber", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Chamber {
			get {
				return this._Chamber;
			}
			set {
				if ((this._Chamber != value)) {
					this.SendPropertyChanging();
					this._Chamber = value;
					this.SendPropertyChanged("Chamber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeboreCustomCut", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string FreeboreCustomCut {
			get {
				return this._FreeboreCustomCut;
			}
			set {
				if ((this._FreeboreCustomCut != value)) {
					this.SendPropertyChanging();
					this._FreeboreCustomCut = value;
					this.SendPropertyChanged("FreeboreCustomCut");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps straight to bool, so no null state exists; an unset flag is stored as
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReamerSupplied", DbType="Bit NOT NULL")]
		public bool ReamerSupplied {
			get {
				return this._ReamerSupplied;
			}
			set {
				if ((this._ReamerSupplied != value)) {
					this.SendPropertyChanging();
					this._ReamerSupplied = value;
					this.SendPropertyChanged("ReamerSupplied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarrelLength", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BarrelLength {
			get {
				return this._BarrelLength;
			}
			set {
				if ((this._BarrelLength != value)) {
					this.SendPropertyChanging();
					this._BarrelLength = value;
					this.SendPropertyChanged("BarrelLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThreadBarrelForSilencer", DbType="Bit NOT NULL")]
		public bool ThreadBarrelForSilencer {
			get {
				return this._ThreadBarrelForSilencer;
			}
			set {
				if ((this._ThreadBarrelForSilencer != value)) {
					this.SendPropertyChanging();
					this._ThreadBarrelForSilencer = value;
					this.SendPropertyChanged("ThreadBarrelForSilencer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThreadBarrelForHarmTuner", DbType="Bit NOT NULL")]
		public bool ThreadBarrelForHarmTuner {
			get {
				return this._ThreadBarrelForHarmTuner;
			}
			set {
				if ((this._ThreadBarrelForHarmTuner != value)) {
					this.SendPropertyChanging();
					this._ThreadBarrelForHarmTuner = value;
					this.SendPropertyChanged("ThreadBarrelForHarmTuner");
				}
			}
		}
		
		/// <summary>
		/// Neither this flag nor the threading flags above constrain the silencer fields that
		/// follow; the item code and supply date must still be filled in when this is false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvideSilencer", DbType="Bit NOT NULL")]
		public bool ProvideSilencer {
			get {
				return this._ProvideSilencer;
			}
			set {
				if ((this._ProvideSilencer != value)) {
					this.SendPropertyChanging();
					this._ProvideSilencer = value;
					this.SendPropertyChanged("ProvideSilencer");
				}
			}
		}
		
		/// <summary>
		/// Stored even when no silencer is provided, so an empty string rather than null is needed
		/// in that case to satisfy NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SilencerItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SilencerItemCode {
			get {
				return this._SilencerItemCode;
			}
			set {
				if ((this._SilencerItemCode != value)) {
					this.SendPropertyChanging();
					this._SilencerItemCode = value;
					this.SendPropertyChanged("SilencerItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SilencerInStock", DbType="Bit NOT NULL")]
		public bool SilencerInStock {
			get {
				return this._SilencerInStock;
			}
			set {
				if ((this._SilencerInStock != value)) {
					this.SendPropertyChanging();
					this._SilencerInStock = value;
					this.SendPropertyChanged("SilencerInStock");
				}
			}
		}
		
		/// <summary>
		/// The property name, spelled exactly as it stands, is the column name sent to the
		/// database, so correcting the spelling here without changing the table breaks reads and
		/// writes of this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SilencerSuplliedByCustomer", DbType="Bit NOT NULL")]
		public bool SilencerSuplliedByCustomer {
			get {
				return this._SilencerSuplliedByCustomer;
			}
			set {
				if ((this._SilencerSuplliedByCustomer != value)) {
					this.SendPropertyChanging();
					this._SilencerSuplliedByCustomer = value;
					this.SendPropertyChanged("SilencerSuplliedByCustomer");
				}
			}
		}
		
		/// <summary>
		/// Being NOT NULL, this date has to be a valid DateTime value even when no silencer is
		/// supplied; leaving it at the default hits the 1753 lower bound described above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SilencerDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime SilencerDateSupplied {
			get {
				return this._SilencerDateSupplied;
			}
			set {
				if ((this._SilencerDateSupplied != value)) {
					this.SendPropertyChanging();
					this._SilencerDateSupplied = value;
					this.SendPropertyChanged("SilencerDateSupplied");
				}
			}
		}
		
		/// <summary>
		/// Starts a run of component slots sharing one layout: item code, description, an in-stock
		/// flag, a supplied-by-customer flag and a supply date. Only the action and barrel slots
		/// add serial and registration numbers. The two flags are separate columns and nothing here
		/// stops both from being true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIActionItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIActionItemCode {
			get {
				return this._CIActionItemCode;
			}
			set {
				if ((this._CIActionItemCode != value)) {
					this.SendPropertyChanging();
					this._CIActionItemCode = value;
					this.SendPropertyChanged("CIActionItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIActionDescr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIActionDescr {
			get {
				return this._CIActionDescr;
			}
			set {
				if ((this._CIActionDescr != value)) {
					this.SendPropertyChanging();
					this._CIActionDescr = value;
					this.SendPropertyChanged("CIActionDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIActionSerialNumber", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIActionSerialNumber {
			get {
				return this._CIActionSerialNumber;
			}
			set {
				if ((this._CIActionSerialNumber != value)) {
					this.SendPropertyChanging();
					this._CIActionSerialNumber = value;
					this.SendPropertyChanged("CIActionSerialNumber");
				}
			}
		}
		
		/// <summary>
		/// Limited to 50 characters, while the serial number above has no cap.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIActionRegNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CIActionRegNumber {
			get {
				return this._CIActionRegNumber;
			}
			set {
				if ((this._CIActionRegNumber != value)) {
					this.SendPropertyChanging();
					this._CIActionRegNumber = value;
					this.SendPropertyChanged("CIActionRegNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIActionSuppliedByCust", DbType="Bit NOT NULL")]
		public bool CIActionSuppliedByCust {
			get {
				return this._CIActionSuppliedByCust;
			}
			set {
				if ((this._CIActionSuppliedByCust != value)) {
					this.SendPropertyChanging();
					this._CIActionSuppliedByCust = value;
					this.SendPropertyChanged("CIActionSuppliedByCust");
				}
			}
		}
		
		/// <summary>
		/// The casing of this name differs from the InStock spelling used by the other slots, and
		/// it must match the column as it stands for the mapping to bind.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIActionInstock", DbType="Bit NOT NULL")]
		public bool CIActionInstock {
			get {
				return this._CIActionInstock;
			}
			set {
				if ((this._CIActionInstock != value)) {
					this.SendPropertyChanging();
					this._CIActionInstock = value;
					this.SendPropertyChanged("CIActionInstock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIActionDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime CIActionDateSupplied {
			get {
				return this._CIActionDateSupplied;
			}
			set {
				if ((this._CIActionDateSupplied != value)) {
					this.SendPropertyChanging();
					this._CIActionDateSupplied = value;
					this.SendPropertyChanged("CIActionDateSupplied");
				}
			}
		}
		
		/// <summary>
		/// The trigger slot has no serial or registration number, unlike the action slot, and its
		/// description property ends in Desc where the other slots use Descr.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CITriggerItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CITriggerItemCode {
			get {
				return this._CITriggerItemCode;
			}
			set {
				if ((this._CITriggerItemCode != value)) {
					this.SendPropertyChanging();
					this._CITriggerItemCode = value;
					this.SendPropertyChanged("CITriggerItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CITriggerDesc", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CITriggerDesc {
			get {
				return this._CITriggerDesc;
			}
			set {
				if ((this._CITriggerDesc != value)) {
					this.SendPropertyChanging();
					this._CITriggerDesc = value;
					this.SendPropertyChanged("CITriggerDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CITriggerInStock", DbType="Bit NOT NULL")]
		public bool CITriggerInStock {
			get {
				return this._CITriggerInStock;
			}
			set {
				if ((this._CITriggerInStock != value)) {
					this.SendPropertyChanging();
					this._CITriggerInStock = value;
					this.SendPropertyChanged("CITriggerInStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CITriggerSuppliedByCust", DbType="Bit NOT NULL")]
		public bool CITriggerSuppliedByCust {
			get {
				return this._CITriggerSuppliedByCust;
			}
			set {
				if ((this._CITriggerSuppliedByCust != value)) {
					this.SendPropertyChanging();
					this._CITriggerSuppliedByCust = value;
					this.SendPropertyChanged("CITriggerSuppliedByCust");
				}
			}
		}
		
		/// <summary>
		/// As with every supply date, a NOT NULL DateTime must hold a real date before submitting
		/// even when the part is neither in stock nor supplied.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CITriggerDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime CITriggerDateSupplied {
			get {
				return this._CITriggerDateSupplied;
			}
			set {
				if ((this._CITriggerDateSupplied != value)) {
					this.SendPropertyChanging();
					this._CITriggerDateSupplied = value;
					this.SendPropertyChanged("CITriggerDateSupplied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIMagazineItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIMagazineItemCode {
			get {
				return this._CIMagazineItemCode;
			}
			set {
				if ((this._CIMagazineItemCode != value)) {
					this.SendPropertyChanging();
					this._CIMagazineItemCode = value;
					this.SendPropertyChanged("CIMagazineItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIMagazineDescr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIMagazineDescr {
			get {
				return this._CIMagazineDescr;
			}
			set {
				if ((this._CIMagazineDescr != value)) {
					this.SendPropertyChanging();
					this._CIMagazineDescr = value;
					this.SendPropertyChanged("CIMagazineDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIMagazineInStock", DbType="Bit NOT NULL")]
		public bool CIMagazineInStock {
			get {
				return this._CIMagazineInStock;
			}
			set {
				if ((this._CIMagazineInStock != value)) {
					this.SendPropertyChanging();
					this._CIMagazineInStock = value;
					this.SendPropertyChanged("CIMagazineInStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIMagazineSuppliedByCust", DbType="Bit NOT NULL")]
		public bool CIMagazineSuppliedByCust {
			get {
				return this._CIMagazineSuppliedByCust;
			}
			set {
				if ((this._CIMagazineSuppliedByCust != value)) {
					this.SendPropertyChanging();
					this._CIMagazineSuppliedByCust = value;
					this.SendPropertyChanged("CIMagazineSuppliedByCust");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIMagazineDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime CIMagazineDateSupplied {
			get {
				return this._CIMagazineDateSupplied;
			}
			set {
				if ((this._CIMagazineDateSupplied != value)) {
					this.SendPropertyChanging();
					this._CIMagazineDateSupplied = value;
					this.SendPropertyChanged("CIMagazineDateSupplied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBottomMetalItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIBottomMetalItemCode {
			get {
				return this._CIBottomMetalItemCode;
			}
			set {
				if ((this._CIBottomMetalItemCode != value)) {
					this.SendPropertyChanging();
					this._CIBottomMetalItemCode = value;
					this.SendPropertyChanged("CIBottomMetalItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBottomMetalDescr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIBottomMetalDescr {
			get {
				return this._CIBottomMetalDescr;
			}
			set {
				if ((this._CIBottomMetalDescr != value)) {
					this.SendPropertyChanging();
					this._CIBottomMetalDescr = value;
					this.SendPropertyChanged("CIBottomMetalDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBottomMetalInStock", DbType="Bit NOT NULL")]
		public bool CIBottomMetalInStock {
			get {
				return this._CIBottomMetalInStock;
			}
			set {
				if ((this._CIBottomMetalInStock != value)) {
					this.SendPropertyChanging();
					this._CIBottomMetalInStock = value;
					this.SendPropertyChanged("CIBottomMetalInStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBottomMetalSuppliedByCust", DbType="Bit NOT NULL")]
		public bool CIBottomMetalSuppliedByCust {
			get {
				return this._CIBottomMetalSuppliedByCust;
			}
			set {
				if ((this._CIBottomMetalSuppliedByCust != value)) {
					this.SendPropertyChanging();
					this._CIBottomMetalSuppliedByCust = value;
					this.SendPropertyChanged("CIBottomMetalSuppliedByCust");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBottomMetalDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime CIBottomMetalDateSupplied {
			get {
				return this._CIBottomMetalDateSupplied;
			}
			set {
				if ((this._CIBottomMetalDateSupplied != value)) {
					this.SendPropertyChanging();
					this._CIBottomMetalDateSupplied = value;
					this.SendPropertyChanged("CIBottomMetalDateSupplied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBarrelItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIBarrelItemCode {
			get {
				return this._CIBarrelItemCode;
			}
			set {
				if ((this._CIBarrelItemCode != value)) {
					this.SendPropertyChanging();
					this._CIBarrelItemCode = value;
					this.SendPropertyChanged("CIBarrelItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBarrelDescr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIBarrelDescr {
			get {
				return this._CIBarrelDescr;
			}
			set {
				if ((this._CIBarrelDescr != value)) {
					this.SendPropertyChanging();
					this._CIBarrelDescr = value;
					this.SendPropertyChanged("CIBarrelDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBarrelSerialNumber", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIBarrelSerialNumber {
			get {
				return this._CIBarrelSerialNumber;
			}
			set {
				if ((this._CIBarrelSerialNumber != value)) {
					this.SendPropertyChanging();
					this._CIBarrelSerialNumber = value;
					this.SendPropertyChanged("CIBarrelSerialNumber");
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed width: a value read back from the database comes padded with trailing
		/// spaces to ten characters. Assigning the same text without padding therefore counts as a
		/// change and raises both events, and values longer than ten characters do not fit the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBarrelRegNumber", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string CIBarrelRegNumber {
			get {
				return this._CIBarrelRegNumber;
			}
			set {
				if ((this._CIBarrelRegNumber != value)) {
					this.SendPropertyChanging();
					this._CIBarrelRegNumber = value;
					this.SendPropertyChanged("CIBarrelRegNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBarrelInStock", DbType="Bit NOT NULL")]
		public bool CIBarrelInStock {
			get {
				return this._CIBarrelInStock;
			}
			set {
				if ((this._CIBarrelInStock != value)) {
					this.SendPropertyChanging();
					this._CIBarrelInStock = value;
					this.SendPropertyChanged("CIBarrelInStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBarrelSuppliedByCust", DbType="Bit NOT NULL")]
		public bool CIBarrelSuppliedByCust {
			get {
				return this._CIBarrelSuppliedByCust;
			}
			set {
				if ((this._CIBarrelSuppliedByCust != value)) {
					this.SendPropertyChanging();
					this._CIBarrelSuppliedByCust = value;
					this.SendPropertyChanged("CIBarrelSuppliedByCust");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIBarrelDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime CIBarrelDateSupplied {
			get {
				return this._CIBarrelDateSupplied;
			}
			set {
				if ((this._CIBarrelDateSupplied != value)) {
					this.SendPropertyChanging();
					this._CIBarrelDateSupplied = value;
					this.SendPropertyChanged("CIBarrelDateSupplied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIRecoilLugItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIRecoilLugItemCode {
			get {
				return this._CIRecoilLugItemCode;
			}
			set {
				if ((this._CIRecoilLugItemCode != value)) {
					this.SendPropertyChanging();
					this._CIRecoilLugItemCode = value;
					this.SendPropertyChanged("CIRecoilLugItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIRecoilLugDescr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIRecoilLugDescr {
			get {
				return this._CIRecoilLugDescr;
			}
			set {
				if ((this._CIRecoilLugDescr != value)) {
					this.SendPropertyChanging();
					this._CIRecoilLugDescr = value;
					this.SendPropertyChanged("CIRecoilLugDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIRecoilLugInStock", DbType="Bit NOT NULL")]
		public bool CIRecoilLugInStock {
			get {
				return this._CIRecoilLugInStock;
			}
			set {
				if ((this._CIRecoilLugInStock != value)) {
					this.SendPropertyChanging();
					this._CIRecoilLugInStock = value;
					this.SendPropertyChanged("CIRecoilLugInStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIRecoilLugSuppliedByCust", DbType="Bit NOT NULL")]
		public bool CIRecoilLugSuppliedByCust {
			get {
				return this._CIRecoilLugSuppliedByCust;
			}
			set {
				if ((this._CIRecoilLugSuppliedByCust != value)) {
					this.SendPropertyChanging();
					this._CIRecoilLugSuppliedByCust = value;
					this.SendPropertyChanged("CIRecoilLugSuppliedByCust");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIRecoilLugDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime CIRecoilLugDateSupplied {
			get {
				return this._CIRecoilLugDateSupplied;
			}
			set {
				if ((this._CIRecoilLugDateSupplied != value)) {
					this.SendPropertyChanging();
					this._CIRecoilLugDateSupplied = value;
					this.SendPropertyChanged("CIRecoilLugDateSupplied");
				}
			}
		}
		
		/// <summary>
		/// Same five-part slot layout as the other CI components; the flags and date are
		/// independent columns with no link enforced between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIScopeMountsItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIScopeMountsItemCode {
			get {
				return this._CIScopeMountsItemCode;
			}
			set {
				if ((this._CIScopeMountsItemCode != value)) {
					this.SendPropertyChanging();
					this._CIScopeMountsItemCode = value;
					this.SendPropertyChanged("CIScopeMountsItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIScopeMountsDescr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIScopeMountsDescr {
			get {
				return this._CIScopeMountsDescr;
			}
			set {
				if ((this._CIScopeMountsDescr != value)) {
					this.SendPropertyChanging();
					this._CIScopeMountsDescr = value;
					this.SendPropertyChanged("CIScopeMountsDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIScopeMountsInStock", DbType="Bit NOT NULL")]
		public bool CIScopeMountsInStock {
			get {
				return this._CIScopeMountsInStock;
			}
			set {
				if ((this._CIScopeMountsInStock != value)) {
					this.SendPropertyChanging();
					this._CIScopeMountsInStock = value;
					this.SendPropertyChanged("CIScopeMountsInStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIScopeMountsSuppliedByCust", DbType="Bit NOT NULL")]
		public bool CIScopeMountsSuppliedByCust {
			get {
				return this._CIScopeMountsSuppliedByCust;
			}
			set {
				if ((this._CIScopeMountsSuppliedByCust != value)) {
					this.SendPropertyChanging();
					this._CIScopeMountsSuppliedByCust = value;
					this.SendPropertyChanged("CIScopeMountsSuppliedByCust");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIScopeMountsDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime CIScopeMountsDateSupplied {
			get {
				return this._CIScopeMountsDateSupplied;
			}
			set {
				if ((this._CIScopeMountsDateSupplied != value)) {
					this.SendPropertyChanging();
					this._CIScopeMountsDateSupplied = value;
					this.SendPropertyChanged("CIScopeMountsDateSupplied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIStockItemCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIStockItemCode {
			get {
				return this._CIStockItemCode;
			}
			set {
				if ((this._CIStockItemCode != value)) {
					this.SendPropertyChanging();
					this._CIStockItemCode = value;
					this.SendPropertyChanged("CIStockItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIStockDescr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CIStockDescr {
			get {
				return this._CIStockDescr;
			}
			set {
				if ((this._CIStockDescr != value)) {
					this.SendPropertyChanging();
					this._CIStockDescr = value;
					this.SendPropertyChanged("CIStockDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIStockInStock", DbType="Bit NOT NULL")]
		public bool CIStockInStock {
			get {
				return this._CIStockInStock;
			}
			set {
				if ((this._CIStockInStock != value)) {
					this.SendPropertyChanging();
					this._CIStockInStock = value;
					this.SendPropertyChanged("CIStockInStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIStockSuppliedByCust", DbType="Bit NOT NULL")]
		public bool CIStockSuppliedByCust {
			get {
				return this._CIStockSuppliedByCust;
			}
			set {
				if ((this._CIStockSuppliedByCust != value)) {
					this.SendPropertyChanging();
					this._CIStockSuppliedByCust = value;
					this.SendPropertyChanged("CIStockSuppliedByCust");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIStockDateSupplied", DbType="DateTime NOT NULL")]
		public System.DateTime CIStockDateSupplied {
			get {
				return this._CIStockDateSupplied;
			}
			set {
				if ((this._CIStockDateSupplied != value)) {
					this.SendPropertyChanging();
					this._CIStockDateSupplied = value;
					this.SendPropertyChanged("CIStockDateSupplied");
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull=false and no NOT NULL, so null is allowed and is what a new instance holds.
		/// Like the barrel registration number it is NChar(10), so stored values return padded with
		/// spaces to ten characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientSignature", DbType="NChar(10)")]
		public string ClientSignature {
			get {
				return this._ClientSignature;
			}
			set {
				if ((this._ClientSignature != value)) {
					this.SendPropertyChanging();
					this._ClientSignature = value;
					this.SendPropertyChanged("ClientSignature");
				}
			}
		}
		
		/// <summary>
		/// Also NText with UpdateCheck.Never, so a concurrent edit to these notes is overwritten
		/// silently rather than reported as a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectNotesComments", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ProjectNotesComments {
			get {
				return this._ProjectNotesComments;
			}
			set {
				if ((this._ProjectNotesComments != value)) {
					this.SendPropertyChanging();
					this._ProjectNotesComments = value;
					this.SendPropertyChanged("ProjectNotesComments");
				}
			}
		}
		
		/// <summary>
		/// Starts the progress flags. Each is an independent bool column: nothing in this class
		/// requires one step to be set before another, so any ordering has to be kept by the code
		/// that sets them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarrelAndReceiverInStock", DbType="Bit NOT NULL")]
		public bool BarrelAndReceiverInStock {
			get {
				return this._BarrelAndReceiverInStock;
			}
			set {
				if ((this._BarrelAndReceiverInStock != value)) {
					this.SendPropertyChanging();
					this._BarrelAndReceiverInStock = value;
					this.SendPropertyChanged("BarrelAndReceiverInStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAPS350FSentToCFR", DbType="Bit NOT NULL")]
		public bool SAPS350FSentToCFR {
			get {
				return this._SAPS350FSentToCFR;
			}
			set {
				if ((this._SAPS350FSentToCFR != value)) {
					this.SendPropertyChanging();
					this._SAPS350FSentToCFR = value;
					this.SendPropertyChanged("SAPS350FSentToCFR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationLetterSent", DbType="Bit NOT NULL")]
		public bool NotificationLetterSent {
			get {
				return this._NotificationLetterSent;
			}
			set {
				if ((this._NotificationLetterSent != value)) {
					this.SendPropertyChanging();
					this._NotificationLetterSent = value;
					this.SendPropertyChanged("NotificationLetterSent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CFRPermissionToBuildReceived", DbType="Bit NOT NULL")]
		public bool CFRPermissionToBuildReceived {
			get {
				return this._CFRPermissionToBuildReceived;
			}
			set {
				if ((this._CFRPermissionToBuildReceived != value)) {
					this.SendPropertyChanging();
					this._CFRPermissionToBuildReceived = value;
					this.SendPropertyChanged("CFRPermissionToBuildReceived");
				}
			}
		}
		
		/// <summary>
		/// A plain flag; it is not derived from ProjectStatus or the other progress flags, so the
		/// two can disagree unless callers keep them aligned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WIP", DbType="Bit NOT NULL")]
		public bool WIP {
			get {
				return this._WIP;
			}
			set {
				if ((this._WIP != value)) {
					this.SendPropertyChanging();
					this._WIP = value;
					this.SendPropertyChanged("WIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GunSmithCertificateIssued", DbType="Bit NOT NULL")]
		public bool GunSmithCertificateIssued {
			get {
				return this._GunSmithCertificateIssued;
			}
			set {
				if ((this._GunSmithCertificateIssued != value)) {
					this.SendPropertyChanging();
					this._GunSmithCertificateIssued = value;
					this.SendPropertyChanged("GunSmithCertificateIssued");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAInspectionReportSent", DbType="Bit NOT NULL")]
		public bool FAInspectionReportSent {
			get {
				return this._FAInspectionReportSent;
			}
			set {
				if ((this._FAInspectionReportSent != value)) {
					this.SendPropertyChanging();
					this._FAInspectionReportSent = value;
					this.SendPropertyChanged("FAInspectionReportSent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegistrationSAPS521g", DbType="Bit NOT NULL")]
		public bool RegistrationSAPS521g {
			get {
				return this._RegistrationSAPS521g;
			}
			set {
				if ((this._RegistrationSAPS521g != value)) {
					this.SendPropertyChanging();
					this._RegistrationSAPS521g = value;
					this.SendPropertyChanged("RegistrationSAPS521g");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferFAToDealerStock", DbType="Bit NOT NULL")]
		public bool TransferFAToDealerStock {
			get {
				return this._TransferFAToDealerStock;
			}
			set {
				if ((this._TransferFAToDealerStock != value)) {
					this.SendPropertyChanging();
					this._TransferFAToDealerStock = value;
					this.SendPropertyChanged("TransferFAToDealerStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAPS350ASentToCFR", DbType="Bit NOT NULL")]
		public bool SAPS350ASentToCFR {
			get {
				return this._SAPS350ASentToCFR;
			}
			set {
				if ((this._SAPS350ASentToCFR != value)) {
					this.SendPropertyChanging();
					this._SAPS350ASentToCFR = value;
					this.SendPropertyChanged("SAPS350ASentToCFR");
				}
			}
		}
		
		/// <summary>
		/// Independent of InvoiceNumber below; setting this true does not require or produce an
		/// invoice number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invoiced", DbType="Bit NOT NULL")]
		public bool Invoiced {
			get {
				return this._Invoiced;
			}
			set {
				if ((this._Invoiced != value)) {
					this.SendPropertyChanging();
					this._Invoiced = value;
					this.SendPropertyChanged("Invoiced");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL even when Invoiced is false, so an uninvoiced project still needs a non-null
		/// value here, such as an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string InvoiceNumber {
			get {
				return this._InvoiceNumber;
			}
			set {
				if ((this._InvoiceNumber != value)) {
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's ProjectID to the ProjectID column of the misc items, one project to
		/// many items. Loading the set queries the items with that key; adding an item runs
		/// attach_FAProjectMiscItems.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FAProject_FAProjectMiscItem", Storage="_FAProjectMiscItems", ThisKey="ProjectID", OtherKey="ProjectID")]
		public EntitySet<FAProjectMiscItem> FAProjectMiscItems {
			get {
				return this._FAProjectMiscItems;
			}
			set {
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the callbacks wired in the constructor keep working after a whole
				// collection is assigned.
				this._FAProjectMiscItems.Assign(value);
			}
		}
		
		/// <summary>
		/// Subscribed to by the change tracker as well as by any UI bindings; it fires before a
		/// column value changes and when misc items are attached or detached.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Fires after the field is stored, carrying the property name, so listeners read the new
		/// value.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can intercept notifications; an override that skips the event
		/// stops the change tracker from learning about edits.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			// With no subscribers, for example on an instance not attached to a context, no event
			// is raised and nothing is recorded.
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called only after the backing field holds the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				// A fresh argument object is built per call because, unlike the changing event, it
				// has to carry the specific property name.
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the EntitySet when an item is added. Raising PropertyChanging first marks this
		/// project as touched so the context records the collection change before the item is
		/// re-pointed.
		/// </summary>
		private void attach_FAProjectMiscItems(FAProjectMiscItem entity) {
			this.SendPropertyChanging();
			// Sets the item's FAProject reference to this project so both sides of the association
			// agree.
			entity.FAProject = this;
		}
		
		/// <summary>
		/// Run by the EntitySet when an item is removed; it mirrors the attach callback.
		/// </summary>
		private void detach_FAProjectMiscItems(FAProjectMiscItem entity) {
			this.SendPropertyChanging();
			// Clears the item's back-reference so it no longer names this project. What the
			// context then does with that item on submit depends on FAProjectMiscItem's own
			// mapping.
			entity.FAProject = null;
		}
	}
}
#pragma warning restore 1591
