/*
 * Drains the given EnumAny once in the constructor and keeps each non-null COM object in a
 * Hashtable under its name plus its ToString text. Enumeration yields DictionaryEntry pairs in
 * Hashtable order, and Dispose empties the table and disposes the source.
 */
using System.Collections;

namespace VelriRen.MSHTML
{
  internal class EnumObjects : IEnumerable
  {
    private readonly EnumAny m_enum;
    private readonly Hashtable HashItems = new Hashtable();

    public EnumObjects( ref EnumAny p_enum )
    {
      if ( p_enum != null )
      {
        m_enum = p_enum;
        EnumAny.EnumNode element;
        while ( p_enum.GetNext( out element ) )
        {
          if ( element.objCOM != null )
          {
            // Entries whose name and ToString text both match collapse into one, and the first one
            // seen is kept.
            string strKey = element.strName + " | " + element.objCOM;
            if ( !HashItems.ContainsKey( strKey ) )
            {
              HashItems.Add( strKey, element.objCOM );
            }
          }
        }
        element = null;
      }
    }

    #region IEnumerable Members

    public IEnumerator GetEnumerator()
    {
      return HashItems.GetEnumerator();
    }

    #endregion

    public void Dispose()
    {
      HashItems.Clear();
      if ( m_enum != null )
      {
        m_enum.Dispose();
      }
    }
  }
}
