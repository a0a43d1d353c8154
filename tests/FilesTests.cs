/*
 * Tests the receiver's logged-session and file interfaces: listing with details, deletion, import
 * into a local folder with progress, cancellation, and refusal after a disconnect. Each test
 * connects a fresh receiver, some with an edited capacity, transfer rate or delete time, so
 * deletions in one test never reach another. Progress events are gathered in concurrent queues and
 * awaited with SpinUntil before the sequence is compared.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class FilesTests
    {
        /// <summary>
        /// Creates a folder with a GUID name under the temp path, so each import writes into an
        /// empty folder of its own.
        /// </summary>
        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        [Fact]
        public void LoggedSessionsAreListedWithTheirDetailsAndOneCanBeDeleted()
        {
            ISsiSessionInfo sessionInfo = Receiver.Connect().GetInterface<ISsiSessionInfo>();
            // The first session's log infos form a mixed list. Each detail is picked out by type
            // with OfType and Single, which fails if that type is missing or appears more than
            // once.
            ILogInfo[] first = sessionInfo.ReadSessionList().Sessions.First().LogInfos.ToArray();

            Assert.Equal("58241014A", first.OfType<ILogSessionName>().Single().SessionName);
            Assert.Equal(new DateTime(2026, 1, 1, 9, 0, 0), first.OfType<LogStartTime>().Single().StartTime);
            Assert.Equal(3600u, first.OfType<LogTime>().Single().Time);
            Assert.Equal(MeasurementMethod.AntennaReferencePoint, first.OfType<LogAntennaHeight>().Single().Configuration.MeasurementMethod);
            Assert.Equal(141, first.OfType<LogAntenna>().Single().Antenna.ID);
            // Deletes using the name object read from the list; afterwards only the second
            // session, 58241014B, remains.
            sessionInfo.DeleteSession(first.OfType<ILogSessionName>().Single());
            Assert.Equal(new[] { "58241014B" }, sessionInfo.ReadSessionList().Sessions.SelectMany(s => s.LogInfos).OfType<ILogSessionName>().Select(n => n.SessionName));
        }

        [Fact]
        public void OnlyAListedSessionCanBeDeleted()
        {
            ISsiSessionInfo sessionInfo = Receiver.Connect().GetInterface<ISsiSessionInfo>();

            // A new LogSessionName with the same text as a listed session is refused with
            // ArgumentException, and both sessions stay. Deletion therefore needs the object that
            // ReadSessionList returned.
            Assert.Throws<ArgumentException>(() => sessionInfo.DeleteSession(new LogSessionName("58241014A")));
            Assert.Equal(2, sessionInfo.ReadSessionList().Sessions.Count());
        }

        [Fact]
        public void FilesAreListedWithTheMemoryTheyLeaveFree()
        {
            ReceiverFileListContainer list = Receiver.Connect(Receiver.Edited("capacity = 10000000")).GetInterface<ISsiReceiverFiles>().ReadFileList();

            Assert.Equal(new[] { "58241014A.T04", "58241014B.T04", "Base0412.T02" }, list.Files.Select(f => f.FileName));
            Assert.Equal(new DateTime(2026, 1, 1, 10, 0, 0), list.Files.First().Created);
            // Available memory is the capacity minus the three file sizes: 10000000 minus 4120576
            // leaves 5879424 bytes.
            Assert.Equal(10000000ul - 2457600 - 614400 - 1048576, list.AvailableMemory);
        }

        [Fact]
        public void AnImportedFileHasTheReceiverFilesSizeAndReportsProgress()
        {
            ISsiReceiverFiles files = Receiver.Connect().GetInterface<ISsiReceiverFiles>();
            // Takes the second listed file, 58241014B.T04, whose 614400 bytes must reach the local
            // copy exactly.
            IReceiverFileInfo file = files.ReadFileList().Files.ElementAt(1);
            ConcurrentQueue<int> progress = new ConcurrentQueue<int>();
            files.FileImportProgress += (sender, e) => progress.Enqueue(e.Progress);
            string folder = NewFolder();
            files.ImportFile(file, folder);

            Assert.Equal(614400, new FileInfo(Path.Combine(folder, "58241014B.T04")).Length);
            // Ten progress events arrive, 10 through 100 in steps of ten.
            Assert.True(SpinWait.SpinUntil(() => progress.Count == 10, 5000));
            Assert.Equal(Enumerable.Range(1, 10).Select(k => k * 10), progress);
        }

        [Fact]
        public void ACancelFromAnotherThreadStopsTheImport()
        {
            // With this transfer rate set, the handler below cancels at every progress event. The
            // import must stop after at least one event and before reaching 100.
            ISsiReceiverFiles files = Receiver.Connect(Receiver.Edited("transfer_rate = 800000")).GetInterface<ISsiReceiverFiles>();
            IReceiverFileInfo file = files.ReadFileList().Files.First();
            int last = 0;
            // Records the latest progress value, then calls CancelImport each time the handler
            // runs.
            files.FileImportProgress += (sender, e) =>
            {
                last = e.Progress;
                files.CancelImport();
            };
            string folder = NewFolder();
            files.ImportFile(file, folder);

            Assert.InRange(last, 10, 90);
            // A cancelled import leaves no file in the target folder.
            Assert.False(File.Exists(Path.Combine(folder, file.FileName)));
        }

        [Fact]
        public void FilesAreDeletedOneOrAllWithProgress()
        {
            ISsiReceiverFiles files = Receiver.Connect().GetInterface<ISsiReceiverFiles>();
            ConcurrentQueue<int> progress = new ConcurrentQueue<int>();
            files.DeleteFilesProgress += (sender, e) => progress.Enqueue(e.Progress);
            // Deleting a single file leaves two files and adds no progress entry, since the queue
            // ends up holding only the two DeleteAllFiles values.
            files.DeleteFile(files.ReadFileList().Files.First());
            Assert.Equal(2, files.ReadFileList().Files.Count());
            files.DeleteAllFiles();

            Assert.Empty(files.ReadFileList().Files);
            Assert.True(SpinWait.SpinUntil(() => progress.Count == 2, 5000));
            // With two files left, DeleteAllFiles reports 50 and then 100, one step per file.
            Assert.Equal(new[] { 50, 100 }, progress);
        }

        [Fact]
        public void ACancelledDeleteAllKeepsTheRemainingFiles()
        {
            ISsiReceiverFiles files = Receiver.Connect(Receiver.Edited("delete_time = 1")).GetInterface<ISsiReceiverFiles>();
            // The handler cancels at the first progress report, so at least one of the three files
            // is gone and at least one stays.
            files.DeleteFilesProgress += (sender, e) => files.CancelDeleteAllFiles();
            files.DeleteAllFiles();

            Assert.InRange(files.ReadFileList().Files.Count(), 1, 2);
        }

        [Fact]
        public void ADisconnectedSensorRefusesFileCalls()
        {
            ISensor sensor = Receiver.Connect();
            ISsiReceiverFiles files = sensor.GetInterface<ISsiReceiverFiles>();
            // The file info is read while still connected, so the import below fails on the
            // connection and not on a missing file.
            IReceiverFileInfo file = files.ReadFileList().Files.First();
            sensor.Disconnect();

            // After Disconnect, every file call throws NotConnectedException, CancelImport
            // included, even with no import running.
            Assert.Throws<NotConnectedException>(() => files.ReadFileList());
            Assert.Throws<NotConnectedException>(() => files.ImportFile(file, NewFolder()));
            Assert.Throws<NotConnectedException>(() => files.CancelImport());
            Assert.Throws<NotConnectedException>(() => files.DeleteAllFiles());
        }
    }
}
