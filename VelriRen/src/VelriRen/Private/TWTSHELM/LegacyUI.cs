using System;
using System.Runtime.InteropServices;

namespace VelriRen.Private.TWTSHELM
{
    /// <summary>
    /// The legacy UI class over its default interface _LegacyUI.
    /// </summary>
    [ComImport]
    [Guid("2D99C605-1453-4629-9F05-263798F652C3")]
    [CoClass(typeof(LegacyUIClass))]
    public interface LegacyUI : _LegacyUI
    {
    }
}
