// Stand-in for the SNTP client component that the main window holds as sntpClient1 (outside code, not served).
// Only what the forms call: RemoteSNTPServer and QueryServerAsync(), which starts a real SNTP query
// (RFC 4330, UDP port 123) on a background thread and returns whether it started.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Net.Sockets;
using System.Threading;

namespace SntpClient
{
	public class SNTPClient : Component
	{
		private string remoteSNTPServer = ConfigurationManager.AppSettings["SntpServer"] ?? "localhost";

		/// <summary>Host name of the time server; the application setting "SntpServer" names it.</summary>
		public string RemoteSNTPServer
		{
			get { return remoteSNTPServer; }
			set { remoteSNTPServer = value; }
		}

		/// <summary>Starts a query of RemoteSNTPServer on a background thread; false when it could not be started.</summary>
		public bool QueryServerAsync()
		{
			try
			{
				string server = RemoteSNTPServer;
				Thread worker = new Thread(delegate() { Query(server); });
				worker.IsBackground = true;
				worker.Start();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static DateTime? Query(string server)
		{
			byte[] packet = new byte[48];
			packet[0] = 0x1B; // leap indicator 0, version 3, mode 3 (client)
			try
			{
				using (UdpClient udp = new UdpClient())
				{
					udp.Client.ReceiveTimeout = 3000;
					udp.Connect(server, 123);
					udp.Send(packet, packet.Length);
					System.Net.IPEndPoint from = null;
					byte[] answer = udp.Receive(ref from);
					ulong seconds = ((ulong)answer[40] << 24) | ((ulong)answer[41] << 16) | ((ulong)answer[42] << 8) | answer[43];
					return new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds);
				}
			}
			catch (SocketException)
			{
				return null;
			}
		}
	}
}
