/*
 * Accepts WebSocket upgrade requests and replies to each text message the client sends. Every
 * request first appends a line to a log file in the application's base directory recording its
 * WebSocket flags. For each accepted connection, a loop reads frames into one shared buffer and
 * joins multi-frame messages. It then answers with a text frame that wraps the received text. A
 * close frame ends the connection with a normal closure, while a binary frame closes it with
 * InvalidMessageType.
 */
using System;
using System.Web;
using System.Net.WebSockets;
using System.Threading;
using System.Text;
using System.IO;
using Model;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.Dynamic;

namespace SolvoRa.Report.ReportService
{
    public class SocketHandler : IHttpHandler
    {
        public SocketHandler()
        {
        }
        public void ProcessRequest(HttpContext context)
        {
            // The log entry has no trailing newline, so successive requests run together on one
            // line of the file.
            File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "logHander.txt", string.Format("ProcessRequest=>context.IsWebSocketRequest:{0},context.IsWebSocketRequestUpgrading:{1},{2}", context.IsWebSocketRequest, context.IsWebSocketRequestUpgrading, DateTime.Now));
            if (context.IsWebSocketRequest)
            {
                // The delegate runs after the upgrade completes, so each connection gets its own
                // buffer and socket.
                context.AcceptWebSocketRequest(async (c) =>
                {
                    // One 1024-byte buffer is reused for every receive on this connection, so each
                    // chunk must be copied out before the next receive overwrites it.
                    var buffer = new byte[1024];
                    var wSocket = c.WebSocket;
                    try
                    {
                        // The loop stops once CloseAsync, or a failure, moves the socket out of
                        // the Open state.
                        while (wSocket != null && wSocket.State == WebSocketState.Open)
                        {
                            try
                            {
                                // With no cancellation token, this waits until a frame arrives or
                                // the socket fails.
                                var result = await wSocket.ReceiveAsync(buffer: new ArraySegment<byte>(buffer), cancellationToken: CancellationToken.None);
                                if (result.MessageType == WebSocketMessageType.Close)
                                {
                                    await wSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "客户端关闭........", CancellationToken.None);
                                }
                                else
                                if (result.MessageType == WebSocketMessageType.Binary)
                                {
                                    await wSocket.CloseAsync(WebSocketCloseStatus.InvalidMessageType, "不能发送二进制文件.......", CancellationToken.None);
                                }
                                else
                                {
                                    string userMsg = string.Empty;
                                    var msgBytes = new MemoryStream();
                                    int count = result.Count;
                                    // A message longer than the buffer arrives in parts, with
                                    // EndOfMessage set only on the last one. For example, 2500
                                    // bytes come as parts of 1024, 1024 and 452 bytes, each
                                    // appended in order.
                                    while (!result.EndOfMessage)
                                    {
                                        msgBytes.Write(buffer, 0, count);
                                        result = await wSocket.ReceiveAsync(buffer: new ArraySegment<byte>(buffer), cancellationToken: CancellationToken.None);
                                        count = result.Count;
                                    }
                                    msgBytes.Write(buffer, 0, count);
                                    // Decoding only after all parts are joined keeps UTF-8
                                    // characters that straddle a part boundary intact.
                                    userMsg = Encoding.UTF8.GetString(msgBytes.ToArray());

                                    // The reply puts the received text in brackets, followed by
                                    // fixed text on a new line.
                                    string sendMsgText = $"【{userMsg}】接收成功!{System.Environment.NewLine}{"你好，我是server"}";

                                    var sendMsg = new ArraySegment<byte>(Encoding.UTF8.GetBytes(sendMsgText));
                                    await wSocket.SendAsync(sendMsg, WebSocketMessageType.Text, endOfMessage: true, cancellationToken: CancellationToken.None);
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                });
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET create a new handler instance for each request.
                return false;
            }
        }

    
    
    }
}
