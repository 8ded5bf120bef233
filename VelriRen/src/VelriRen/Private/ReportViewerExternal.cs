namespace VelriRen.Private
{
    /// <summary>
    /// Class reference that is provided to the script,
    /// so the custom report viewer can control the host.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ReportViewerExternal
    {
        /// <summary>
        /// Set once at construction; every script call goes to this viewer.
        /// </summary>
        private frmReportViewer _reportViewer;

        internal ReportViewerExternal(frmReportViewer viewer)
        {
            _reportViewer = viewer;
        }

        /// <summary>
        /// Called from script through COM; forwards unchanged to the viewer that created this
        /// object.
        /// </summary>
        public void ShowImgPopup(string imgUrl, string caption)
        {
            _reportViewer.ShowImgPopup(imgUrl, caption);
        }
    }
}
