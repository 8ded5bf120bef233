/*
 * Tests the pack store through BRIDENIALoboPack and BRIDENIALoboManager. The first test builds a
 * pack in a fresh temp folder from a file, plain strings and an ordinal folder. It reads the pack
 * as a live source while it is still being written, saves it with a progress callback, then opens
 * the saved file as a new source. That source is then read by twtch URL, by ordinal index and by
 * count. The second test checks that a lock taken on a source name holds back a second LockSource
 * of that name on another thread until Unlock.
 */
using System;
using System.IO;
using System.Threading;
using VelriRen.Private;
using Xunit;

namespace VelriRen.Tests
{
    public class LoboStoreTests
    {
        /// <summary>
        /// Counts the Progress calls SavePackToFile makes, so the test can check that saving
        /// reported progress at least once; it never sets Cancel.
        /// </summary>
        class SaveProgress : ITWTLoboPACKSavePackToFileCallback
        {
            public int Calls;

            public void Progress(int TotalFileSize, int TotalBytesTransferred, ref bool Cancel)
            {
                Calls++;
            }
        }

        /// <summary>
        /// Reads a stream to its end as text; disposing the reader closes the stream as well.
        /// </summary>
        static string ReadText(Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void PackIsWrittenSavedAndReadBackByTwtchUrl()
        {
            string folder = Path.Combine(Path.GetTempPath(), "LoboStoreTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "page.htm"), "<p>page</p>");
            string savedPack = Path.Combine(folder, "saved.twtch");
            // Both source names carry a fresh GUID, so each run opens and closes names of its own.
            string liveSource = "live" + Guid.NewGuid().ToString("N");
            string savedSource = "saved" + Guid.NewGuid().ToString("N");

            using (BRIDENIALoboManager manager = new BRIDENIALoboManager("LoboStoreTests"))
            {
                using (BRIDENIALoboPack pack = new BRIDENIALoboPack())
                {
                    Assert.True(pack.CreatePack(Path.Combine(folder, "pack.tmp"), BRIDENIALoboPack.PackProps_t.none, folder));
                    Assert.True(pack.ProcessFile("page.htm", "html/page.htm", BRIDENIALoboPack.FileProps_t.compress));
                    Assert.True(pack.ProcessString_UTF8("text one", "text/one.txt", BRIDENIALoboPack.FileProps_t.none));
                    Assert.True(pack.CreateOrdinalFolder("msgs", BRIDENIALoboPack.FolderProps_t.none));
                    // Both ordinal entries name the folder "msgs" rather than a file; the last
                    // created index of 1 shows they get indices 0 and 1 in the order they are
                    // written.
                    Assert.True(pack.ProcessString_UTF8("m0", "msgs", BRIDENIALoboPack.FileProps_t.ordinal | BRIDENIALoboPack.FileProps_t.compress));
                    Assert.True(pack.ProcessString_UTF8("m1", "msgs", BRIDENIALoboPack.FileProps_t.ordinal));
                    Assert.Equal(1, pack.GetLastCreatedOrdinalObjectIdx());

                    // A pack is read as a source while it is written.
                    Assert.True(pack.OpenSourceOnPack(liveSource, manager));
                    Assert.Equal("text one", ReadText(manager.GetStream(liveSource, "text/one.txt")));
                    manager.CloseSource(liveSource);

                    SaveProgress progress = new SaveProgress();
                    Assert.True(pack.SavePackToFile(savedPack, true, progress));
                    Assert.True(progress.Calls > 0);
                }

                Assert.True(manager.OpenSource(savedSource, savedPack));
                Assert.Equal("<p>page</p>", ReadText(manager.GetStreamFromTwtchUrl("twtch://local/" + savedSource + "/html/page.htm")));
                // The backslash here still finds the entry stored as "text/one.txt", so lookups by
                // URL accept either separator.
                Assert.Equal("text one", ReadText(manager.GetStreamFromTwtchUrl("twtch://local/" + savedSource + "/text\\one.txt")));
                Assert.Equal("m1", ReadText(manager.GetStreamFromTwtchUrl("twtch://local/" + savedSource + "/msgs/1")));
                Assert.Equal("m0", ReadText(manager.GetOrdinalStream(savedSource, "msgs", 0)));
                Assert.Equal(2, manager.GetOrdinalObjectsCountInFolder(savedSource, "msgs", true));
                // With two ordinal entries, index 2 is past the end and gives null rather than an
                // exception.
                Assert.Null(manager.GetStreamFromTwtchUrl("twtch://local/" + savedSource + "/msgs/2"));
                manager.CloseSource(savedSource);
            }
        }

        [Fact]
        public void SourceLockHoldsOtherThreadsUntilUnlock()
        {
            using (BRIDENIALoboManager manager = new BRIDENIALoboManager("LoboStoreTests"))
            {
                LoboSourceLock held = manager.LockSource("locktest");
                Thread other = new Thread(() =>
                {
                    using (LoboSourceLock second = manager.LockSource("locktest"))
                    {
                        second.Unlock();
                    }
                });
                other.Start();

                // The 300 ms join must time out, which shows the other thread is still blocked in
                // LockSource while held is locked; after Unlock it has up to five seconds to
                // finish.
                Assert.False(other.Join(300));
                held.Unlock();
                Assert.True(other.Join(5000));
                held.Dispose();
            }
        }
    }
}
