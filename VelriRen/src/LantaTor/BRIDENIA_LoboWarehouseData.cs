/*
 * Declares int-backed enums with fixed GUIDs: three property sets whose named members are single
 * bits or zero, so they can be ORed together, and one item-type list of plain values 0 to 2.
 */
using System;
using System.Runtime.InteropServices;
using VelriRen;

namespace LantaTor
{
    [Guid("8CEE9536-DA16-4C8E-ACE5-0871B344B868")]
    public enum LoboPACK_FileProps_t : int
    {
        LoboPACK_FileProps_none = 0x00,
        LoboPACK_fileProps_compress = 0x01,
        LoboPACK_fileProps_ordinal = 0x02,
        LoboPACK_fileProps_no_error_if_exists = 0x04,
        /// <summary>
        /// Uses the same bit, 0x08, as LoboPACK_folderProps_display_err_msgs, so both property
        /// enums give this option one numeric value.
        /// </summary>
        LoboPACK_fileProps_display_err_msgs = 0x08,
    }

    [Guid("9DAFD6D1-8AF8-4015-805A-FECB59E523B2")]
    public enum LoboPACK_FolderProps_t : int
    {
        LoboPACK_folderProps_none = 0x00,
        LoboPACK_folderProps_display_err_msgs = 0x08,
    }

    [Guid("E9196280-B816-4F3F-A7BF-1D2C11455B15")]
    public enum LoboPACK_PackProps_t : int
    {
        LoboPACK_PackProps_none = 0x00,
        /// <summary>
        /// Pack values are separate bits, so free_pack_name | OpenExisting gives 0x03.
        /// </summary>
        LoboPACK_PackProps_free_pack_name = 0x01,
        LoboPACK_PackProps_OpenExisting = 0x02,
    }

    [Guid("1FA1F07B-BF0F-4888-A384-D49B286B1054")]
    public enum LoboFolderBrowser_ItemType_t : int
    {
        /// <summary>
        /// Zero is the default of any int enum, so an uninitialized item type reads as unknown.
        /// </summary>
        LoboFolderBrowser_ItemType_unknown = 0,
        LoboFolderBrowser_ItemType_file = 1,
        LoboFolderBrowser_ItemType_folder = 2,
    }
}
