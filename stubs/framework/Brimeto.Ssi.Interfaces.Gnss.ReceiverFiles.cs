// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files;

namespace Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles
{
    public class DeleteFilesProgressEventArgs : EventArgs
    {
        public DeleteFilesProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        public int Progress { get; }
    }

    public class FileImportProgressEventArgs : EventArgs
    {
        public FileImportProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        public int Progress { get; }
    }

    public interface IReceiverFileInfo
    {
        string FileName { get; }
        uint Size { get; }
        DateTime Created { get; }
    }

    public interface ISsiReceiverFiles
    {
        event EventHandler<FileImportProgressEventArgs> FileImportProgress;
        event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress;
        void ImportFile(IReceiverFileInfo file, string targetPath);
        void CancelImport();
        void DeleteFile(IReceiverFileInfo file);
        ReceiverFileListContainer ReadFileList();
        void DeleteAllFiles();
        void CancelDeleteAllFiles();
    }
}
