// Stand-in for the shell's link object (LinkObject, made by the TWTX object's CreateLinkObject).
// DoLink moves the running module to a page: ToPageInView when set, else Destination, else
// If_ToPageInView_Fail_LinkToPage when the first is not found (pages are found by their
// normalized TSF names, NormalizeTSFName); SkipPages pages further on. With killStack the back
// history is cleared, with replaceCurrentView the left page is not put on it. LinkInfo becomes
// the shell's link information.
using System;

namespace WelvoVan
{
    public class LinkObjectClass : LinkObject
    {
        public LinkObjectClass()
        {
            anchor = Destination = LinkInfo = ToPageInView = If_ToPageInView_Fail_LinkToPage = string.Empty;
            EnableReportMsgs = true;
            ToView = true;
        }

        public string anchor { get; set; }
        public string Destination { get; set; }
        public bool EnableReportMsgs { get; set; }
        public bool killStack { get; set; }
        public string LinkInfo { get; set; }
        public bool NoCheck { get; set; }
        public bool @lock { get; set; }
        public int PagePosition { get; set; }
        public bool PushViewsStackToSuperStack { get; set; }
        public bool replaceCurrentView { get; set; }
        public int SkipPages { get; set; }
        public bool ToPage { get; set; }
        public bool ToView { get; set; }
        public string ToPageInView { get; set; }
        public string If_ToPageInView_Fail_LinkToPage { get; set; }

        public bool DoLink()
        {
            CDotNetEntryPoint ep = CDotNetEntryPoint.Current;
            if (ep == null || ep.Module == null)
                return false;
            string target = !string.IsNullOrEmpty(ToPageInView) ? ToPageInView : Destination;
            int idx = ep.Module.FindPage(target ?? string.Empty);
            if (idx < 0 && !string.IsNullOrEmpty(If_ToPageInView_Fail_LinkToPage))
                idx = ep.Module.FindPage(If_ToPageInView_Fail_LinkToPage);
            if (idx < 0)
                return false;
            idx += SkipPages;
            if (idx < 0 || idx >= ep.Module.Pages.Count)
                return false;
            if (killStack)
                ep.ClearHistory();
            ep.LinkInfo = LinkInfo ?? string.Empty;
            return ep.GoToPage(idx, !replaceCurrentView && !killStack);
        }
    }
}
