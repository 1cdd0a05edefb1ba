// Stand-in for the licence server, which cannot be had. It always refuses: every GET gets 200
// with an empty page, every SOAP POST gets the response of the operation named in SOAPAction
// carrying a refusal (Response_Code -1, or ID -1 for XExecuter). It is reached as an HTTP proxy
// (http_proxy=http://127.0.0.1:PORT), so request lines carry absolute URIs; the URI is ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LicenceServer
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = Convert.ToInt32(args[0]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)).Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                NetworkStream ns = client.GetStream();
                string requestLine = ReadLine(ns);
                Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string line;
                while ((line = ReadLine(ns)) != "")
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                Console.WriteLine(requestLine);

                string value;
                if (headers.TryGetValue("Expect", out value) && value.ToLower() == "100-continue")
                    Write(ns, "HTTP/1.1 100 Continue\r\n\r\n");
                if (headers.TryGetValue("Content-Length", out value))
                {
                    int left = Convert.ToInt32(value);
                    byte[] buf = new byte[4096];
                    while (left > 0)
                    {
                        int n = ns.Read(buf, 0, Math.Min(buf.Length, left));
                        if (n <= 0) break;
                        left -= n;
                    }
                }

                string body = "";
                string contentType = "text/html; charset=utf-8";
                if (requestLine.StartsWith("POST ") && headers.TryGetValue("SOAPAction", out value))
                {
                    body = Refusal(value.Trim('"'));
                    contentType = "text/xml; charset=utf-8";
                }

                byte[] bytes = Encoding.UTF8.GetBytes(body);
                Write(ns, "HTTP/1.1 200 OK\r\nContent-Type: " + contentType + "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                ns.Write(bytes, 0, bytes.Length);
                ns.Flush();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                client.Close();
            }
        }

        // The response element is named after the operation (the action's last segment), in the
        // namespace given by the rest of the action.
        static string Refusal(string action)
        {
            int slash = action.LastIndexOf('/');
            string ns = action.Substring(0, slash + 1);
            string op = action.Substring(slash + 1);
            string result;
            if (op == "XExecuter")
                result = "<ID>-1</ID>";
            else
                result = "<Response_Code>-1</Response_Code><Response_Msg>ERROR=Refused by the stand-in licence server;</Response_Msg>";
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + op + "Response xmlns=\"" + ns + "\">"
                + "<" + op + "Result>" + result + "</" + op + "Result>"
                + "</" + op + "Response>"
                + "</soap:Body></soap:Envelope>";
        }

        static string ReadLine(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) != -1 && b != '\n')
            {
                if (b != '\r') sb.Append((char)b);
            }
            return sb.ToString();
        }

        static void Write(Stream s, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            s.Write(bytes, 0, bytes.Length);
        }
    }
}
