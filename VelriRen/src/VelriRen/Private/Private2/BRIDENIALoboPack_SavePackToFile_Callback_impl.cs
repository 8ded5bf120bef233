/*
 * Adapts a caller's ITWTLoboPACKSavePackToFileCallback to the engine's
 * ILoboPACKSavePackToFileCallback. Each Progress report is forwarded unchanged, with Cancel passed
 * by reference so the owner's value reaches the engine.
 */
using System;
using System.Runtime.InteropServices;

namespace VelriRen.Private.Private2
{
    [ComVisible( true )]
    internal class BRIDENIALoboPack_SavePackToFile_Callback_impl : LantaTor.ILoboPACKSavePackToFileCallback
    {
        private ITWTLoboPACKSavePackToFileCallback _owner;

        public BRIDENIALoboPack_SavePackToFile_Callback_impl( ITWTLoboPACKSavePackToFileCallback owner )
        {
            _owner = owner;
        }

        public void Progress( int TotalFileSize, int TotalBytesTransferred, ref bool Cancel )
        {
            _owner.Progress( TotalFileSize, TotalBytesTransferred, ref Cancel );
        }
    }
}
