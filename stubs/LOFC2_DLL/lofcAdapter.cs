// Stands in for the LOFC2 adapter library: lofcAdapter records the game's telemetry for one round.
// The game (or stubs/sim/lofc2_feed.sh) connects to 127.0.0.1:18090 and sends text rows, one a
// line: first a header, then ':'-separated values (time s : altitude m : heading : pitch : bank :
// vertical speed : G : latitude : longitude : speed m/s). Every row received is appended to the
// socket file as it is.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LOFC2_DLL
{
    public class lofcAdapter
    {
        public const int Port = 18090;

        private readonly string socketFile = Path.GetFullPath("lofc2_socket.txt");
        private TcpListener listener;
        private TcpClient client;

        /// <summary>Raised (on the receiving thread) when the game disconnects before Stop/Abort.</summary>
        public event Action connectFailed;

        /// <summary>The file holding the rows received in this round.</summary>
        public string getSocketFile()
        {
            return socketFile;
        }

        /// <summary>Empties the socket file and waits for the game; false if already started.</summary>
        public bool Start()
        {
            lock (this)
            {
                if (listener != null) return false;
                File.WriteAllText(socketFile, "");
                listener = new TcpListener(IPAddress.Loopback, Port);
                listener.Start();
                TcpListener l = listener;
                new Thread(() => Receive(l)) { IsBackground = true }.Start();
                return true;
            }
        }

        private void Receive(TcpListener l)
        {
            try
            {
                using (TcpClient c = l.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(c.GetStream()))
                {
                    lock (this)
                    {
                        if (listener != l) return;
                        client = c;
                    }
                    string row;
                    while ((row = reader.ReadLine()) != null)
                        lock (this)
                            if (listener == l) File.AppendAllText(socketFile, row + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // Stop/Abort closed the listener or the connection.
            }
            bool dropped;
            lock (this)
            {
                dropped = listener == l;
                if (dropped) Close();
            }
            if (dropped) connectFailed?.Invoke();
        }

        private void Close()
        {
            listener.Stop();
            listener = null;
            client?.Close();
            client = null;
        }

        /// <summary>Ends the recording: stops listening and drops the game's connection.</summary>
        public void Stop()
        {
            lock (this)
                if (listener != null) Close();
        }

        public void Abort()
        {
            Stop();
        }
    }
}
