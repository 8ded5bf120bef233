using System;

namespace VelriRen.MSHTML
{
  /// <summary>
  /// A source of named COM objects, read one node at a time by EnumObjects.
  /// </summary>
  internal abstract class EnumAny : IDisposable
  {
    internal class EnumNode
    {
      public string strName;
      public object objCOM;
    }

    /// <summary>
    /// Gives the next node; false when the source is used up.
    /// </summary>
    public abstract bool GetNext( out EnumNode element );

    public abstract void Dispose();
  }
}
