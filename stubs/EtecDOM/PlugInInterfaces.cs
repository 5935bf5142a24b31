// Plain stand-in of the host program's interop API (not the host itself): interfaces a plug-in implements.
using System;

namespace EIBA.Interop.EtecDOM
{
    /// <summary>Owner window handle passed to a dialog.</summary>
    public struct _RemotableHandle
    {
    }

    public interface ICheckReportError
    {
    }

    public interface IDomBaseCollection
    {
    }

    public interface IDomOperationProgress
    {
    }

    public interface IDeviceParameterDialog
    {
        void SetObjects(uint cObjects, ref object theDevice);
        void ShowModal(ref _RemotableHandle hWndOwner);
    }

    public interface IDataPluginDeviceEvent
    {
        void OnAddDevice(IDomBaseObject Device, IDomBaseObject CreatedFrom);
        void OnDeleteDevice(IDomBaseObject Device);
    }

    public interface IDataPluginDeviceImportExportEvent
    {
        void OnExportDevice(IDomBaseObject Device, string FileType, string BaseDir, out Array AdditionalFiles, out Array Temporary);
        void OnImportDevice(IDomBaseObject Device, string FileType, string BaseDir);
    }

    public interface IDataPluginProjectCheck
    {
        void CheckDevice(Device Device, ICheckReportError Report);
    }

    public interface IDataPluginDeviceTransferParameters
    {
        void CanTransferParameters();
        void TransferParameters(IDomBaseObject Master, IDomBaseCollection TargetDevices, IDomOperationProgress pProgress);
    }
}
