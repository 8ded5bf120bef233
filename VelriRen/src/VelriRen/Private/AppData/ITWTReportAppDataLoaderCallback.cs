using System;

namespace VelriRen.Private.AppData
{
    /// <summary>
    /// Told which data the user chose to load: what was selected and the report file that holds it.
    /// </summary>
    public interface ITWTReportAppDataLoaderCallback
    {
        void LoadAppData(string selectionInfo, string reportFile);
    }
}
