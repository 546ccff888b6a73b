/*
 * Sends administration requests to a server over TCP and decodes the replies, by default to port
 * 1999 on localhost. Each public request method is synchronized on the instance, so only one
 * request uses the cached socket and streams at a time. A request connects lazily through
 * getOutputStream or getInputStream, both of which go through getSocket. It writes a 4-byte
 * request code followed by its arguments as big-endian ints or length-prefixed UTF strings, then
 * reads one reply value or a terminated list. closeSocket then closes the connection and clears
 * the three fields, so the next request starts from nothing.
 */
using System;
using java.util;
using java.io;
using java.net;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.distributed
{
    [JavaInterfaces("1;com/elderen/distributed/AdminConstants;")]
  public class ClientAdmin: AdminConstants 
  {
    public const string defaultHost = "localhost";
    /// <summary>
    /// Both streams wrap the current socket's streams; they are created on first use and set back
    /// to null by closeSocket and dropSocket, so they never outlive the socket they came from.
    /// </summary>
    private DataInputStream inputStream;
    private DataOutputStream outputStream;
    private string host;
    private int port;
    private bool co;
    /// <summary>
    /// Null whenever no connection is open; a non-null value is the connection of the request in
    /// progress, or one that shutDown or a failed request left behind.
    /// </summary>
    private Socket socket;

    /// <summary>
    /// Only stores settings; no connection is made until the first request.
    /// </summary>
    public ClientAdmin()
    {
      co = false;
      port = 1999;
      host = "localhost";
    }

    public ClientAdmin(string host, int port)
    {
      co = false;
      this.port = port;
      this.host = host;
    }

    /// <summary>
    /// Host and port are read only when getSocket opens a connection, so a change applies from the
    /// next request onward.
    /// </summary>
    public virtual void  setPort(int port)
    {
      this.port = port;
    }

    public virtual void  setHost(string host)
    {
      this.host = host;
    }

    [JavaThrownExceptions("1;java/io/IOException;")]
    private void  closeSocket()
    {
      // Needs socket and outputStream to be set, which holds because every caller has written its
      // request first; inputStream may still be null for requests whose reply is never read, such
      // as resetNamespace or userDisconnect.
      socket.close();
      if (inputStream != null)
      {
        inputStream.close();
      }
      outputStream.close();
      // Clearing all three fields makes getSocket and the stream getters build a new connection
      // next time instead of reusing closed objects.
      socket = null;
      inputStream = null;
      outputStream = null;
    }

    /// <summary>
    /// Closes and forgets a connection that a failed request, or shutDown, left cached; each
    /// request drops it first, as the server answers one request a connection.
    /// </summary>
    private void  dropSocket()
    {
      // Any exception from close is swallowed, so a connection already broken by a failed request
      // does not stop the next one from connecting.
      try
      {
        if (socket != null)
        {
          // Closing a socket also closes the streams taken from it, which is why the stream fields
          // are only cleared here.
          socket.close();
        }
      }
      catch
      {
      }
      socket = null;
      inputStream = null;
      outputStream = null;
    }

    [JavaThrownExceptions("1;java/io/IOException;")]
    private Socket getSocket()
    {
      if (socket == null)
      {
        // The constructor connects at once, so an unknown host or a refused connection surfaces
        // here as an IOException from whichever request called it.
        socket = new Socket(host, port);
        // Disables Nagle's algorithm so a small write such as a 4-byte request code is sent at
        // once rather than held back waiting for more data.
        socket.setTcpNoDelay(true);
      }
      return socket;
    }

    [JavaThrownExceptions("1;java/io/IOException;")]
    private DataInputStream getInputStream()
    {
      if (inputStream == null)
      {
        // Created only when a request reads a reply; requests that only write leave it null.
        inputStream = new DataInputStream(getSocket().getInputStream());
      }
      return inputStream;
    }

    [JavaThrownExceptions("1;java/io/IOException;")]
    private DataOutputStream getOutputStream()
    {
      if (outputStream == null)
      {
        outputStream = new DataOutputStream(getSocket().getOutputStream());
      }
      return outputStream;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual void  shutDown()
    {
      // Request code 1. Unlike the other requests, this neither reads a reply nor closes the
      // socket, so the connection stays cached until the next call drops it.
      dropSocket();
      getOutputStream().writeInt(1);
    }

    [JavaThrownExceptions("1;java/io/IOException;")]
    private Vector readEnumerationInts(DataInputStream input)
    {
      // Reads 4-byte ints until the value -1, which ends the list and is never stored; a reply of
      // 7, 12, -1 yields a Vector of two Integers, and a reply of just -1 yields an empty Vector.
      int val;
      Vector t = new Vector();
      while (true)
      {
        val = input.readInt();
        if (val == -1)
        {
          break;
        }
        t.addElement(new java.lang.Integer(val));
      }
      // Closing here, after the terminator, lets callers return the result directly; if the stream
      // ends before the terminator, readInt throws EOFException and the connection stays cached
      // until the next request drops it.
      closeSocket();
      return t;
    }

    [JavaThrownExceptions("1;java/io/IOException;")]
    private Vector readEnumerationStrings(DataInputStream input)
    {
      string val;
      Vector t = new Vector();
      while (true)
      {
        // readUTF reads a 2-byte length and then modified UTF-8 bytes; the fixed marker string
        // ends the list and is not stored, so an entry with that exact text cannot arrive as data.
        val = input.readUTF();
        if (val.Equals("_^_;_<_"))
        {
          break;
        }
        t.addElement(val);
      }
      closeSocket();
      return t;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual Vector getNamespaceList()
    {
      // Request code 3 has no arguments; its reply is a marker-terminated string list.
      dropSocket();
      getOutputStream().writeInt(3);
      return readEnumerationStrings(getInputStream());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual void  resetNamespace(string @namespace)
    {
      dropSocket();
      // The int code goes out before the UTF argument, and the server has to read them in that
      // order; nothing comes back, so closeSocket follows straight after the writes.
      getOutputStream().writeInt(105);
      getOutputStream().writeUTF(@namespace);
      closeSocket();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual void  userDisconnect(int handle)
    {
      dropSocket();
      // Same pattern as resetNamespace, with the handle sent as a 4-byte int instead of a string.
      getOutputStream().writeInt(206);
      getOutputStream().writeInt(handle);
      closeSocket();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual int getServerTotal()
    {
      dropSocket();
      getOutputStream().writeInt(6);
      // The whole reply is one 4-byte int.
      int result = getInputStream().readInt();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual Vector getUserInfo(string @namespace)
    {
      AdminUserInfo info;
      dropSocket();
      // Each record is an int handle, a UTF address, a long connection time, a long idle time and
      // one protocol byte, read in that order; a handle of -1 ends the list, and no further fields
      // follow it.
      getOutputStream().writeInt(106);
      getOutputStream().writeUTF(@namespace);
      Vector result = new Vector();
      while (true)
      {
        // A new AdminUserInfo is made on each pass, so the Vector holds distinct objects; the one
        // built for the -1 terminator is discarded.
        info = new AdminUserInfo();
        info.handle = getInputStream().readInt();
        if (info.handle == -1)
        {
          break;
        }
        info.IP = getInputStream().readUTF();
        // The long is milliseconds since the epoch, as java.util.Date expects.
        info.connTime = new java.util.Date(getInputStream().readLong());
        info.idleTime = getInputStream().readLong();
        // readByte is signed, so ids above 127 arrive negative; getORBName maps 1, 2, 8 and 10 to
        // names and any other value, negative ones included, to DCOM.
        info.protocol = ORBClientFactory.getORBName((int)getInputStream().readByte());
        result.addElement(info);
      }
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual string getUserIP(int handle)
    {
      dropSocket();
      getOutputStream().writeInt(202);
      getOutputStream().writeInt(handle);
      // The reply is a single UTF string.
      string result = getInputStream().readUTF();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual java.util.Date getUserConnTime(int handle)
    {
      dropSocket();
      getOutputStream().writeInt(203);
      getOutputStream().writeInt(handle);
      long ms = getInputStream().readLong();
      closeSocket();
      // The Date is built after the socket is closed, since only the raw long is needed from the
      // stream.
      return new java.util.Date(ms);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual long getUserLastTime(int handle)
    {
      dropSocket();
      getOutputStream().writeInt(204);
      getOutputStream().writeInt(handle);
      long result = getInputStream().readLong();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual string getUserProtocol(int handle)
    {
      dropSocket();
      getOutputStream().writeInt(205);
      getOutputStream().writeInt(handle);
      // The protocol byte is turned into a name by the same mapping that getUserInfo uses.
      int val = (int)getInputStream().readByte();
      closeSocket();
      return ORBClientFactory.getORBName(val);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual Vector getDataSourceList(string @namespace)
    {
      dropSocket();
      // Reply format matches getNamespaceList, but this request sends a namespace argument after
      // the code.
      getOutputStream().writeInt(102);
      getOutputStream().writeUTF(@namespace);
      return readEnumerationStrings(getInputStream());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual Vector getRWPoolList(string @namespace, string dataSource)
    {
      dropSocket();
      // Sends the namespace and then the data source; the reply is a string list, while the
      // matching per-user request getRWPoolListUser returns ints.
      getOutputStream().writeInt(306);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      return readEnumerationStrings(getInputStream());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual Vector getRWPoolListUser(string @namespace, string dataSource, string user)
    {
      dropSocket();
      // Three UTF arguments in namespace, data source, user order; the reply is an int list read
      // by readEnumerationInts.
      getOutputStream().writeInt(702);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      return readEnumerationInts(getInputStream());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual Vector getROPoolList(string @namespace, string dataSource)
    {
      dropSocket();
      getOutputStream().writeInt(305);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      return readEnumerationStrings(getInputStream());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual Vector getROPoolListUser(string @namespace, string dataSource, string user)
    {
      dropSocket();
      // Same layout as getRWPoolListUser under a different request code.
      getOutputStream().writeInt(602);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      return readEnumerationInts(getInputStream());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual int getROConnectionRSCount(string @namespace, string dataSource, string user, int connection)
    {
      dropSocket();
      // Every connection request sends namespace, data source and user as UTF strings and then the
      // connection number as an int, in that order.
      getOutputStream().writeInt(501);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      getOutputStream().writeInt(connection);
      int result = getInputStream().readInt();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual int getROConnectionUserCount(string @namespace, string dataSource, string user, int connection)
    {
      dropSocket();
      getOutputStream().writeInt(503);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      getOutputStream().writeInt(connection);
      int result = getInputStream().readInt();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual void  getROConnectionClose(string @namespace, string dataSource, string user, int connection)
    {
      dropSocket();
      // No reply is read, so the call returns as soon as the request is written and the socket
      // closed; it does not report whether the server closed anything.
      getOutputStream().writeInt(502);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      getOutputStream().writeInt(connection);
      closeSocket();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual bool getRWConnectionIdle(string @namespace, string dataSource, string user, int connection)
    {
      dropSocket();
      getOutputStream().writeInt(401);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      getOutputStream().writeInt(connection);
      // readBoolean reads one byte and treats any non-zero value as true.
      bool result = getInputStream().readBoolean();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual bool getRWConnectionLocked(string @namespace, string dataSource, string user, int connection)
    {
      dropSocket();
      getOutputStream().writeInt(404);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      getOutputStream().writeInt(connection);
      bool result = getInputStream().readBoolean();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual long getRWConnectionTime(string @namespace, string dataSource, string user, int connection)
    {
      dropSocket();
      getOutputStream().writeInt(405);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      getOutputStream().writeInt(connection);
      // The reply is a single 8-byte long, passed back unchanged.
      long result = getInputStream().readLong();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual int getRWConnectionUserId(string @namespace, string dataSource, string user, int connection)
    {
      dropSocket();
      getOutputStream().writeInt(402);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      getOutputStream().writeInt(connection);
      // One 4-byte int reply.
      int result = getInputStream().readInt();
      closeSocket();
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;java/io/IOException;")]
    public virtual void  getRWConnectionClose(string @namespace, string dataSource, string user, int connection)
    {
      dropSocket();
      // Same argument layout and no-reply handling as getROConnectionClose.
      getOutputStream().writeInt(403);
      getOutputStream().writeUTF(@namespace);
      getOutputStream().writeUTF(dataSource);
      getOutputStream().writeUTF(user);
      getOutputStream().writeInt(connection);
      closeSocket();
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
    public new virtual object MemberwiseClone()
    {
      ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

    [JavaFlags(0x408001)]
    public override string ToString()
    {
      return ObjectImpl.jloToString(this);
    }
  }
}
