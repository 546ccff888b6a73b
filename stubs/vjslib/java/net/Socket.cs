// Stand-in for the Java-on-.NET class library: java.net sockets over System.Net.Sockets (TCP) and URL over WebRequest.
namespace java.net
{
	using System.Net.Sockets;

	public class Socket
	{
		private readonly TcpClient client;

		private java.io.InputStream input;

		private java.io.OutputStream output;

		/// <summary>Connects to host:port; IOException when it can't.</summary>
		public Socket(string host, int port)
		{
			client = new TcpClient();
			try
			{
				client.Connect(host, port);
			}
			catch (SocketException e)
			{
				client.Close();
				throw new java.io.IOException(e.Message);
			}
		}

		internal Socket(TcpClient client)
		{
			this.client = client;
		}

		public virtual void setTcpNoDelay(bool on)
		{
			client.NoDelay = on;
		}

		public virtual java.io.InputStream getInputStream()
		{
			lock (this)
			{
				if (input == null)
					input = new java.io.DotNetInputStream(client.GetStream());
				return input;
			}
		}

		public virtual java.io.OutputStream getOutputStream()
		{
			lock (this)
			{
				if (output == null)
					output = new java.io.DotNetOutputStream(client.GetStream());
				return output;
			}
		}

		public virtual void close()
		{
			client.Close();
		}
	}

	public class ServerSocket
	{
		private readonly TcpListener listener;

		/// <summary>Listens on the port (port 0 picks a free one). The stand-in serves this machine
		/// only: it listens on the loopback address.</summary>
		public ServerSocket(int port)
		{
			listener = new TcpListener(System.Net.IPAddress.Loopback, port);
			try
			{
				listener.Start();
			}
			catch (SocketException e)
			{
				throw new java.io.IOException(e.Message);
			}
		}

		public virtual int getLocalPort()
		{
			return ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
		}

		/// <summary>Waits for the next connection; IOException once the socket is closed.</summary>
		public virtual Socket accept()
		{
			try
			{
				return new Socket(listener.AcceptTcpClient());
			}
			catch (System.Exception e)
			{
				if (e is SocketException || e is System.InvalidOperationException || e is System.ObjectDisposedException)
					throw new java.io.IOException(e.Message);
				throw;
			}
		}

		public virtual void close()
		{
			listener.Stop();
		}
	}

	public class MalformedURLException : java.io.IOException
	{
		public MalformedURLException(string message) : base(message)
		{
		}
	}

	public sealed class URL
	{
		private readonly System.Uri uri;

		public URL(string spec)
		{
			if (spec == null || !System.Uri.TryCreate(spec, System.UriKind.Absolute, out uri))
				throw new MalformedURLException(spec);
		}

		/// <summary>Opens the resource (file, http, ftp) for reading.</summary>
		public java.io.InputStream openStream()
		{
			try
			{
				return new java.io.DotNetInputStream(System.Net.WebRequest.Create(uri).GetResponse().GetResponseStream());
			}
			catch (System.Net.WebException e)
			{
				throw new java.io.IOException(e.Message);
			}
			catch (System.IO.IOException e)
			{
				throw new java.io.IOException(e.Message);
			}
		}

		public override string ToString()
		{
			return uri.OriginalString;
		}
	}
}
