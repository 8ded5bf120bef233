using System.Windows.Forms;
using static VelriRen.BRIDENIAShell;
using static VelriRen.BRIDENIAShell.Utility;
using VelriRen.XML;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Класс с данными, возвращаемыми скриптом TWT-Shell-run - TWTShell_Run({TWTShell.ActiveXObject}API, {string}version).
    /// </summary>
    public class WebAtsTOC : System.MarshalByRefObject
    {
        /// <summary>
        /// A null lease keeps this remoted object alive as long as the process runs.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
        /// <summary>
        /// Экземпляр класса.
        /// </summary>
        public static WebAtsTOC Instance { get; set; }
        /// <summary>
        /// Значение версии-релиза TWT-Shell, считанное из скрипта.
        /// </summary>
        public int Release { get; private set; }
        /// <summary>
        /// Значение версии-ревизии TWT-Shell, считанное из скрипта.
        /// </summary>
        public int Revision { get; private set; }
        /// <summary>
        /// Значение XML-объекта, считанного из скрипта.
        /// </summary>
        public object XML { get; private set; }
        /// <summary>
        /// Загруженный скрипт.
        /// </summary>
        public string Url { get; private set; }
        /// <summary>
        /// Описание модуля.
        /// </summary>
        public string Name { get; private set; }

        internal string InfoUrl { get; set; }
        /// <summary>
        /// Признак наличия описания модуля.
        /// </summary>
        public bool CanShowInfo
        {
            get
            {
                return !string.IsNullOrEmpty(InfoUrl);
            }
        }

        /// <summary>
        /// Отобразить описание модуля.
        /// </summary>
        /// <param name="owner">Родительское окно, используется для модальности показываемого окна.</param>
        public void ShowInfo(IWin32Window owner)
        {
            using (var form = new frmTWTSHELL_Run_info(InfoUrl))
            {
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        internal WebAtsTOC(object xmlobj, string url)
        {
            // The XML object is reattached to read the version and name, then detached again into
            // XML, so it outlives the parser's disposal.
            using (var xml = SimpleMSXMLParser.FromDetached(xmlobj))
            {
                // Missing attributes default to "0"; text that is present but not numeric throws.
                Release = Convert.StringToInt(xml.GetSetting("@release", "0"), 0, Convert.ConvertFlags.ThrowException);
                Revision = Convert.StringToInt(xml.GetSetting("@revision", "0"), 0, Convert.ConvertFlags.ThrowException);
                Name = xml.GetSetting(@"g\@t", "");

                XML = xml.Detach();
                Url = url;
            }
        }

    }
}
