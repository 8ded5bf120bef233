/*
 * Declares COM interop views of part of the DAO type library, with just enough members to create,
 * open and edit a Jet or Access database from managed code. Control starts at _DBEngine, which
 * opens or creates a Database. The Database leads to table definitions, query definitions and
 * table recordsets, and those lead to field, index and parameter collections. Every call is
 * dispatched to the native engine by the DispId on its member. Optional VARIANT parameters that
 * the caller leaves out are passed as missing values, so the engine applies its own defaults.
 */
namespace DAO {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Embedded interop type: the TypeIdentifier scope and name let the runtime match this local
    /// copy to the real DAO type library.
    /// </summary>
    [TypeIdentifierAttribute("00025e01-0000-0000-c000-000000000046", "DAO.DataTypeEnum")]
    public enum DataTypeEnum {
        
        /// <summary>
        /// Values must match the type library exactly; the gap after 12 is part of the library's
        /// numbering, so do not renumber.
        /// </summary>
        dbBoolean = 1,
        
        dbByte = 2,
        
        dbInteger = 3,
        
        dbLong = 4,
        
        dbCurrency = 5,
        
        dbSingle = 6,
        
        dbDouble = 7,
        
        dbDate = 8,
        
        dbBinary = 9,
        
        /// <summary>
        /// Text type with a set maximum length; set the length with the Size argument of
        /// CreateField.
        /// </summary>
        dbText = 10,
        
        dbLongBinary = 11,
        
        /// <summary>
        /// Long text type; unlike dbText it takes no Size.
        /// </summary>
        dbMemo = 12,
        
        dbGUID = 15,
        
        dbBigInt = 16,
        
        dbVarBinary = 17,
        
        dbChar = 18,
        
        dbNumeric = 19,
        
        dbDecimal = 20,
        
        dbFloat = 21,
        
        dbTime = 22,
        
        dbTimeStamp = 23,
    }
    
    /// <summary>
    /// Only the members actually used are declared. Dispatch IDs bind each member to the type
    /// library, so member order and IDs must not change.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("TableDefs")]
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000071-0000-0010-8000-00AA006D2EA4")]
    public interface Database : _DAO {
        
