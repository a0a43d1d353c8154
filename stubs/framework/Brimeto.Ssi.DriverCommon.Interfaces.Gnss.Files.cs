// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files
{
    /// <summary>
    /// Receiver file types. ReceiverFileInfo turns seconds counted from 1970-01-01 into a DateTime.
    /// The file list container copies its files into a new list, and null gives an empty one.
    /// </summary>
    public class ReceiverFileInfo : IReceiverFileInfo
    {
        /// <summary>
        /// created is the file's time in seconds since 1970-01-01 00:00:00.
        /// </summary>
        public ReceiverFileInfo(string fileName, long created, uint size)
        {
            FileName = fileName;
            Created = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(created);
            Size = size;
        }
        public string FileName { get; }
        public uint Size { get; }
        public DateTime Created { get; }
    }

    public class ReceiverFileListContainer
    {
        private readonly List<IReceiverFileInfo> files;

        public ReceiverFileListContainer(IEnumerable<IReceiverFileInfo> files, ulong availableMemory)
        {
            this.files = files == null ? new List<IReceiverFileInfo>() : new List<IReceiverFileInfo>(files);
            AvailableMemory = availableMemory;
        }

        public IEnumerable<IReceiverFileInfo> Files
        {
            get { return files; }
        }
        public ulong AvailableMemory { get; }
    }

    public abstract class SsiReceiverFilesBase : ISsiReceiverFiles
    {
        public abstract event EventHandler<FileImportProgressEventArgs> FileImportProgress;
        public abstract event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress;
        public abstract void ImportFile(IReceiverFileInfo file, string targetPath);
        public abstract void CancelImport();
        public abstract void DeleteFile(IReceiverFileInfo file);
        public abstract ReceiverFileListContainer ReadFileList();
        public abstract void DeleteAllFiles();
        public abstract void CancelDeleteAllFiles();
    }
}
