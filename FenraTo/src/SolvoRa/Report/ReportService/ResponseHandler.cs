/*
 * Accepts report requests either as a plain HTTP body or over a WebSocket. A plain body is read as
 * UTF-8 and saved to a time-named text file in the application's temp folder, and that file name
 * is sent back. A WebSocket request goes to ProcessWebSocket, which rebuilds a text message,
 * base64-decodes it and deserializes it into a clsZipFile. It then picks a parameter list by
 * ZipName, decrypts the first '~' field into user details and runs ReportProgressDuplexService.
 * That service's PdfGeneratedEvent streams progress back as binary frames through the webSocket
 * field, so the receive method must set the field before the service runs.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using DevExpress.XtraPrinting;
using System.Threading.Tasks;
using System.Net.WebSockets; 
using System.Threading; 
using Model;
using Model.Encryption;
using System.Web.WebSockets;
using DevExpress.XtraReports;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using BLL;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// Receives report requests over HTTP or WebSocket
    /// </summary>
    public class ResponseHandler : IHttpHandler
    {

        /// <summary>
        /// Shared between the receive methods, which set it, and ResponseHandler_PdfGeneratedEvent,
        /// which sends on it. IsReusable returns false, so ASP.NET does not reuse this instance for
        /// another request.
        /// </summary>
        WebSocket webSocket = null;

        public ResponseHandler()
        {
        }

        public void ProcessRequest(HttpContext context)
        {
            // Built from day, month, year, hour, minute and second joined by underscores. Two
            // requests in the same second get the same name, and the later write replaces the
            // earlier file.
            string xfilepath = DateTime.Now.ToString(@"dd_MM_yyyy_HH_mm_ss") + @".txt";

            if (context.IsWebSocketRequest)
            {
                // Only registers the callback; the socket work runs after this method returns, so
                // nothing is written to the HTTP response on this path.
                context.AcceptWebSocketRequest(ProcessWebSocket);
            }
            else if (context.Request.InputStream != null && (context.Request.InputStream.Length > 0))
            {
                string jsonData = string.Empty;

                try
                {
                    // Read request data from stream.
                    context.Request.InputStream.Position = 0;
                    // Disposing the reader also disposes the request stream, so the body cannot be
                    // read again afterwards.
                    using (Stream inputStream = context.Request.InputStream)
                    {
                        using (StreamReader reader = new StreamReader(inputStream, Encoding.UTF8))
                        {
                            jsonData = reader.ReadToEnd();
                        }
                    }
                    // The temp folder must already exist, because WriteAllText does not create
                    // folders. If it is missing, the exception goes to the catch, whose own write
                    // fails the same way.
                    System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"temp\" + xfilepath, jsonData);

                    context.Response.ContentType = "text/plain";
                    // The client gets back the generated file name, which identifies the saved
                    // body.
                    context.Response.Write("Success " + xfilepath);

                }
                catch (Exception ex)
                {
                    // Errors are written to the same time-named file that a successful body would
                    // have used.
                    System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"temp\" + xfilepath, ex.Message + "\n" + ex.StackTrace);

                    context.Response.ContentType = "text/plain";
                    context.Response.Write("Error: " + ex.Message);
                }
            }
            else
                System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"temp\" + xfilepath, "request message null");
        }


        /// <summary>
        /// Receives one text message, turns it into user details and report parameters, runs report
        /// generation while progress frames go back on the same socket, then closes the socket.
        /// </summary>
        async Task ProcessWebSocket(AspNetWebSocketContext context)
        {
            try
            {
                webSocket = context.WebSocket;
                bllBase.WriteLog("WebSocket", "state=", "", true, true);
                if (webSocket.State == WebSocketState.Open)
                {
                    var jsonData = string.Empty;
                    // One 1024-byte buffer is reused for every frame, so longer messages arrive in
                    // several reads.
                    ArraySegment<byte> buffer = new ArraySegment<byte>(new byte[1024]);
                    var receivedResult = await webSocket.ReceiveAsync(buffer, CancellationToken.None);

                    // if the client close the connection gracefully receivedResult.MessageType == WebSocketMessageType.Close
                    if (receivedResult.MessageType == WebSocketMessageType.Close)
                        await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                    else if (receivedResult.MessageType == WebSocketMessageType.Binary)
                        await webSocket.CloseAsync(WebSocketCloseStatus.InvalidMessageType, "Cannot accept binary frame", CancellationToken.None);
                    else {

                        try
                        {
                            var count = receivedResult.Count;

                            // Each chunk is appended before the next ReceiveAsync overwrites the
                            // buffer. For example, a 2500-byte message may arrive as 1024, 1024
                            // and 452 bytes; the last read has EndOfMessage set and is appended
                            // after the loop.
                            while (receivedResult.EndOfMessage == false)
                            {
                                jsonData += Encoding.UTF8.GetString(buffer.Array, 0, count);

                                var r = await webSocket.ReceiveAsync(buffer, CancellationToken.None);

                                receivedResult = r;
                                count = receivedResult.Count;

                            }


                            jsonData += Encoding.UTF8.GetString(buffer.Array, 0, count);

                            // The text must be valid base64 of a serialized clsZipFile, otherwise
                            // FormatException goes to the catch below. ZipName selects the
                            // parameter type and ZipStream carries the payload.
                            var b64 = Convert.FromBase64String(jsonData);
                            clsZipFile zip = new clsZipFile();
                            zip = (clsZipFile)Serialization.Server.Deserialize(b64);
                            jsonData = zip.ZipName;
                            // if the client sent data then print and that's it- no more communcation
                            bllBase.WriteLog("WebSocket", "Received:" + jsonData, "", true, true);
                            // A blank ZipName skips processing, and the socket is not closed here.
                            if (!string.IsNullOrWhiteSpace(jsonData))
                            {
                                var paramType = jsonData;
                                var listbyte = new List<ModBankSumParamSC>();
                                var listbyte1 = new List<NotionalPrfLossFilterCriteria>();
                                var listbyte2 = new List<GetClientBill>();

                                // Each branch sets jsonData to a string whose first '~' field is
                                // the encrypted user detail. Indexing [0] throws if the list is
                                // empty or the cast gives null.
                                if (paramType == "BankSum" || paramType == "BankSumReport")
                                {
                                    
                                    listbyte = Serialization.Server.Deserialize(zip.ZipStream) as List<ModBankSumParamSC>;
                                    jsonData = listbyte[0].loginUserDet;
                                }
                                else if(paramType == "Notional")
                                {
                                    listbyte1 = Serialization.Server.Deserialize(zip.ZipStream)  as List<NotionalPrfLossFilterCriteria>;
                                    jsonData = listbyte1[0].FIBSACCT;
                                }
                                else if(paramType == "GC")
                                {
                                    listbyte2 = Serialization.Server.Deserialize(zip.ZipStream) as List<GetClientBill>;
                                    // For "GC" the filter list is nested: a serialized byte array
                                    // is stored inside the first GetClientBill.
                                    listbyte1 = Serialization.Server.Deserialize(listbyte2[0].listbyte) as List<NotionalPrfLossFilterCriteria>;
                                    jsonData = listbyte2[0].ParamVal;
                                }
                                else  
                                jsonData = System.Text.Encoding.UTF8.GetString(zip.ZipStream);
                                var arr = jsonData.Split(new char[] { '~' });
                                // The decrypted text is split on '|'. Fields 1 to 7 are used and
                                // field 0 is ignored, so fewer than eight fields throws
                                // IndexOutOfRangeException.
                                var xxx = EncryptionAlgorithm.Decrypt<AesManaged>(arr[0]).Split(new char[] { '|' });
                                var xuser = new MyService().BuildModUser(xxx[1], xxx[2], xxx[3], xxx[4], xxx[5]);
                                xuser.BranchID = xxx[6];
                                // Convert.ToBoolean accepts "True" or "False" in any case; any
                                // other text throws FormatException.
                                xuser.OleClass = Convert.ToBoolean(xxx[7]);
                                xuser.cLoginComputer = "";
                                var ldService = new ReportProgressDuplexService(xuser);
                                bllBase.WriteLog("WebSocket", "Event handling", "", true, true);
                                // The handler is subscribed before the run starts, so progress
                                // raised during generation reaches the client.
                                ldService.PdfGeneratedEvent += ResponseHandler_PdfGeneratedEvent;
                                // Whichever lists the branch filled are passed on; the others stay
                                // empty, and listbyte2 is not passed.
                                var cs1 = await ldService.GetProcessForWebSocket(jsonData, listbyte, listbyte1, null); 
                                // Closes only after generation completes, so every progress frame
                                // is sent before the close.
                                await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "successfully close", CancellationToken.None);
                            }

                        }
                        catch (Exception ex)
                        {

                            // Errors in decoding or generation are logged, and the socket is left
                            // as it is.
                            bllBase.WriteLog("WebSocket Error", ex.Message + "\n" + ex.StackTrace, "", true, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Outer errors go to one fixed file name, so each failure overwrites the previous
                // one.
                System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"temp\" + @"xxxxx.txt", ex.Message + "\n" + ex.StackTrace);

            }
            
            
        }


        /// <summary>
        /// Reads a single frame of the form "type|fileName" and loads the payload from that file in
        /// the temp folder. A "BankSum" file is decompressed and deserialized; any other type is
        /// read as text.
        /// </summary>
        async Task ProcessWebSocketFromTempFile(AspNetWebSocketContext context)
        {
            try
            {
                webSocket = context.WebSocket;
                bllBase.WriteLog("WebSocket", "state=", "", true, true);
                if (webSocket.State == WebSocketState.Open)
                {
                    var jsonData = string.Empty;
                    ArraySegment<byte> buffer = new ArraySegment<byte>(new byte[1024]);
                    var receivedResult = await webSocket.ReceiveAsync(buffer, CancellationToken.None);
                    // Only the first frame is decoded; text beyond 1024 bytes or later fragments
                    // is not read.
                    jsonData = Encoding.UTF8.GetString(buffer.Array, 0, receivedResult.Count);
                    bllBase.WriteLog("WebSocket", "Received:" + jsonData, "", true, true);
                    if (!string.IsNullOrWhiteSpace(jsonData))
                    {
                        var paramType = Convert.ToString(jsonData.Split(new string[] { "|" }, StringSplitOptions.None).GetValue(0));
                        var listbyte = new List<ModBankSumParamSC>();

                        if (paramType == "BankSum")
                        {
                            // The second '|' field names the file; a frame without it makes
                            // GetValue(1) throw.
                            var fileBytes = System.IO.File.ReadAllBytes(AppDomain.CurrentDomain.BaseDirectory + @"temp\" + Convert.ToString(jsonData.Split(new string[] { "|" }, StringSplitOptions.None).GetValue(1)));
                            listbyte = Serialization.Server.Deserialize(Compressor.getUncompressByteArray(fileBytes, "")) as List<ModBankSumParamSC>;
                            jsonData = listbyte[0].loginUserDet;
                        }
                        else
                            jsonData = System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + @"temp\" + Convert.ToString(jsonData.Split(new string[] { "|" }, StringSplitOptions.None).GetValue(1)));
                        var arr = jsonData.Split(new char[] { '~' });
                        var xxx = EncryptionAlgorithm.Decrypt<AesManaged>(arr[0]).Split(new char[] { '|' });
                        var xuser = new MyService().BuildModUser(xxx[1], xxx[2], xxx[3], xxx[4], xxx[5]);
                        xuser.BranchID = xxx[6];
                        xuser.OleClass = Convert.ToBoolean(xxx[7]);
                        xuser.cLoginComputer = "";
                        var ldService = new ReportProgressDuplexService(xuser);
                        bllBase.WriteLog("WebSocket", "Event handling", "", true, true);
                        ldService.PdfGeneratedEvent += ResponseHandler_PdfGeneratedEvent;
                        // Only the BankSum list is passed; the other two parameter lists are null
                        // here.
                        var cs1 = await ldService.GetProcessForWebSocket(jsonData, listbyte, null, null);
                        await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "successfully close", CancellationToken.None);
                    }
                }
            }
            catch (Exception ex)
            {
                System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"temp\" + @"xxxxx.txt", ex.Message + "\n" + ex.StackTrace);
            }
        }
        

        /// <summary>
        /// Forwards e.CurrentReponse as a single complete binary frame when the status is exactly
        /// "progress". Other statuses, or a socket that is not open, send nothing.
        /// </summary>
        async Task ResponseHandler_PdfGeneratedEvent(object sender, PdfGeneratedArgs e)
        {
            try
            {
                if (webSocket!=null && webSocket.State == WebSocketState.Open)
                    if(!string.IsNullOrEmpty(e.cStatus) && e.cStatus == "progress"){ 
                        var buffer = new ArraySegment<byte>(e.CurrentReponse);
                        await webSocket.SendAsync(buffer, WebSocketMessageType.Binary, true, CancellationToken.None);}
            }
            catch (Exception ex)
            {
                bllBase.WriteErrorLog(ex, "ProgressReport_PdfGeneratedEvent", "", "");
                // The exception is logged first and then rethrown to the code that raised the
                // event.
                throw ex;
            }
        }

        public bool IsReusable
        {
            get
            {
                // False makes ASP.NET create a new handler for each request, which keeps the
                // webSocket field separate for each connection.
                return false;
            }
        }

    }
}
