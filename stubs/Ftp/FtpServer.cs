// Stand-in for the FTP server the program sends its online-shop and kiosk files to (the FtpServer setting).
// Listens on 127.0.0.1, takes any user, and keeps what it is sent under a root folder: MKD makes a folder
// (550 when it is there), STOR writes a file over a passive data connection; CWD, PWD, TYPE and the like
// answer as a server does.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Ftp
{
    public class FtpServer
    {
        readonly TcpListener listener;
        readonly string root;

        public FtpServer(string root, int port = 0)
        {
            this.root = root;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public static void Main(string[] args)
        {
            var server = new FtpServer(args[0], args.Length > 1 ? int.Parse(args[1]) : 21);
            server.Start();
            Console.WriteLine("FTP stand-in on 127.0.0.1:" + server.Port + "; Enter stops it.");
            Console.ReadLine();
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try { while (true) { TcpClient c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Stop();

        void Serve(TcpClient client)
        {
            using (client)
            {
                var reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                var writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                string cwd = "/";
                TcpListener data = null;
                writer.WriteLine("220 FTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string cmd = line.Split(' ')[0].ToUpperInvariant(), arg = line.Length > cmd.Length ? line.Substring(cmd.Length + 1) : "";
                    string path = arg.StartsWith("/") ? arg : cwd.TrimEnd('/') + "/" + arg;
                    string local = Path.Combine(root, path.TrimStart('/'));
                    switch (cmd)
                    {
                        case "USER": writer.WriteLine("331 Password required"); break;
                        case "PASS": writer.WriteLine("230 Logged in"); break;
                        case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
                        case "PWD": writer.WriteLine("257 \"" + cwd + "\""); break;
                        case "CWD":
                            if (Directory.Exists(local)) { cwd = path; writer.WriteLine("250 OK"); }
                            else writer.WriteLine("550 No such folder");
                            break;
                        case "MKD":
                            if (Directory.Exists(local)) writer.WriteLine("550 Folder exists");
                            else { Directory.CreateDirectory(local); writer.WriteLine("257 \"" + path + "\" created"); }
                            break;
                        case "PASV":
                        case "EPSV":
                            data = new TcpListener(IPAddress.Loopback, 0);
                            data.Start();
                            int p = ((IPEndPoint)data.LocalEndpoint).Port;
                            writer.WriteLine(cmd == "PASV" ? "227 Entering Passive Mode (127,0,0,1," + p / 256 + "," + p % 256 + ")" : "229 Entering Extended Passive Mode (|||" + p + "|)");
                            break;
                        case "STOR":
                            // STOR needs a PASV or EPSV first; PORT is answered with 502, so an
                            // active-mode upload gets 550 here, where an FTP server would connect
                            // back to the client.
                            if (data == null || !Directory.Exists(Path.GetDirectoryName(local))) { writer.WriteLine("550 Cannot store there"); break; }
                            writer.WriteLine("150 Opening data connection");
                            using (TcpClient d = data.AcceptTcpClient())
                            using (FileStream f = File.Create(local))
                                d.GetStream().CopyTo(f);
                            data.Stop();
                            data = null;
                            writer.WriteLine("226 Transfer complete");
                            break;
                        case "QUIT": writer.WriteLine("221 Bye"); return;
                        case "TYPE": case "OPTS": case "NOOP": case "MODE": case "STRU": writer.WriteLine("200 OK"); break;
                        // LIST, RETR, DELE, RNFR, SIZE and the like get 502 here, where an FTP
                        // server carries them out; only folders and uploads work.
                        default: writer.WriteLine("502 Not implemented"); break;
                    }
                }
            }
        }
    }
}
