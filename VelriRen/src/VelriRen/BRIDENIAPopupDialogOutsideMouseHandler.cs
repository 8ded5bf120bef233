using System;
using System.Windows.Forms;
using WelvoVan;

namespace VelriRen {

  public class BRIDENIAPopupDialogOutsideMouseHandler : IDisposable
  {
    private WelvoVan.ITWTPopupDialogOutsideMouseHandler _handler;
    private CallbackImp _callback;

    /// <summary>
    /// Must be COM-visible so the native handler can call OutsideClick back through it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    private class CallbackImp : WelvoVan.ITWTPopupDialogOutsideMouseHandlerCallback
    {
      /// <summary>
      /// Holds the owner strongly, so the native side keeps the owner alive for as long as it holds
      /// this callback.
      /// </summary>
      private BRIDENIAPopupDialogOutsideMouseHandler _owner;

      public CallbackImp( BRIDENIAPopupDialogOutsideMouseHandler owner )
      {
        this._owner = owner;
      }

      public void OutsideClick()
      {
        this._owner.FireOutsideClick();
      }
    }

    // konstruktor
    public BRIDENIAPopupDialogOutsideMouseHandler()
    {
      _callback = new CallbackImp(this);
    }

    // Dispose() volame amber na nej _nezavisli_  byt pouzit nebo ne
    public void Dispose()
    {
      // Can be called many times and also before Register.
      if( _handler != null ) {
        if (System.Runtime.InteropServices.Marshal.IsComObject(_handler)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_handler);
        else ((IDisposable)_handler).Dispose();
        _handler = null;
      }
    }

    // event OutsideClick
    public event EventHandler OutsideClick;

    void FireOutsideClick()
    {
      if (this.OutsideClick != null)
        OutsideClick(this, EventArgs.Empty);
    }

    // zaregistrujeme na message loop Application.Run
    // wnd - Control nebo form, ze ktereho se bude cerpat handle
    public void Register( IWin32Window wnd )
    {
      // HACK: musi se zlikvidovat predchozi zachytavac zprav
      // kvuli vice registracim
      this.Dispose();

      _handler = new CTWTPopupDialogOutsideMouseHandler();
      // The window handle is narrowed to 32 bits; on a 64-bit process the handle must fit in
      // Int32, or ToInt32 throws.
      _handler.Register( wnd.Handle.ToInt32(), _callback );
    }
  }
}