        /// <summary>
        /// DispId 0 is the default member, so indexing the database reaches TableDefs.
        /// </summary>
        [DispIdAttribute(0)]
        TableDefs TableDefs { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Once the database is closed, objects obtained from it should not be used.
        /// </summary>
        [DispIdAttribute(0x6003000E)]
        void Close();
        
        /// <summary>
        /// The returned definition exists only in memory until it is passed to TableDefs.Append.
        /// Fields and indexes are added to it before that call.
        /// </summary>
        [DispIdAttribute(0x60030013)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TableDef CreateTableDef([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Attributes, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SourceTableName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Connect);
        
        /// <summary>
        /// Starts a transaction that ends with CommitTrans or Rollback. Changes made in between are
        /// kept or discarded together.
        /// </summary>
        [DispIdAttribute(0x60030014)]
        void BeginTrans();
        
        /// <summary>
        /// Default Options 0 applies when the caller passes no value.
        /// </summary>
        [DispIdAttribute(0x60030015)]
        void CommitTrans([In] int Options = 0);
        
        /// <summary>
        /// Discards every change made since the matching BeginTrans.
        /// </summary>
        [DispIdAttribute(0x60030016)]
        void Rollback();
        
        /// <summary>
        /// Parameters declared in SQLText become reachable through the Parameters collection of the
        /// returned query.
        /// </summary>
        [DispIdAttribute(0x60030018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QueryDef CreateQueryDef([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SQLText);
        
        /// <summary>
        /// Options takes RecordsetOptionEnum flags combined with OR, e.g. dbDenyWrite | dbReadOnly
        /// = 1 | 4 = 5.
        /// </summary>
        [DispIdAttribute(0x6003001F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset OpenTable([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
    }
    
    /// <summary>
    /// Field collection shared by table definitions and recordsets.
    /// </summary>
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000053-0000-0010-8000-00AA006D2EA4")]
    public interface Fields : _DynaCollection {
        
        /// <summary>
        /// Declared as IDispatch, so the compiler accepts any COM object here. The engine expects a
        /// Field made by CreateField.
        /// </summary>
        [DispIdAttribute(0x60030000)]
        void Append([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// The item is passed as a VARIANT, so it can be a field name or an ordinal.
        /// </summary>
        [DispIdAttribute(0)]
        Field this[[In, MarshalAs(UnmanagedType.Struct)] object Item] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("0000005B-0000-0010-8000-00AA006D2EA4")]
    public interface Indexes : _DynaCollection {
        
        /// <summary>
        /// Takes an Index from CreateIndex, which should have its fields and flags set before it is
        /// appended.
        /// </summary>
        [DispIdAttribute(0x60030000)]
        void Append([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// As with Fields, the key can be an index name or an ordinal.
        /// </summary>
        [DispIdAttribute(0)]
        Index this[[In, MarshalAs(UnmanagedType.Struct)] object Item] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [System.Reflection.DefaultMemberAttribute("Value")]
    [ComImport()]
    [GuidAttribute("00000081-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifierAttribute()]
    public interface Parameter : _DAO {
        
        /// <summary>
        /// Set each parameter's value before Execute or OpenRecordset runs the query.
        /// </summary>
        [DispIdAttribute(0)]
        object Value { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
    }
    
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000083-0000-0010-8000-00AA006D2EA4")]
    public interface Parameters : _Collection {
        
        /// <summary>
        /// Looks up a parameter by its declared name or by its position.
        /// </summary>
        [DispIdAttribute(0)]
        Parameter this[[In, MarshalAs(UnmanagedType.Struct)] object Item] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [System.Reflection.DefaultMemberAttribute("Fields")]
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000031-0000-0010-8000-00AA006D2EA4")]
    public interface Recordset : _DAO {
        
        /// <summary>
        /// True once the recordset has moved past the last record; loops using MoveNext should test
        /// it first.
        /// </summary>
        [DispIdAttribute(0x69)]
        bool EOF { get; }
        
        [DispIdAttribute(0)]
        Fields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Begins a new row. Values written through Fields are stored only when Update is called.
        /// </summary>
        [DispIdAttribute(0x84)]
        void AddNew();
        
        [DispIdAttribute(0x85)]
        void Close();
        
        /// <summary>
        /// Must come before changing the current row's fields. The change is stored by Update, as
        /// with AddNew.
        /// </summary>
        [DispIdAttribute(0x88)]
        void Edit();
        
        /// <summary>
        /// After the last row, EOF becomes true. A read loop tests EOF, reads the row, then calls
        /// MoveNext.
        /// </summary>
        [DispIdAttribute(0x8F)]
        void MoveNext();
        
        /// <summary>
        /// Defaults UpdateType to 1 and Force to false when the caller omits them.
        /// </summary>
        [DispIdAttribute(0xA8)]
        void Update([In] int UpdateType = 1, [In] bool Force = false);
    }
    
    /// <summary>
    /// Bit flags; values are powers of two so options can be OR-ed together.
    /// </summary>
    [TypeIdentifierAttribute("00025e01-0000-0000-c000-000000000046", "DAO.RecordsetOptionEnum")]
    public enum RecordsetOptionEnum {
        
        dbDenyWrite = 1,
        
        dbDenyRead = 2,
        
        dbReadOnly = 4,
        
        dbAppendOnly = 8,
        
        dbInconsistent = 16,
        
        dbConsistent = 32,
        
        dbSQLPassThrough = 64,
        
        /// <summary>
        /// With Execute, makes the engine raise an error and roll back the query's changes on
        /// failure, instead of skipping failed rows.
        /// </summary>
        dbFailOnError = 128,
        
        dbForwardOnly = 256,
        
        /// <summary>
        /// With dbReadOnly (4), 512 | 4 = 516 opens a read-only recordset that also honors this
        /// flag.
        /// </summary>
        dbSeeChanges = 512,
        
        dbRunAsync = 1024,
        
        dbExecDirect = 2048,
    }
    
    /// <summary>
    /// Recordset kinds passed as the Type argument of OpenRecordset.
    /// </summary>
    [TypeIdentifierAttribute("00025e01-0000-0000-c000-000000000046", "DAO.RecordsetTypeEnum")]
    public enum RecordsetTypeEnum {
        
        /// <summary>
        /// Passed as the Type argument, alongside RecordsetOptionEnum flags in Options.
        /// </summary>
        dbOpenTable = 1,
        
        dbOpenDynaset = 2,
        
        dbOpenSnapshot = 4,
        
        dbOpenForwardOnly = 8,
        
        dbOpenDynamic = 16,
    }
    
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("0000004B-0000-0010-8000-00AA006D2EA4")]
    public interface TableDefs : _DynaCollection {
        
        /// <summary>
        /// Saves a TableDef from CreateTableDef into the database. The definition needs at least
        /// one appended field, or the engine rejects it.
        /// </summary>
        [DispIdAttribute(0x60030000)]
        void Append([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// Takes a table name or a position in the collection.
        /// </summary>
        [DispIdAttribute(0)]
        TableDef this[[In, MarshalAs(UnmanagedType.Struct)] object Item] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [System.Reflection.DefaultMemberAttribute("Workspaces")]
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000021-0000-0010-8000-00AA006D2EA4")]
    public interface _DBEngine : _DAO {
        
        /// <summary>
        /// Options, ReadOnly and Connect are optional VARIANTs; omitted ones are sent as missing
        /// values.
        /// </summary>
        [DispIdAttribute(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Database OpenDatabase([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Connect);
        
        /// <summary>
        /// Locale is a required string, unlike Option. The engine raises an error if the file named
        /// by Name already exists.
        /// </summary>
        [DispIdAttribute(0x6003000F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Database CreateDatabase([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Locale, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option);
    }
    
    [ComImport()]
    [GuidAttribute("00000059-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifierAttribute()]
    public interface _Index : _DAO {
        
        /// <summary>
        /// Set before the index is appended to Indexes.
        /// </summary>
        [DispIdAttribute(0x60030003)]
        bool Unique { get; [param: In] set; }

        /// <summary>
        /// A primary index is also unique. Like Unique, this is set before the index is appended.
        /// </summary>
        [DispIdAttribute(0x6003000B)]
        bool Primary { get; [param: In] set; }

        /// <summary>
        /// Typed as object because the engine accepts this value as a VARIANT.
        /// </summary>
        [DispIdAttribute(0x6003000E)]
        object Fields { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        
        /// <summary>
        /// Name should match a field of the table being indexed. The resulting Field is appended to
        /// the index's field list.
        /// </summary>
        [DispIdAttribute(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field CreateField([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Size);
    }
    
    [System.Reflection.DefaultMemberAttribute("Parameters")]
    [ComImport()]
    [GuidAttribute("00000079-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifierAttribute()]
    public interface _QueryDef : _DAO {
        
        /// <summary>
        /// Because this has DispId 0, late-bound callers can index the query definition directly to
        /// reach a parameter.
        /// </summary>
        [DispIdAttribute(0)]
        Parameters Parameters { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispIdAttribute(0x60030011)]
        void Close();

        /// <summary>
        /// Runs an action query that returns no rows. Options takes RecordsetOptionEnum flags, e.g.
        /// dbFailOnError (128).
        /// </summary>
        [DispIdAttribute(0x60030015)]
        void Execute([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Type takes a RecordsetTypeEnum value, e.g. dbOpenSnapshot (4), and Options takes
        /// RecordsetOptionEnum flags.
        /// </summary>
        [DispIdAttribute(0x6003001B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset OpenRecordset([In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options, [In, Optional, MarshalAs(UnmanagedType.Struct)] object LockEdit);
    }
    
    [ComImport()]
    [GuidAttribute("00000049-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifierAttribute()]
    [System.Reflection.DefaultMemberAttribute("Fields")]
    public interface _TableDef : _DAO {
        
        /// <summary>
        /// Holds the fields appended from CreateField. A new definition needs at least one field
        /// before TableDefs.Append.
        /// </summary>
        [DispIdAttribute(0)]
        Fields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispIdAttribute(0x60030011)]
        Indexes Indexes { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Type takes a DataTypeEnum value, and Size matters for text fields. For example, ("Name",
        /// dbText = 10, 50) gives a text field of up to 50 characters.
        /// </summary>
        [DispIdAttribute(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field CreateField([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Size);
        
        /// <summary>
        /// The returned index stays detached until it is passed to Indexes.Append.
        /// </summary>
        [DispIdAttribute(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Index CreateIndex([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name);
    }
}
