/*
 * Maps the NewDataSQL database for LINQ to SQL. FAManDataContext opens a connection and exposes
 * five entity tables. FAManConfig maps the dbo.FAManConfig row holding the e-mail, signature,
 * project numbering, three label sizes and project texts. Each FAManConfig setter compares the
 * value, raises PropertyChanging, stores it, then raises PropertyChanged, which lets a DataContext
 * track edits so SubmitChanges can write them. Column attributes supply the SQL types, keys and
 * concurrency settings used when reading and updating.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace TorriDex
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="NewDataSQL")]
	public partial class FAManDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built from the mapping attributes on these classes and shared by each context created
		/// without an explicit MappingSource.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Takes its connection string from the application settings, so pointing at another database
    /// means changing that setting; CheckProjectNumberPool uses this constructor.
    /// </summary>
    public FAManDataContext() : 
    		base(melvinix.Properties.Settings.Default.NewDataSQLConnectionString, mappingSource)
    {
    }
		
		/// <summary>
		/// The remaining constructors let a caller supply a connection string or an IDbConnection,
		/// and optionally a different MappingSource, in place of the settings value.
		/// </summary>
		public FAManDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FAManDataContext(IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FAManDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public FAManDataContext(IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable only builds a query root; nothing is read until a query over it runs, as with
		/// the Select and FirstOrDefault calls in CheckProjectNumberPool.
		/// </summary>
		public System.Data.Linq.Table<FAManConfig> FAManConfigs
		{
			get
			{
				return this.GetTable<FAManConfig>();
			}
		}
		
		public System.Data.Linq.Table<FAProject> FAProjects
		{
			get
			{
				return this.GetTable<FAProject>();
			}
		}
		
		public System.Data.Linq.Table<FAProjectMiscItem> FAProjectMiscItems
		{
			get
			{
				return this.GetTable<FAProjectMiscItem>();
			}
		}
		
		public System.Data.Linq.Table<FAGunSRegister> FAGunSRegisters
		{
			get
			{
				return this.GetTable<FAGunSRegister>();
			}
		}
		
		public System.Data.Linq.Table<FAManGunsmithInfo> FAManGunsmithInfos
		{
			get
			{
				return this.GetTable<FAManGunsmithInfo>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FAManConfig")]
	public partial class FAManConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CFReMail;
		
		private bool _UseSavedSignature;
		
		private System.Data.Linq.Binary _Signature;
		
		private string _ProjectNoPrefix;
		
		private int _ProjectNumberStart;
		
		private string _Label1Name;
		
		private int _Label1Height;
		
		private int _Label1Width;
		
		private string _Label2Name;
		
		private int _Label2Height;
		
		private int _Label2Width;
		
		private string _Label3Name;
		
		private int _Label3Height;
		
		private int _Label3Width;
		
		private string _ProjectDefaultNotes;
		
		private string _ProjectDisclaimer;
		
		public FAManConfig()
		{
		}
		
		/// <summary>
		/// IsDbGenerated leaves this column out of INSERT statements so SQL Server assigns the
		/// identity, and AutoSync.OnInsert reads the new value back into _ID after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the value already held raises neither event.
				if ((this._ID != value))
				{
					// PropertyChanging fires before the field is written so a change tracker
					// listening to it can keep the original values; every setter here follows this
					// order.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null left here fails when the row is
		/// inserted or updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CFReMail", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CFReMail
		{
			get
			{
				return this._CFReMail;
			}
			set
			{
				if ((this._CFReMail != value))
				{
					this.SendPropertyChanging();
					this._CFReMail = value;
					this.SendPropertyChanged("CFReMail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseSavedSignature", DbType="Bit NOT NULL")]
		public bool UseSavedSignature
		{
			get
			{
				return this._UseSavedSignature;
			}
			set
			{
				if ((this._UseSavedSignature != value))
				{
					this.SendPropertyChanging();
					this._UseSavedSignature = value;
					this.SendPropertyChanged("UseSavedSignature");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves Signature out of the optimistic-concurrency WHERE clause on
		/// updates, since SQL Server cannot compare Image values with =. It is the only column in
		/// this class that may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Signature", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Signature
		{
			get
			{
				return this._Signature;
			}
			set
			{
				if ((this._Signature != value))
				{
					this.SendPropertyChanging();
					this._Signature = value;
					this.SendPropertyChanged("Signature");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(5) caps the prefix at five characters; CheckProjectNumberPool trims it before
		/// prepending it to each new project number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectNoPrefix", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string ProjectNoPrefix
		{
			get
			{
				return this._ProjectNoPrefix;
			}
			set
			{
				if ((this._ProjectNoPrefix != value))
				{
					this.SendPropertyChanging();
					this._ProjectNoPrefix = value;
					this.SendPropertyChanged("ProjectNoPrefix");
				}
			}
		}
		
		/// <summary>
		/// Holds the next project number to issue; CheckProjectNumberPool reads it and writes it
		/// back with raw SQL, which goes around this setter and raises none of its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectNumberStart", DbType="Int NOT NULL")]
		public int ProjectNumberStart
		{
			get
			{
				return this._ProjectNumberStart;
			}
			set
			{
				if ((this._ProjectNumberStart != value))
				{
					this.SendPropertyChanging();
					this._ProjectNumberStart = value;
					this.SendPropertyChanged("ProjectNumberStart");
				}
			}
		}
		
		/// <summary>
		/// Each of the three labels has a name plus an integer height and width, all required
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label1Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Label1Name
		{
			get
			{
				return this._Label1Name;
			}
			set
			{
				if ((this._Label1Name != value))
				{
					this.SendPropertyChanging();
					this._Label1Name = value;
					this.SendPropertyChanged("Label1Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label1Height", DbType="Int NOT NULL")]
		public int Label1Height
		{
			get
			{
				return this._Label1Height;
			}
			set
			{
				if ((this._Label1Height != value))
				{
					this.SendPropertyChanging();
					this._Label1Height = value;
					this.SendPropertyChanged("Label1Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label1Width", DbType="Int NOT NULL")]
		public int Label1Width
		{
			get
			{
				return this._Label1Width;
			}
			set
			{
				if ((this._Label1Width != value))
				{
					this.SendPropertyChanging();
					this._Label1Width = value;
					this.SendPropertyChanged("Label1Width");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label2Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Label2Name
		{
			get
			{
				return this._Label2Name;
			}
			set
			{
				if ((this._Label2Name != value))
				{
					this.SendPropertyChanging();
					this._Label2Name = value;
					this.SendPropertyChanged("Label2Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label2Height", DbType="Int NOT NULL")]
		public int Label2Height
		{
			get
			{
				return this._Label2Height;
			}
			set
			{
				if ((this._Label2Height != value))
				{
					this.SendPropertyChanging();
					this._Label2Height = value;
					this.SendPropertyChanged("Label2Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label2Width", DbType="Int NOT NULL")]
		public int Label2Width
		{
			get
			{
				return this._Label2Width;
			}
			set
			{
				if ((this._Label2Width != value))
				{
					this.SendPropertyChanging();
					this._Label2Width = value;
					this.SendPropertyChanged("Label2Width");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label3Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Label3Name
		{
			get
			{
				return this._Label3Name;
			}
			set
			{
				if ((this._Label3Name != value))
				{
					this.SendPropertyChanging();
					this._Label3Name = value;
					this.SendPropertyChanged("Label3Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label3Height", DbType="Int NOT NULL")]
		public int Label3Height
		{
			get
			{
				return this._Label3Height;
			}
			set
			{
				if ((this._Label3Height != value))
				{
					this.SendPropertyChanging();
					this._Label3Height = value;
					this.SendPropertyChanged("Label3Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label3Width", DbType="Int NOT NULL")]
		public int Label3Width
		{
			get
			{
				return this._Label3Width;
			}
			set
			{
				if ((this._Label3Width != value))
				{
					this.SendPropertyChanging();
					this._Label3Width = value;
					this.SendPropertyChanged("Label3Width");
				}
			}
		}
		
		/// <summary>
		/// NText, like Image, cannot be compared in SQL, so this column and ProjectDisclaimer are
		/// also left out of the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectDefaultNotes", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ProjectDefaultNotes
		{
			get
			{
				return this._ProjectDefaultNotes;
			}
			set
			{
				if ((this._ProjectDefaultNotes != value))
				{
					this.SendPropertyChanging();
					this._ProjectDefaultNotes = value;
					this.SendPropertyChanged("ProjectDefaultNotes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectDisclaimer", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ProjectDisclaimer
		{
			get
			{
				return this._ProjectDisclaimer;
			}
			set
			{
				if ((this._ProjectDisclaimer != value))
				{
					this.SendPropertyChanging();
					this._ProjectDisclaimer = value;
					this.SendPropertyChanged("ProjectDisclaimer");
				}
			}
		}

		/// <summary>
		/// Both events are raised only through SendPropertyChanging and SendPropertyChanged below;
		/// with no subscribers the setters just store the value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notification happens; the null check skips raising
		/// when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call creates new event arguments carrying the name the setter passes, such as
		/// "ProjectNumberStart", so listeners can tell which property changed.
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
#pragma warning restore 1591
