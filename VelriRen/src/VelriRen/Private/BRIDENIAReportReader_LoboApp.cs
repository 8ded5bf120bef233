/*
 * Exposes a report to script through COM: header flags, captions, dates and the login shown in the
 * report header, plus two cursor-style readers. ReadNextHeaderMessage yields stylesheet links and
 * then header strings. ReadNextStdMessage yields messages while always holding the following one
 * as a lookahead. Both readers keep their position in the shared _ReadNextMsgIdx, which
 * InitializeReader resets, so one reader should finish before the other starts. Setting
 * NestedReport switches every report key to that nested report's suffix and rereads its header
 * flags. BRIDENIAReportViewerApp opens a report string in a modal viewer form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VelriRen;
using static VelriRen.BRIDENIAReport;
using VelriRen.Properties;
using VelriRen.XML;
using System.Security.Permissions;
using System.Globalization;

namespace VelriRen.Private
{
  #region BRIDENIAReportReader_LoboApp
  [ComVisible(true)]
  public class BRIDENIAReportReader_LoboApp
  {
    BRIDENIAReportReader _owner;
    BRIDENIAReport.HeaderFlags _reportHeaderFlags;

    string _nestedReport = String.Empty;

    /// <summary>
    /// These are the folder names for the top report; the NestedReport setter appends the nested
    /// report's name to them.
    /// </summary>
    string _StdTopPathWithNestedReport = "twtreport$topmsg";
    string _StdPathWithNestedReport = "twtreport$msg";

    internal BRIDENIALoboApplication AppImpl { get; private set; }

    public bool LoadAppDataMode {
      get { return _owner.LoadAppDataMode; }
    }

    /// <summary>
    /// If set to empty then points to the current (top) report.
    /// If set to -NestedReportName - then points to the nested report
    /// </summary>
    public string NestedReport
    {
      get { return _nestedReport; }
      // Both paths are reset to their bases before the suffix is appended, so switching between
      // nested reports never stacks suffixes. For example, "-Sub" gives "twtreport$msg-Sub", and
      // an empty value goes back to the top report. Reader positions are not reset here.
      set 
      { 
        _nestedReport = value;
        _StdTopPathWithNestedReport = "twtreport$topmsg";
        _StdPathWithNestedReport = "twtreport$msg";
        if (_nestedReport.Length > 0) {
          _StdTopPathWithNestedReport += _nestedReport;
          _StdPathWithNestedReport += _nestedReport;
        }
        ReadHeaderFlags();       
      }
    }

    /// <summary>
    /// A missing header_flags entry falls back to the nested-report or top-report defaults. A
    /// stored value is parsed as an unsigned decimal, and non-numeric text throws FormatException.
    /// </summary>
    void ReadHeaderFlags()
    {
      string v;
      if (!_owner.GetStringFromReport("twtreport$/header_flags" + _nestedReport, out v))
      {
        if (_nestedReport.Length > 0)
        {
          _reportHeaderFlags = BRIDENIAReport.HeaderFlags.NestedReportStdFlags;
          return;
        }
        _reportHeaderFlags = BRIDENIAReport.HeaderFlags.ReportStdFlags;
        return;
      }
      _reportHeaderFlags = (BRIDENIAReport.HeaderFlags)UInt32.Parse(v);
    }

    public bool DisplayBRIDENIAReportCaption {
      get { return _reportHeaderFlags.HasFlag(BRIDENIAReport.HeaderFlags.BRIDENIAReportCaption); }
    }
    public bool DisplayCaption {
      get { return _reportHeaderFlags.HasFlag(BRIDENIAReport.HeaderFlags.Caption); }
    }
    public bool DisplayDate { 
      get { return _reportHeaderFlags.HasFlag(BRIDENIAReport.HeaderFlags.Date); }
    }
    public bool DisplayUserLogin { 
      get { return _reportHeaderFlags.HasFlag(BRIDENIAReport.HeaderFlags.UserLogin); }
    }
    public string Date { get { return _owner.Date.ToString(); } }
    public string ModuleCaption { get { return _owner.Caption; } }
    public string ModuleName { get { return _owner.Module; } }
    public bool AppDataFlag { get { return _owner.AppDataFlag; } }
    public bool FromPrevAppDataFlag { get { return _owner.FromPrevAppDataFlag; } }

    /// <summary>
    /// The stored caption starts with a format marker, 'h' for HTML or 't' for text. The remainder
    /// is returned only when that marker matches the requested format, so asking for HTML when a
    /// text caption is stored gives an empty string.
    /// </summary>
    public string GetNestedReportCaption(bool html)
    {
      if (_nestedReport.Length == 0)
      {
        return String.Empty;
      }
      string caption;
      if (!_owner.GetStringFromReport("twtreport$/caption" + _nestedReport, out caption))
      {
        return String.Empty;        
      }
      if (caption[0] == (html?'h':'t'))
      {
        return caption.Substring(1);
      }
      return String.Empty;
    }

    public string NestedReportDate
    {
      get
      {
        if (_nestedReport.Length == 0)
        {
          return String.Empty;
        }
        string date;
        if (!_owner.GetStringFromReport("twtreport$/date" + _nestedReport, out date))
        {
          return String.Empty;
        }
        // The stored date is parsed with the invariant culture and then rendered with the current
        // culture.
        return DateTime.Parse(date, CultureInfo.InvariantCulture).ToString(); 
      }
    }
    public string UserLoginGroupName
    {
      get 
      {
        // A missing login and an anonymous login are both shown as the anonymous group.
        if (_owner.Login == null || _owner.Login.IsAnonymous)
        {
          return Resources.ANONYMOUS_GroupName;
        }
        return _owner.Login.GroupName;
      } 
    }
    public string UserLoginUserName
    {
      get
      {
        if (_owner.Login == null || _owner.Login.IsAnonymous) {
          // When the owner provides forced anonymous info, it is inserted into the anonymous
          // user-name format resource instead of using the plain anonymous name.
          if (!String.IsNullOrEmpty(_owner.WebReportForceLoginAnonInfo))
          {
            return String.Format(Resources.ANONYMOUS_UserName_WebReportForceLoginAnonInfo, _owner.WebReportForceLoginAnonInfo);  
          }
          return Resources.ANONYMOUS_UserName;
        }
        return _owner.Login.UserName;
      }
    }


    /// <summary>
    /// AppImpl is created first. InitializeReader then puts both readers at their start, and
    /// ReadHeaderFlags reads the top report's flags, because _nestedReport is still empty.
    /// </summary>
    internal BRIDENIAReportReader_LoboApp(BRIDENIAReportReader owner)
    {
      _owner = owner;      
      AppImpl = new BRIDENIALoboApplicationImpl(this);
      InitializeReader();
      ReadHeaderFlags();      
    }

    /// <summary>
    /// Adapter whose GetObject hands this LoboApp instance to callers of BRIDENIALoboApplication.
    /// </summary>
    class BRIDENIALoboApplicationImpl : BRIDENIALoboApplication
    {
      BRIDENIAReportReader_LoboApp _app;
      public override object GetObject() { return _app; }
      public BRIDENIALoboApplicationImpl(BRIDENIAReportReader_LoboApp app) { _app = app; }
    };

    /// <summary>
    /// A msgType of -1 means "not read yet". IsUnknown checks for any negative value, and the
    /// readers use that to decide whether a message still has to be fetched from storage.
    /// </summary>
    internal class MsgTypeAndCaption_t
    {
      internal const BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private cUnknownMsgType = (BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private)(-1);
      public BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private msgType = cUnknownMsgType;
      public string caption = string.Empty;
      public bool hasMoreInfo = false;
      public bool html = false;
      public bool IsUnknown { get { return (short)msgType < 0; } }
    };

    string _HeaderMessage = string.Empty;

    /// <summary>
    /// An entry is encoded as marker character, type character, then the caption text. The marker
    /// is 'H'/'h' for HTML or 'T'/'t' for text, and an uppercase marker means the next entry holds
    /// more info. For example, "HEdisk full" gives HTML, has more info, TWTRM_ERRHI and caption
    /// "disk full". Unknown characters return false. A string too short to index throws, which the
    /// catch block turns into an unknown result and false.
    /// </summary>
    bool ReadMsgTypeAndCaption(string path, int index, out MsgTypeAndCaption_t msgTypeAndCaption)
    {
      msgTypeAndCaption = new MsgTypeAndCaption_t();
      string caption;
      if (!_owner.GetOrdinalStringFromReport(path, index, out caption))
      {
        return false;
      }
      try
      {
        // The object was just created, so this test always passes.
        if (msgTypeAndCaption.IsUnknown) 
        {
          switch (caption[0])
          {
            case 'H': msgTypeAndCaption.hasMoreInfo = true; msgTypeAndCaption.html = true; break;
            case 'h': msgTypeAndCaption.hasMoreInfo = false; msgTypeAndCaption.html = true; break;
            case 'T': msgTypeAndCaption.hasMoreInfo = true; msgTypeAndCaption.html = false; break;
            case 't': msgTypeAndCaption.hasMoreInfo = false; msgTypeAndCaption.html = false; break;
            default: return false;
          }
          switch (caption[1])
          {
            case 'S':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_SYSMSG;
              break;
            case 'E':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_ERRHI;
              break;
            case 'e':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_ERR;
              break;
            case 'M':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_MSGHI;
              break;
            case '$':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_TWTRM_MARK_SYSTEM;
              break;
            case '>':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_NestedReport;
              break;
            case 'm':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_MSG;
              break;
            case 'n':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_NOTE;
              break;
            case 'i':
              msgTypeAndCaption.msgType = BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_IMGPOPUP;
              break;            
            default:
              return false;
          }
        }
        msgTypeAndCaption.caption = caption.Substring(2);
        return true;
      }
      catch {
        msgTypeAndCaption.msgType = MsgTypeAndCaption_t.cUnknownMsgType;
        msgTypeAndCaption.caption = string.Empty;
      }
      return false;
    }
    /// <summary>
    /// If the caller's current message is already known, it came from the previous lookahead and is
    /// not read again. Otherwise it is read at _ReadNextMsgIdx. The index then moves by idxInc, -1
    /// for the reversed top folder and +1 otherwise, and moves once more past a more-info entry.
    /// The lookahead is then read at the new index. If that fails and nextPath is given, the
    /// lookahead is taken from nextPath at nextPathIdx. This result is true even when no lookahead
    /// was found, in which case the lookahead stays unknown.
    /// </summary>
    bool ReadNextStdMessage(
      string path,
      string nextPath,  int nextPathIdx,
      int idxInc,
      ref MsgTypeAndCaption_t msgTypeAndCaption,
      out MsgTypeAndCaption_t nextMsgTypeAndCaption,
      out string moreinfo
    )
    {
      moreinfo = string.Empty;
      if (msgTypeAndCaption.IsUnknown && !ReadMsgTypeAndCaption(path, _ReadNextMsgIdx, out msgTypeAndCaption))
      {
        msgTypeAndCaption = new MsgTypeAndCaption_t();
        nextMsgTypeAndCaption = new MsgTypeAndCaption_t();
        return false;
      }
      _ReadNextMsgIdx += idxInc;
      if (msgTypeAndCaption.hasMoreInfo)
      {
        if (!_owner.GetOrdinalStringFromReport(path, _ReadNextMsgIdx, out moreinfo)) {
          msgTypeAndCaption = new MsgTypeAndCaption_t();
          nextMsgTypeAndCaption = new MsgTypeAndCaption_t();  
          return false;
        }
        _ReadNextMsgIdx += idxInc;
      }
      if (!ReadMsgTypeAndCaption(path, _ReadNextMsgIdx, out nextMsgTypeAndCaption))
      {
        // This links the last top message to the first normal message, so NextMsgType stays
        // correct across the change of folder.
        if (nextPath != null)
        {
          ReadMsgTypeAndCaption(nextPath, nextPathIdx, out nextMsgTypeAndCaption);
        }
      }
      return true;
    }
    enum ReadNextStdMessageState_t
    {
      read_top_begin, read_top, read, done
    }

    ReadNextStdMessageState_t _ReadNextStdMessageState;

    int _ReadNextMsgIdx;

    /// <summary>
    /// Reads top-folder messages from the last ordinal down to 0, then normal messages from 0
    /// upward, then reports done. The goto statements fall through the states within a single call,
    /// so a call returns a message whenever any remains. For example, with three top entries the
    /// index starts at 2 and steps 2, 1, 0, after which reading switches to the normal folder at
    /// index 0.
    /// </summary>
    internal bool ReadNextStdMessage(ref MsgTypeAndCaption_t msgType, out MsgTypeAndCaption_t nextMsgTypeAndCaption, out string moreinfo)
    {
      switch (_ReadNextStdMessageState)
      {
        case ReadNextStdMessageState_t.read_top_begin:
            _ReadNextMsgIdx = _owner.LoboManager.GetOrdinalObjectsCountInFolder(_owner.Source, _StdTopPathWithNestedReport, true) - 1;
            _ReadNextStdMessageState = ReadNextStdMessageState_t.read_top;
            goto case ReadNextStdMessageState_t.read_top;
        case ReadNextStdMessageState_t.read_top:
          if (_ReadNextMsgIdx < 0 || !ReadNextStdMessage(_StdTopPathWithNestedReport, _StdPathWithNestedReport, 0, -1, ref msgType, out nextMsgTypeAndCaption, out moreinfo))
          {
            // When switching folders, the current message is normally the lookahead already read
            // from index 0 of the normal folder, so the read state starts there and skips past it
            // instead of reading it twice.
            _ReadNextMsgIdx = 0;
            _ReadNextStdMessageState = ReadNextStdMessageState_t.read;
          }
          else
          {
            return true;
          }
          goto case ReadNextStdMessageState_t.read;
        case ReadNextStdMessageState_t.read:
          if (!ReadNextStdMessage(_StdPathWithNestedReport, null, 0, 1, ref msgType, out nextMsgTypeAndCaption, out moreinfo))
          {
            _ReadNextMsgIdx = 0;
            _ReadNextStdMessageState = ReadNextStdMessageState_t.done;
            return false;
          }
          return true;
      }
      // The done state, and any state not handled above, ends here with empty outputs.
      msgType = new MsgTypeAndCaption_t();
      nextMsgTypeAndCaption = new MsgTypeAndCaption_t();
      moreinfo = string.Empty;
      return false;
    }

    enum ReadNextHeaderMessageState_t
    {
      read_rop_css_begin,
      read_top_css, 
      read_css, 
      read_top_hdr_begin,
      read_top_hdr,
      read_hdr, 
      done
    }    

    /// <summary>
    /// Builds an HTML stylesheet link element for the given href.
    /// </summary>
    private string FormatCSS(string css)
    {
      return string.Format("<link rel=\"STYLESHEET\" type=\"text/css\" href=\"{0}\">", css);
    }

    ReadNextHeaderMessageState_t _ReadNextHeaderMessageState;

    /// <summary>
    /// Yields topcss entries in reverse order, then css entries forward, each wrapped by FormatCSS.
    /// It then yields tophead entries in reverse and head entries forward as raw strings. Each
    /// begin state sets the index to the folder count minus 1. For example, with two topcss entries
    /// it returns the links for index 1 and then index 0 before moving on to css[0].
    /// </summary>
    internal bool ReadNextHeaderMessage(out string caption)
    {      
      switch (_ReadNextHeaderMessageState)
      {
        case ReadNextHeaderMessageState_t.read_rop_css_begin:
            _ReadNextMsgIdx = _owner.LoboManager.GetOrdinalObjectsCountInFolder(_owner.Source, "twtreport$topcss", true) - 1;
            _ReadNextHeaderMessageState = ReadNextHeaderMessageState_t.read_top_css;
            goto case ReadNextHeaderMessageState_t.read_top_css;
        case ReadNextHeaderMessageState_t.read_top_css:
          if (_ReadNextMsgIdx < 0 || !_owner.GetOrdinalStringFromReport("twtreport$topcss", _ReadNextMsgIdx, out caption))  
          {
            _ReadNextMsgIdx = 0;
            _ReadNextHeaderMessageState = ReadNextHeaderMessageState_t.read_css;
          }
          else
          {
            _ReadNextMsgIdx--;
            caption = FormatCSS(caption);
            return true;
          }
          goto case ReadNextHeaderMessageState_t.read_css;
        case ReadNextHeaderMessageState_t.read_css:
          if (!_owner.GetOrdinalStringFromReport("twtreport$css", _ReadNextMsgIdx, out caption))
          {
            _ReadNextMsgIdx = 0;
            _ReadNextHeaderMessageState = ReadNextHeaderMessageState_t.read_top_hdr_begin;
          }
          else
          {
            _ReadNextMsgIdx++;
            caption = FormatCSS(caption);
            return true;
          }
          goto case ReadNextHeaderMessageState_t.read_top_hdr_begin;
        case ReadNextHeaderMessageState_t.read_top_hdr_begin:
            _ReadNextMsgIdx = _owner.LoboManager.GetOrdinalObjectsCountInFolder(_owner.Source, "twtreport$tophead", true) - 1;
            _ReadNextHeaderMessageState = ReadNextHeaderMessageState_t.read_top_hdr;
            goto case ReadNextHeaderMessageState_t.read_top_hdr;
        case ReadNextHeaderMessageState_t.read_top_hdr:
          if (_ReadNextMsgIdx < 0 || !_owner.GetOrdinalStringFromReport("twtreport$tophead", _ReadNextMsgIdx, out caption))
          {
            _ReadNextMsgIdx = 0;
            _ReadNextHeaderMessageState = ReadNextHeaderMessageState_t.read_hdr;
          }
          else
          {
            _ReadNextMsgIdx--;
            return true;
          }
          goto case ReadNextHeaderMessageState_t.read_hdr;
        case ReadNextHeaderMessageState_t.read_hdr:
          if (!_owner.GetOrdinalStringFromReport("twtreport$head", _ReadNextMsgIdx, out caption))
          {
            _ReadNextMsgIdx = 0;
            _ReadNextHeaderMessageState = ReadNextHeaderMessageState_t.done;
            return false;
          }
          _ReadNextMsgIdx++;
          return true;        
      }
      caption = string.Empty;
      return false;
    }

    /// <summary>
    /// Returns -1 before the first read and after the reader has finished, because those paths
    /// leave a fresh unknown message.
    /// </summary>
    public short MsgType {
      get { return (short)_MsgTypeAndCaption.msgType; } 
    }

    public short NextMsgType {
      get { return (short)_NextMsgTypeAndCaption.msgType; } 
    }

    public string Caption {
      get { return _MsgTypeAndCaption.caption; }
    }

    string _MoreInfo = string.Empty;
    public string MoreInfo
    {      
      get { return _MoreInfo; }
    }
    public bool Html
    {
      get { return _MsgTypeAndCaption.html; }
    }

    /// <summary>
    /// Restarts both readers from their first state. It is public, so script can read the report
    /// again, for example after changing NestedReport.
    /// </summary>
    public void InitializeReader()
    {
      _ReadNextMsgIdx = -1;
      _ReadNextHeaderMessageState = ReadNextHeaderMessageState_t.read_rop_css_begin;
      _ReadNextStdMessageState = ReadNextStdMessageState_t.read_top_begin;
      _MsgTypeAndCaption = new MsgTypeAndCaption_t();
      _NextMsgTypeAndCaption = new MsgTypeAndCaption_t();
      _MoreInfo = string.Empty;
      _HeaderMessage = string.Empty;
    }

    /// <summary>
    /// Current message; _NextMsgTypeAndCaption holds the lookahead that the next read promotes to
    /// current.
    /// </summary>
    MsgTypeAndCaption_t _MsgTypeAndCaption = new MsgTypeAndCaption_t();
    MsgTypeAndCaption_t _NextMsgTypeAndCaption = new MsgTypeAndCaption_t();

    /// <summary>
    /// The lookahead becomes the current message before the private reader runs, so storage is only
    /// read when no lookahead exists. When the reader finishes, the result is false and Caption,
    /// MsgType and MoreInfo are reset to empty or unknown.
    /// </summary>
    public bool ReadNextStdMessage()
    {
      _MsgTypeAndCaption = _NextMsgTypeAndCaption;
      return ReadNextStdMessage(ref _MsgTypeAndCaption, out _NextMsgTypeAndCaption, out _MoreInfo);
    }

    public string HeaderMessage
    {
      get { return _HeaderMessage; }
    }

    public bool ReadNextHeaderMessage()
    {
      // HeaderMessage keeps the string from the last call, and is empty once reading is done.
      return ReadNextHeaderMessage(out _HeaderMessage);
    }

    public string FinalStat
    {
      get 
      {
        // The final statistics exist only for the top report, so a nested report always returns an
        // empty string.
        if (_nestedReport.Length > 0) {
          return string.Empty;
        }
        string v;
        _owner.GetStringFromReport("twtreport$\\finalStat", out v);
        return v;
      }
    }

    public string GetIndexUrl(string nestedReport)
    {
      return _owner.GetIndexUrl(nestedReport);
    }

    public bool IsDone
    {
      get {
        return _owner.IsDone(_nestedReport);
      }
    }

    /// <summary>
    /// moreInfo is parsed as XML in Warning error mode, and the three values are read from it with
    /// GetAttribute. If the XML cannot be opened, all three ref outputs are cleared.
    /// </summary>
    public void ParseImgPopup(string moreInfo, ref string imgUrl, ref string buttonText, ref string popupCaption)
    {
      var xmlObj = new TWTXMLParser();
      xmlObj.ErrHandlingMode = TWTXMLParser.ErrHandlingModes.Warning;
      if (!xmlObj.OpenXMLFromString(moreInfo))
      {
        imgUrl = string.Empty;
        buttonText = string.Empty;
        popupCaption = string.Empty;
        return;
      }
      imgUrl = xmlObj.GetAttribute("imgUrl");
      buttonText = xmlObj.GetAttribute("buttonText");
      popupCaption = xmlObj.GetAttribute("popupCaption");
    }
  }
  #endregion

  class BRIDENIAReportViewerApp
  {
    public const string cTwtdbreportPrefix = "**twtdbreport**";
    public const string cTwtdbreportTempPrefix = "**twtdbreport-temp**";

    /// <summary>
    /// A case-insensitive "**twtdbreport**" or "**twtdbreport-temp**" prefix is stripped and turns
    /// off saving to the database. The temp prefix also opens the report as a temporary database
    /// report. For example, "**twtdbreport**abc" opens "abc" with DisableSaveToDB.
    /// </summary>
    static public void ShowReportDialog(string report, CSplashScreen splashScreen)
    {
      bool reportByWebReport = false;
      bool tempDataBaseReport = false;
      if (report.StartsWith(cTwtdbreportPrefix, System.StringComparison.InvariantCultureIgnoreCase))
      {
        reportByWebReport = true;
        report = report.Substring(cTwtdbreportPrefix.Length, report.Length - cTwtdbreportPrefix.Length);
      }
      else if (report.StartsWith(cTwtdbreportTempPrefix, System.StringComparison.InvariantCultureIgnoreCase))
      {
        reportByWebReport = true;
        tempDataBaseReport = true;
        report = report.Substring(cTwtdbreportTempPrefix.Length, report.Length - cTwtdbreportTempPrefix.Length);
      }
      var showReportFlags = BRIDENIAReport.ShowReportFlags.None;
      if (reportByWebReport)
      {
        showReportFlags |= BRIDENIAReport.ShowReportFlags.DisableSaveToDB;
      }
      using (BRIDENIAReportReader reader = new BRIDENIAReportReader(showReportFlags, report, null, tempDataBaseReport))
      {
        using (frmReportViewer rv = new frmReportViewer(reader, null))
        {
          rv.ShowInTaskbar = true;
          rv.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          // The splash screen is closed just before the modal viewer appears.
          CSplashScreen.SafeDoneSplashScreen(splashScreen);
          BRIDENIAShell.AppMode = true;
          BRIDENIAShell.AppModeModalForm = rv;
          // AppModeModalForm is cleared in finally even if ShowDialog throws, while AppMode stays
          // true. The using blocks then dispose the form first and the reader last.
          try
          {
            rv.ShowDialog();
          }
          finally
          {
            BRIDENIAShell.AppModeModalForm = null;
          }
        }
      }
    }
  }
}
