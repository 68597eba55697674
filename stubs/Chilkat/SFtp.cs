// Stand-in for Chilkat.SFtp (the Chilkat component is not served): the members the program calls,
// handing on to SSH.NET's SftpClient. Results come back the Chilkat way (true/false, a handle
// string or null) with the failure text in LastErrorText.
// UnlockComponent: Chilkat's unlock is the licence of the Chilkat component itself, not of the
// program; this stand-in is no Chilkat code and needs no unlock, so it returns true.
using System;
using System.Collections.Generic;
using System.IO;
using Renci.SshNet;

namespace Chilkat
{
    public class SFtp
    {
        string mcHost = "";
        int mnPort;
        SftpClient moClient;
        readonly Dictionary<string, Stream> moHandles = new Dictionary<string, Stream>();

        public int ConnectTimeoutMs { get; set; } = 30000;
        public int IdleTimeoutMs { get; set; }
        public string LastErrorText { get; private set; } = "";

        public bool UnlockComponent(string unlockCode) => true;

        bool Try(Action toWork)
        {
            try
            {
                toWork();
                LastErrorText = "";
                return true;
            }
            catch (Exception ex)
            {
                LastErrorText = ex.GetType().Name + ": " + ex.Message;
                return false;
            }
        }

        /// <summary>Checks that the host answers on the port; the SSH login follows in AuthenticatePw.</summary>
        public bool Connect(string hostname, int port)
        {
            return Try(() =>
            {
                using (var loSocket = new System.Net.Sockets.TcpClient())
                    if (!loSocket.ConnectAsync(hostname, port).Wait(ConnectTimeoutMs)) throw new TimeoutException("Connect timed out");
                mcHost = hostname;
                mnPort = port;
            });
        }

        public bool AuthenticatePw(string login, string password)
        {
            return Try(() =>
            {
                moClient = new SftpClient(new ConnectionInfo(mcHost, mnPort, login, new PasswordAuthenticationMethod(login, password)) { Timeout = TimeSpan.FromMilliseconds(ConnectTimeoutMs) });
                if (IdleTimeoutMs > 0) moClient.OperationTimeout = TimeSpan.FromMilliseconds(IdleTimeoutMs);
                moClient.Connect();
            });
        }

        public bool InitializeSftp() => Try(() => { if (moClient == null || !moClient.IsConnected) throw new InvalidOperationException("Not authenticated"); });

        public bool DownloadFileByName(string remoteFilePath, string localFilePath)
        {
            return Try(() => { using (var loFile = File.Create(localFilePath)) moClient.DownloadFile(remoteFilePath, loFile); });
        }

        /// <summary>access: readOnly / writeOnly / readWrite; createDisposition: createTruncate, openExisting, ...</summary>
        public string OpenFile(string remotePath, string access, string createDisposition)
        {
            string lcHandle = null;
            FileMode leMode = createDisposition.Equals("openExisting", StringComparison.OrdinalIgnoreCase) ? FileMode.Open
                : createDisposition.Equals("createNew", StringComparison.OrdinalIgnoreCase) ? FileMode.CreateNew
                : createDisposition.Equals("openOrCreate", StringComparison.OrdinalIgnoreCase) ? FileMode.OpenOrCreate : FileMode.Create;
            FileAccess leAccess = access.Equals("readOnly", StringComparison.OrdinalIgnoreCase) ? FileAccess.Read
                : access.Equals("writeOnly", StringComparison.OrdinalIgnoreCase) ? FileAccess.Write : FileAccess.ReadWrite;
            Try(() =>
            {
                Stream loStream = moClient.Open(remotePath, leMode, leAccess);
                lcHandle = Guid.NewGuid().ToString("N");
                moHandles[lcHandle] = loStream;
            });
            return lcHandle;
        }

        public bool UploadFile(string handle, string fromLocalFilePath)
        {
            return Try(() => { using (var loFile = File.OpenRead(fromLocalFilePath)) loFile.CopyTo(moHandles[handle]); });
        }

        public bool CloseHandle(string handle)
        {
            return Try(() =>
            {
                moHandles[handle].Dispose();
                moHandles.Remove(handle);
            });
        }

        public void Disconnect()
        {
            moClient?.Dispose();
            moClient = null;
        }
    }
}
