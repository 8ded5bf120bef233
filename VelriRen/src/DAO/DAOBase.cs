/*
 * Declares DAO COM types by GUID. TypeIdentifier makes each one equivalent at run time to the type
 * of the same GUID or name in the DAO type library, so these declarations can carry only the
 * members the code uses.
 */
namespace DAO {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The bases of the DAO objects and collections, and the classes over the interfaces of
    /// DAO.cs; only what the code uses is declared.
    /// </summary>
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("0000000A-0000-0010-8000-00AA006D2EA4")]
    public interface _DAO {
    }

    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("000000A0-0000-0010-8000-00AA006D2EA4")]
    public interface _Collection {
    }

    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("000000A2-0000-0010-8000-00AA006D2EA4")]
    public interface _DynaCollection : _Collection {
    }

    /// <summary>
    /// DefaultMember and DispId 0 make Value the field's default property, and its VARIANT is
    /// marshaled as object.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Value")]
    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000069-0000-0010-8000-00AA006D2EA4")]
    public interface Field : _DAO {
        [DispIdAttribute(0)]
        object Value { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// These DispIds are the ones the type library gives the members; calls through IDispatch
        /// are matched by them, so they must not change.
        /// </summary>
        [DispIdAttribute(0x6003000B)]
        short OrdinalPosition { get; [param: In] set; }
        [DispIdAttribute(0x60030004)]
        int Attributes { get; [param: In] set; }
    }

    [TypeIdentifierAttribute("00025e01-0000-0000-c000-000000000046", "DAO.FieldAttributeEnum")]
    public enum FieldAttributeEnum {
        /// <summary>
        /// Only this member of the library's enum is declared, and its value must equal the
        /// library's.
        /// </summary>
        dbAutoIncrField = 16,
    }

    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000059-0000-0010-8000-00AA006D2EA4")]
    public interface Index : _Index {
    }

    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000049-0000-0010-8000-00AA006D2EA4")]
    public interface TableDef : _TableDef {
    }

    [ComImport()]
    [TypeIdentifierAttribute()]
    [GuidAttribute("00000079-0000-0010-8000-00AA006D2EA4")]
    public interface QueryDef : _QueryDef {
    }

    /// <summary>
    /// CoClass lets new DBEngine() create a DBEngineClass object and return it as this interface.
    /// </summary>
    [ComImport()]
    [GuidAttribute("00000021-0000-0010-8000-00AA006D2EA4")]
    [CoClass(typeof(DBEngineClass))]
    public interface DBEngine : _DBEngine {
    }
}
