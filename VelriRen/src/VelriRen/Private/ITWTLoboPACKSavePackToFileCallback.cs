/*
 * Declares one callback that takes two int counts and a ref bool, which the callee can set.
 */
using System;

namespace VelriRen.Private
{
    public interface ITWTLoboPACKSavePackToFileCallback
    {
        void Progress(int TotalFileSize, int TotalBytesTransferred, ref bool Cancel);
    }
}
