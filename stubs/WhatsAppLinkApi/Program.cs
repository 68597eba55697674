// Stand-in for two outside HTTP servers that 002 reaches, as its callers use them:
// - the WhatsApp gateway (appSettings WhatsAppURL): bllWhatsapp.SendwhatsApp1 posts a form (mobile, report, clientcode, date,
//   password, firm, filename, file in base64); each post is kept as it came in DIR/whatsapp/<n>.txt, answered with that name;
// - the depository link API (appSettings LANVELIXApiUrl): bllBeneficiaryHolding.getToken posts "membercode=…" to <url>token
//   and gets the member code's token (one made per member code; none for an empty code); CallLANVELIXApi uploads the file
//   (multipart) to <url>upload with "Authorization: Bearer <token>": with a token given here the file is kept in DIR/link/
//   and answered with its name and size, else refused with 401.
//   mono WhatsAppLinkApi.exe WHATSAPPURL LANVELIXAPIURL DIR
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

static class Program
{
    static void Main(string[] args)
    {
        Uri loWhatsApp = new Uri(args[0]);
        Uri loLink = new Uri(args[1].TrimEnd('/') + "/");
        string lcWhatsAppDir = Directory.CreateDirectory(Path.Combine(args[2], "whatsapp")).FullName;
        string lcLinkDir = Directory.CreateDirectory(Path.Combine(args[2], "link")).FullName;
        Dictionary<string, string> loTokens = new Dictionary<string, string>();
        Encoding loBytes = Encoding.GetEncoding(28591);
        HttpListener loListener = new HttpListener();
        foreach (string lcPrefix in new[] { loWhatsApp, loLink }.Select(u => u.GetLeftPart(UriPartial.Authority) + "/").Distinct())
            loListener.Prefixes.Add(lcPrefix);
        loListener.Start();
        Console.WriteLine("listening: WhatsApp " + loWhatsApp + ", link " + loLink);
        while (true)
        {
            HttpListenerContext loCtx = loListener.GetContext();
            HttpListenerRequest loRequest = loCtx.Request;
            string lcBody = new StreamReader(loRequest.InputStream, loBytes).ReadToEnd();
            string lcAnswer = "";
            if (loRequest.Url.AbsolutePath == loLink.AbsolutePath + "token")
            {
                string lcMember = WebUtility.UrlDecode(lcBody.Substring(lcBody.IndexOf('=') + 1));
                if (lcMember != "" && !loTokens.ContainsKey(lcMember))
                    loTokens[lcMember] = Guid.NewGuid().ToString("N");
                lcAnswer = lcMember == "" ? "" : loTokens[lcMember];
            }
            else if (loRequest.Url.AbsolutePath == loLink.AbsolutePath + "upload")
            {
                string lcToken = (loRequest.Headers["Authorization"] ?? "").Replace("Bearer ", "");
                if (loTokens.ContainsValue(lcToken))
                {
                    string lcBoundary = "\r\n--" + loRequest.ContentType.Substring(loRequest.ContentType.IndexOf("boundary=") + 9);
                    int lnName = lcBody.IndexOf("filename=\"") + 10;
                    string lcName = Path.GetFileName(lcBody.Substring(lnName, lcBody.IndexOf('"', lnName) - lnName));
                    int lnStart = lcBody.IndexOf("\r\n\r\n", lnName) + 4;
                    string lcFile = lcBody.Substring(lnStart, lcBody.IndexOf(lcBoundary, lnStart) - lnStart);
                    File.WriteAllBytes(Path.Combine(lcLinkDir, lcName), loBytes.GetBytes(lcFile));
                    lcAnswer = "received " + lcName + " " + lcFile.Length + " bytes";
                }
                else loCtx.Response.StatusCode = 401;
            }
            else if (loRequest.Url.AbsolutePath.TrimEnd('/') == loWhatsApp.AbsolutePath.TrimEnd('/'))
            {
                lcAnswer = Path.Combine("whatsapp", (Directory.GetFiles(lcWhatsAppDir).Length + 1) + ".txt");
                File.WriteAllText(Path.Combine(args[2], lcAnswer), lcBody, loBytes);
            }
            else loCtx.Response.StatusCode = 404;
            byte[] laAnswer = Encoding.UTF8.GetBytes(lcAnswer);
            loCtx.Response.OutputStream.Write(laAnswer, 0, laAnswer.Length);
            loCtx.Response.Close();
        }
    }
}
