/*
 * Declares handler signatures for mouse-wheel, scene-loaded and scene-unloaded events, each marked
 * ComVisible(false) so COM clients do not see them.
 */
using System.Runtime.InteropServices;

namespace CortonaVRMLClientLibrary6
{
    [ComVisible(false)]
    public delegate void _CortonaEvents_OnMouseWheelEventHandler([In] short button, [In] short shift, [In] [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In] [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, [In] short delta);

    [ComVisible(false)]
    public delegate void _CortonaEvents_OnSceneLoadedEventHandler([In] bool Success);

    [ComVisible(false)]
    public delegate void _CortonaEvents_OnSceneUnloadedEventHandler();
}
