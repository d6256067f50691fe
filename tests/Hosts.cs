using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// Starts the real hosts that the program talks to, on this machine: Debian's aiosmtpd, and the
/// licence server's stand-in from stubs/.
/// </summary>
internal sealed class Hosts : IDisposable
{
    public const int SmtpPort = 2526;
    public const int LicencePort = 8765;
    private readonly Process _process;

    private Hosts(string arguments, int port)
    {
        _process = Process.Start(new ProcessStartInfo("/usr/bin/python3", arguments) { UseShellExecute = false });
        DateTime end = DateTime.Now.AddSeconds(15);
        while (true)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return;
            }
            catch (SocketException)
            {
                if (DateTime.Now > end)
                {
                    throw;
                }
                Thread.Sleep(100);
            }
        }
    }

    public static string Root
    {
        get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..")); }
    }

    /// <summary>
    /// An SMTP server that stores each message it receives as a file in the folder's new/.
    /// </summary>
    public static Hosts StartSmtp(string maildir)
    {
        return new Hosts("-m aiosmtpd -n -l 127.0.0.1:" + SmtpPort + " -c aiosmtpd.handlers.Mailbox " + maildir, SmtpPort);
    }

    public static Hosts StartLicenceServer()
    {
        return new Hosts(Path.Combine(Root, "stubs", "licence_server.py") + " " + LicencePort, LicencePort);
    }

    public void Dispose()
    {
        _process.Kill();
        _process.WaitForExit();
    }
}
