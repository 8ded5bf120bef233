/*
 * Wraps a COM script engine object in a disposable class. The constructor creates the engine and
 * registers an AxScriptEventHandler with it, so engine errors come back through OnError, which may
 * log them and then raises AxScriptErr. Load, AddNamedItem, Run, GetScriptDispatch and
 * ErrorHandlingMode each check that the instance is not disposed and then forward to the engine.
 * Dispose clears the engine and releases the COM reference.
 */
using System;
using System.Runtime.InteropServices;
using VelriRen.AxScript.Private;

namespace VelriRen.AxScript
{
  public class AxScriptErrArgs : EventArgs
  {
    public readonly string description;
    public AxScriptErrArgs(string description)
    {
      this.description = description;
    }
  }

  public class AxScript : IDisposable
  {
    WelvoVan.AXScriptObject m_script;
    AxScriptEventHandler m_eventHandler;

    /// <summary>
    /// Matching ignores case because the input is upper-cased first, so "vbs" becomes "VBS" and
    /// returns LANG_VBScript. Any other string returns LANG_Unknown, and a null langStr throws
    /// NullReferenceException.
    /// </summary>
    public static AXScriptLang GetAXScriptLangFromString(string langStr)
    {
      switch (langStr.ToUpper())
      {
        case "JS":
        case "JSCRIPT":
        case "JAVASCRIPT":
          return AXScriptLang.LANG_JScript;
        case "VB":
        case "VBS":
        case "VBSCRIPT":
          return AXScriptLang.LANG_VBScript;
        default:
          return AXScriptLang.LANG_Unknown;
      }
    }
    public AxScript()
    {
      // Creates the script engine and hooks its events before any use.
      m_script = new WelvoVan.AXScriptObject();
      m_eventHandler = new AxScriptEventHandler(this);
      m_script.InitEvents(m_eventHandler);
    }
    /// <summary>
    /// A null m_script is the disposed marker, so every forwarding member calls this before
    /// touching the engine.
    /// </summary>
    void ChechDisposed()
    {
      if (m_script == null)
      {
        throw new ObjectDisposedException(GetType().ToString());
      }
    }
    #region IDisposable Members

    /// <summary>
    /// Clear runs before the COM reference is released. A second call does nothing because m_script
    /// is already null.
    /// </summary>
    public void Dispose()
    {
      if (m_script != null)
      {
        m_script.Clear();
        // ReleaseComObject only accepts runtime-callable wrappers, so it is called only when the
        // engine really is a COM object.
        if (Marshal.IsComObject(m_script)) Marshal.ReleaseComObject(m_script);
        m_script = null;
        m_eventHandler = null;
        GC.SuppressFinalize(this);
      }
    }

    #endregion


    // WelvoVan interface
    #region WelvoVan Interface
    public bool Load(string source, AXScriptLang lang)
    {
      ChechDisposed();
      // The enum is passed to the engine as its integer value.
      return m_script.Load(ref source, (int)lang);
      
    }
    
    public bool AddNamedItem(string name, object item)
    {
      ChechDisposed();
      return m_script.AddNamedItem(name, item);
    }

    public bool Run()
    {
      ChechDisposed();
      return m_script.Run();
    }

    public object GetScriptDispatch()
    {
      ChechDisposed();
      return m_script.GetScriptDispatch();
    }

    public AXScriptErrHandling ErrorHandlingMode
    {
      get 
      {
        ChechDisposed();
        return (AXScriptErrHandling)m_script.ErrorHandlingMode;
      }
      set 
      {
        ChechDisposed();
        m_script.ErrorHandlingMode = (int)value;  
      }
    }
    #endregion

    #region Event handling
    public event AxScriptErrDelegate AxScriptErr;
    /// <summary>
    /// Reached from AxScriptEventHandler when the engine reports an error. showErrMsg only controls
    /// logging; subscribers to AxScriptErr are notified either way.
    /// </summary>
    internal void OnError(string description, bool showErrMsg)
    {
      if (showErrMsg)
      {
        LogManager.VelriRenLog.Error("AxScript_ERR", new object[] { description });
      }
      if (AxScriptErr != null)
      {
        AxScriptErr(this, new AxScriptErrArgs(description));
      }
    }
    #endregion
  }
}
