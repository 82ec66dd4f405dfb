// Stand-in for CommonWPFLib.Connection (the remote-desktop session to the course's virtual machine): no remote machine;
// a server address logs in at once, an empty one is a fatal error; requests sent are logged.
using System;
using CommonLib.ChannelMessages;
using CommonLib.DataTransferObject;
using CommonLib.Helper;
using Sfb.Shared.Logging;

namespace CommonWPFLib
{
    public class Connection
    {
        private readonly Log Log = Log.GetLog<Connection>();

        public event EventHandler LoginComplete;
        public event EventHandler<HelloResponseEventArgs> HelloResponse;
        public event EventHandler FatalError;
        public event EventHandler<OnMenuResponseEventArgs> MenuResponse;
        public event EventHandler<OnSoftwareRequestEventArgs> SoftwareRequest;
        public event EventHandler<OnAnimationRequestEventArgs> AnimationRequest;
        public event EventHandler<GenericEventArgs<string, string>> VirtualMachineDisconnected;

        public bool IsAuthor { get; set; }

        public bool IsConnected { get; private set; }

        public bool IsRdpBlocked { get; set; } = true;

        public void VmConnect(DTORemoteConnection remoteConnection)
        {
            if (string.IsNullOrWhiteSpace(remoteConnection.Server))
            {
                Log.Warn("Remote stand-in: no server address given");
                IsConnected = false;
                FatalError?.Invoke(this, EventArgs.Empty);
                return;
            }

            Log.Info(string.Format("Remote stand-in: connected to '{0}' as '{1}', {2}x{3}", remoteConnection.Server, remoteConnection.UserName, remoteConnection.DesktopWidth, remoteConnection.DesktopHeight));
            IsConnected = true;
            LoginComplete?.Invoke(this, EventArgs.Empty);
            HelloResponse?.Invoke(this, new HelloResponseEventArgs());
        }

        public void VmDisconnect()
        {
            if (IsConnected)
            {
                Log.Info("Remote stand-in: disconnected");
            }

            IsConnected = false;
        }

        public void SendSoftwareRequest(SoftwareRequest softwareRequest)
        {
            Log.Info(string.Format("Remote stand-in: software request {0} for course {1}", softwareRequest.SoftwareStatus, softwareRequest.CourseOid));
        }
    }
}
