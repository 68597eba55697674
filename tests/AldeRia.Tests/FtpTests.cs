/*
 * Runs each transfer against a throwaway FTP server on a loopback port the system picks, after
 * pointing the firm's behaviour row at that host, port and login and then logging in through
 * Db.Login. The tests call the upload and download methods, then check both the status text left
 * in gcErrormessage and the bytes that land on disk. MiniFtpServer keeps every stored file flat
 * under root/srv, so the tests read and seed files there directly. Disposing the server stops its
 * listener before the temporary root is deleted.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace AldeRia.Tests
{
    /// <summary>ftpservertransfer.WebRequestput against an FTP server the test runs on 127.0.0.1.</summary>
    public class FtpTests
    {
        [Fact]
        public void Serverfileupload_and_Serverfiledownload_move_a_file_through_the_firm_ftp_host()
        {
            // A fresh folder per run keeps files from an earlier or failed run from satisfying the
            // content checks.
            string lcRoot = Path.Combine(Path.GetTempPath(), "t8ftp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lcRoot);
            using (var loServer = new MiniFtpServer(lcRoot, "ftpuser", "ftppass"))
            {
                Db.Exec("delete from tblfirmbehaviour where cfirmnumber = 'T8FTP'");
                // The row is deleted and re-inserted so each run starts from one row carrying this
                // run's port, which the system picks anew every time.
                Db.Exec("insert into tblfirmbehaviour (cfirmnumber, nfinancialyear, chostname, cloginuser, cloginpassword, nportnumber) values ('T8FTP', 2024, '127.0.0.1', 'ftpuser', 'ftppass', :1)", loServer.Port);
                var loVelmera = Db.Login("T8FTP");
                string lcSource = Path.Combine(lcRoot, "local.txt");
                File.WriteAllText(lcSource, "bill 42");

                // The server drops any directory from the STOR argument, so uploading to /out is
                // expected to leave the file at srv/bill.txt.
                ftpservertransfer.WebRequestput.Serverfileupload("/out", lcSource, "bill.txt", loVelmera);
                Assert.Equal("99~Upload Successful", loVelmera.gcErrormessage);
                Assert.Equal("bill 42", File.ReadAllText(Path.Combine(lcRoot, "srv", "bill.txt")));

                string lcTarget = Path.Combine(lcRoot, "back.txt");
                ftpservertransfer.WebRequestput.Serverfiledownload("", "bill.txt", "", lcTarget, loVelmera);
                Assert.Equal("99~Upload Successful", loVelmera.gcErrormessage);
                Assert.Equal("bill 42", File.ReadAllText(lcTarget));

                // A firm without a login in its behaviour row is refused before any transfer.
                Db.Exec("update tblfirmbehaviour set cloginuser = null where cfirmnumber = 'T8FTP'");
                ftpservertransfer.WebRequestput.Serverfileupload("/out", lcSource, "bill2.txt", loVelmera);
                // Only the start of the message is checked, so the text after it can change
                // without breaking the test.
                Assert.StartsWith("01~File Transfer Hostname or Login user", loVelmera.gcErrormessage);
            }
            // This runs after the using block, so the listener has already stopped when the folder
            // is removed.
            Directory.Delete(lcRoot, true);
        }

        [Fact]
        public void Serverfiledownload_saves_a_binary_file_unchanged()
        {
            string lcRoot = Path.Combine(Path.GetTempPath(), "t8ftp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lcRoot);
            using (var loServer = new MiniFtpServer(lcRoot, "ftpuser", "ftppass"))
            {
                Db.Exec("delete from tblfirmbehaviour where cfirmnumber = 'T8FTP'");
                Db.Exec("insert into tblfirmbehaviour (cfirmnumber, nfinancialyear, chostname, cloginuser, cloginpassword, nportnumber) values ('T8FTP', 2024, '127.0.0.1', 'ftpuser', 'ftppass', :1)", loServer.Port);
                // These bytes are not plain text and are compared byte for byte after the
                // download, so any text-mode or line-ending conversion on the way would fail the
                // test.
                var laBytes = new byte[] { 0x25, 0x50, 0x44, 0x46, 0x00, 0xE2, 0xE3, 0xCF, 0xD3, 0xFF, 0x0A };
                File.WriteAllBytes(Path.Combine(lcRoot, "srv", "bill.pdf"), laBytes);
                string lcTarget = Path.Combine(lcRoot, "back.pdf");
                ftpservertransfer.WebRequestput.Serverfiledownload("", "bill.pdf", "", lcTarget, Db.Login("T8FTP"));
                Assert.Equal(laBytes, File.ReadAllBytes(lcTarget));
            }
            Directory.Delete(lcRoot, true);
        }

        /// <summary>A small FTP server (USER/PASS, PASV, STOR, RETR) that keeps files by name under root/srv.</summary>
        sealed class MiniFtpServer : IDisposable
        {
            /// <summary>
            /// Port 0 makes the system choose a free port; Port reads it back, which works because
            /// the constructor starts the listener before returning.
            /// </summary>
            readonly TcpListener moListener = new TcpListener(IPAddress.Loopback, 0);
            readonly string mcDir, mcUser, mcPassword;
            public int Port => ((IPEndPoint)moListener.LocalEndpoint).Port;

            public MiniFtpServer(string tcRoot, string tcUser, string tcPassword)
            {
                mcDir = Directory.CreateDirectory(Path.Combine(tcRoot, "srv")).FullName;
                mcUser = tcUser;
                mcPassword = tcPassword;
                moListener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Accepts clients until Dispose stops the listener; AcceptTcpClient then throws and
            /// the empty catch ends the loop. Each client gets its own background session thread.
            /// </summary>
            void Serve()
            {
                try
                {
                    while (true)
                    {
                        TcpClient loClient = moListener.AcceptTcpClient();
                        new Thread(() => Session(loClient)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }

            void Session(TcpClient toClient)
            {
                using (toClient)
                using (var loReader = new StreamReader(toClient.GetStream(), Encoding.ASCII))
                using (var loWriter = new StreamWriter(toClient.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    // Per-session state: the data listener from the latest PASV, the name given by
                    // USER, and whether PASS matched.
                    TcpListener loData = null;
                    string lcUser = "";
                    bool llLogged = false;
                    loWriter.WriteLine("220 ready");
                    string lcLine;
                    while ((lcLine = loReader.ReadLine()) != null)
                    {
                        string lcVerb = lcLine.Split(' ')[0].ToUpperInvariant();
                        // The argument is everything after the verb and one space, e.g. "STOR
                        // /out/bill.txt" gives "/out/bill.txt"; a bare verb gives an empty
                        // argument.
                        string lcArg = lcLine.Length > lcVerb.Length ? lcLine.Substring(lcVerb.Length + 1) : "";
                        switch (lcVerb)
                        {
                            case "USER": lcUser = lcArg;
                            loWriter.WriteLine("331 password");
                            break;
                            case "PASS":
                                // Both the remembered USER name and this password must match, and
                                // a later failed PASS clears an earlier login.
                                llLogged = lcUser == mcUser && lcArg == mcPassword;
                                loWriter.WriteLine(llLogged ? "230 logged in" : "530 login incorrect");
                                break;
                            case "PWD": loWriter.WriteLine("257 \"/\"");
                            break;
                            case "PASV":
                                loData = new TcpListener(IPAddress.Loopback, 0);
                                loData.Start();
                                int lnPort = ((IPEndPoint)loData.LocalEndpoint).Port;
                                // The port is sent as two bytes, high then low: port 50000 goes
                                // out as 195,80 because 195 × 256 + 80 = 50000.
                                loWriter.WriteLine("227 Entering Passive Mode (127,0,0,1," + (lnPort / 256) + "," + (lnPort % 256) + ")");
                                break;
                            case "STOR":
                            case "RETR":
                                if (!llLogged)
                                {
                                    loWriter.WriteLine("530 not logged in");
                                    break;
                                }
                                // Only the last name part is kept, with backslashes treated as
                                // separators too, so every file lands directly in srv whatever
                                // directory the client names.
                                string lcFile = Path.Combine(mcDir, Path.GetFileName(lcArg.Replace('\\', '/')));
                                if (lcVerb == "RETR" && !File.Exists(lcFile))
                                {
                                    loWriter.WriteLine("550 not found");
                                    break;
                                }
                                loWriter.WriteLine("150 opening data connection");
                                // Blocks until the client opens the data connection announced by
                                // the last PASV. STOR copies until the client closes its side; for
                                // RETR, closing the connection after the last byte tells the
                                // client the file is complete.
                                using (TcpClient loConn = loData.AcceptTcpClient())
                                using (NetworkStream loStream = loConn.GetStream())
                                    if (lcVerb == "STOR") using (var loOut = File.Create(lcFile)) loStream.CopyTo(loOut);
                                    else using (var loIn = File.OpenRead(lcFile)) loIn.CopyTo(loStream);
                                // Each data listener serves one transfer, so the client must send
                                // PASV again before the next STOR or RETR.
                                loData.Stop();
                                loWriter.WriteLine("226 transfer complete");
                                break;
                            case "QUIT": loWriter.WriteLine("221 bye");
                            return;
                            // Before login only OPTS is accepted. After login any other command,
                            // such as TYPE or CWD, gets a plain 200 without being acted on.
                            default: loWriter.WriteLine(llLogged || lcVerb == "OPTS" ? "200 ok" : "530 not logged in");
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Stopping the listener ends the accept loop in Serve; sessions already open keep
            /// running until their clients disconnect.
            /// </summary>
            public void Dispose() { moListener.Stop(); }
        }
    }
}
