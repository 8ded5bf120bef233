// Stand-in for the shell's ActiveX script host (WelvoVan.AXScriptObject). No script engine
// (VBScript, JScript) exists on this system: the host keeps the loaded source and the named
// items, and Run reports the missing engine through ITWTAXScript_events.OnError (shown unless
// the error handling mode is silent) and fails.
using System;
using System.Collections.Generic;
using QuaroTra;

namespace WelvoVan
{
    public class AXScriptObjectClass : AXScriptObject
    {
        ITWTAXScript_events m_events;
        string m_source;
        int m_lang;
        readonly Dictionary<string, object> m_items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public void InitEvents(ITWTAXScript_events events)
        {
            m_events = events;
        }

        public void Clear()
        {
            m_source = null;
            m_lang = 0;
            m_items.Clear();
        }

        /// <summary>
        /// Takes VBScript (1) or JScript (2) source.
        /// </summary>
        public bool Load(ref string source, int lang)
        {
            if (lang != 1 && lang != 2)
                return false;
            m_source = source ?? string.Empty;
            m_lang = lang;
            return true;
        }

        public bool AddNamedItem(string name, object item)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            m_items[name] = item;
            return true;
        }

        public bool Run()
        {
            if (m_source == null)
                return false;
            if (m_events != null)
                m_events.OnError((m_lang == 1 ? "VBScript" : "JScript") + " engine is not available", ErrorHandlingMode == 2 ? 0 : 1);
            return false;
        }

        /// <summary>
        /// No script has run, so there is no script object.
        /// </summary>
        public object GetScriptDispatch()
        {
            return null;
        }

        public int ErrorHandlingMode { get; set; }
    }
}
