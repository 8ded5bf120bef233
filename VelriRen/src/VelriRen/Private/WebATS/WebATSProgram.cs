namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// What the WebATS classes share: the log and the host's legacy UI.
    /// </summary>
    internal static class WebATSProgram
    {
        public static LogManager Log
        {
            get { return LogManager.VelriRenLog; }
        }

        public static CLegacyUI LegacyUI
        {
            get { return CLegacyUI.Instance; }
        }
    }
}
