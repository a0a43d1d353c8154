/*
 * Exposes a GNSS receiver's file store through SsiReceiverFilesBase by forwarding to an
 * ISsiReceiverFilesProxy obtained in the constructor. Every method throws NotConnectedException
 * when the sensor is not connected. Import, delete, list and delete-all run under one lock, so
 * they are serialized on an instance. The two cancel calls skip that lock. Proxy progress reaches
 * FileImportProgress and DeleteFilesProgress subscribers through ListenerBridgeContainer instances
 * and nested listeners that enqueue event args.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files;
using ConnectionState = Brimeto.Ssi.Connection.ConnectionState;

namespace CorrectionSources;

internal class ReceiverFileManager : SsiReceiverFilesBase
{
	private readonly ProxyGnssSensor sensor;

	private ISsiReceiverFilesProxy receiverFiles;

	private readonly ListenerBridgeContainer<FileImportProgressEventArgs, FileImportProgressListener> fileImportListeners;

	private readonly ListenerBridgeContainer<DeleteFilesProgressEventArgs, DeleteFilesProgressListener> deleteFilesListeners;

	/// <summary>
	/// Guards ImportFile, DeleteFile, ReadFileList and DeleteAllFiles. Each does its connection
	/// check inside the lock, so it reads the state only after any earlier locked call has
	/// returned.
	/// </summary>
	private readonly object syncRoot = new object();

	public ReceiverFileManager(ProxyGnssSensor sensorProxy, ISsiInterfaceProxy interfaceProxy)
	{
		sensor = sensorProxy;
		// Checked before the proxy is fetched, so a disconnected sensor gets neither a proxy nor
		// listener containers.
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		receiverFiles = ISsiReceiverFilesProxy.getSsiReceiverFiles(interfaceProxy);
		fileImportListeners = new ListenerBridgeContainer<FileImportProgressEventArgs, FileImportProgressListener>(sensorProxy, receiverFiles.addFileImportProgressListener, receiverFiles.removeFileImportProgressListener);
		deleteFilesListeners = new ListenerBridgeContainer<DeleteFilesProgressEventArgs, DeleteFilesProgressListener>(sensorProxy, receiverFiles.addDeleteFilesProgressListener, receiverFiles.removeDeleteFilesProgressListener);
	}

	public override event EventHandler<FileImportProgressEventArgs> FileImportProgress
	{
		add
		{
			fileImportListeners.Add(value);
		}
		remove
		{
			fileImportListeners.Remove(value);
		}
	}

	public override event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress
	{
		add
		{
			deleteFilesListeners.Add(value);
		}
		remove
		{
			deleteFilesListeners.Remove(value);
		}
	}

	private static ReceiverFileInfoProxy ToProxy(IReceiverFileInfo file)
	{
		// Gives whole seconds since 1970-01-01 by integer division of ticks by 10,000,000,
		// truncating toward zero. For example, 1.5 s after the epoch is 15,000,000 ticks and
		// becomes 1, and 1.5 s before it becomes -1, so sub-second parts are lost.
		long createdSeconds = (file.Created - new DateTime(1970, 1, 1)).Ticks / 10000000;
		// Name and size are passed unchanged; only the creation time is converted.
		return new ReceiverFileInfoProxy(file.FileName, file.Size, createdSeconds);
	}

	public override void ImportFile(IReceiverFileInfo file, string targetPath)
	{
		lock (syncRoot)
		{
			if (sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			ReceiverFileInfoProxy receiverFileInfo = ToProxy(file);
			receiverFiles.importFile(receiverFileInfo, targetPath);
		}
	}

	/// <summary>
	/// Takes no lock, so it does not wait for a running ImportFile to release syncRoot.
	/// </summary>
	public override void CancelImport()
	{
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		receiverFiles.cancelImport();
	}

	public override void DeleteFile(IReceiverFileInfo file)
	{
		lock (syncRoot)
		{
			if (sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			ReceiverFileInfoProxy receiverFileInfo = ToProxy(file);
			receiverFiles.deleteFile(receiverFileInfo);
		}
	}

	public override ReceiverFileListContainer ReadFileList()
	{
		lock (syncRoot)
		{
			if (sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			ReceiverFileListContainerProxy receiverFileListContainer = receiverFiles.readFileList();
			ReceiverFileInfoVector list = receiverFileListContainer.getList();
			List<IReceiverFileInfo> list2 = new List<IReceiverFileInfo>();
			// Each entry is copied into a ReceiverFileInfo, with getCreated passed exactly as
			// returned. An empty vector yields an empty list, not null.
			foreach (ReceiverFileInfoProxy item in list)
			{
				list2.Add(new ReceiverFileInfo(item.getFileName(), item.getCreated(), item.getSize()));
			}
			// Available memory arrives from the proxy and is cast to ulong for the container.
			return new ReceiverFileListContainer(list2, (ulong)receiverFileListContainer.getAvailableMemory());
		}
	}

	public override void DeleteAllFiles()
	{
		lock (syncRoot)
		{
			if (sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			receiverFiles.deleteAllFiles();
		}
	}

	/// <summary>
	/// Like CancelImport, it skips syncRoot and so does not wait for a running DeleteAllFiles.
	/// </summary>
	public override void CancelDeleteAllFiles()
	{
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		receiverFiles.cancelDeleteAllFiles();
	}

	/// <summary>
	/// Wraps getProgress from each native import update in FileImportProgressEventArgs. Updates are
	/// dropped while EventInvokeQueue is null.
	/// </summary>
	private class FileImportProgressListener : IFileImportProgressListenerProxy, IListenerBridge<FileImportProgressEventArgs>
	{
		private IEventInvokeQueue<FileImportProgressEventArgs> eventInvokeQueue;

		private EventHandler<FileImportProgressEventArgs> eventHandler;

		public IEventInvokeQueue<FileImportProgressEventArgs> EventInvokeQueue
		{
			get
			{
				return eventInvokeQueue;
			}
			set
			{
				eventInvokeQueue = value;
			}
		}

		public EventHandler<FileImportProgressEventArgs> EventHandler
		{
			get
			{
				return eventHandler;
			}
			set
			{
				eventHandler = value;
			}
		}

		public override void onFileImportProgressUpdate(FileImportProgressProxy progress)
		{
			IEventInvokeQueue<FileImportProgressEventArgs> eventInvokeQueue = EventInvokeQueue;
			if (eventInvokeQueue == null)
			{
				return;
			}
			eventInvokeQueue.Enqueue(new FileImportProgressEventArgs(progress.getProgress()));
		}
	}

	private class DeleteFilesProgressListener : IDeleteFilesProgressListenerProxy, IListenerBridge<DeleteFilesProgressEventArgs>
	{
		private IEventInvokeQueue<DeleteFilesProgressEventArgs> eventInvokeQueue;

		private EventHandler<DeleteFilesProgressEventArgs> eventHandler;

		public IEventInvokeQueue<DeleteFilesProgressEventArgs> EventInvokeQueue
		{
			get
			{
				return eventInvokeQueue;
			}
			set
			{
				eventInvokeQueue = value;
			}
		}

		public EventHandler<DeleteFilesProgressEventArgs> EventHandler
		{
			get
			{
				return eventHandler;
			}
			set
			{
				eventHandler = value;
			}
		}

		public override void onDeleteProgressUpdate(DeleteFilesProgressProxy progress)
		{
			// The local copy keeps the null check and Enqueue on one queue instance; with no
			// queue, the delete progress update is dropped.
			IEventInvokeQueue<DeleteFilesProgressEventArgs> eventInvokeQueue = EventInvokeQueue;
			if (eventInvokeQueue == null)
			{
				return;
			}
			eventInvokeQueue.Enqueue(new DeleteFilesProgressEventArgs(progress.getProgress()));
		}
	}
}
