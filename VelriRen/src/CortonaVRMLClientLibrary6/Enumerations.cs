/*
 * Defines integer option sets for camera movement, console display, navigation, rendering, travel
 * speed and three-way settings; most count up from zero, while camera-move flags and renderer
 * hints use single-bit values.
 */
namespace CortonaVRMLClientLibrary6
{
    public enum tagCameraMoveFlags
    {
        cmfStart = 1,
        cmfStop = 2,
    }

    public enum tagConsoleMode
    {
        conShowOnMessage = 0,
        conHide = 1,
        conShow = 2,
    }

    public enum tagNavigationMode
    {
        nmNone = 0,
        nmWalk = 1,
        nmFly = 2,
        nmExamine = 3,
        nmAvatar = 4,
        nmUserDefined = 5,
    }

    /// <summary>
    /// Each hint has its own bit, from 16 up to 1048576, so several can be combined with bitwise OR
    /// without ambiguity; for example, 16 | 512 = 528.
    /// </summary>
    public enum tagRendererHints
    {
        rhTextureFastest = 16,
        rhTextureNicest = 32,
        rhTextureStrictVrml20 = 64,
        rhTextureNone = 128,
        rhWireFrame = 256,
        rhAntiAliasing = 512,
        rhDithering = 1024,
        rhAutomaticLOD = 2048,
        rhMipMapping = 4096,
        rhMotionBlur = 8192,
        rhPhongLighting = 16384,
        rhStaticJitter = 32768,
        rhDynamicJitter = 65536,
        rhExtendedZBuffer = 131072,
        rhAdvancedAlphaBlending = 262144,
        rhRealisticFog = 524288,
        rhStrictVrml20 = 1048576,
    }

    public enum tagRendererOptimization
    {
        roNone = 0,
        roIntelPentiumIII = 1,
    }

    /// <summary>
    /// Values rise from slowest to fastest, with tsNormal at the midpoint, 2.
    /// </summary>
    public enum tagTravelSpeed
    {
        tsMuchSlower = 0,
        tsSlower = 1,
        tsNormal = 2,
        tsFaster = 3,
        tsMuchFaster = 4,
    }

    public enum tagTriState
    {
        tsAuto = 0,
        tsAlways = 1,
        tsNever = 2,
    }
}
