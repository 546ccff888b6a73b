using Xunit;

// Rules of the Java class library stand-in that the admin protocol and the numeric fields rest on.
public class VjslibTests
{
	[Fact]
	public void DataStreamsAreBigEndianWithModifiedUtf8()
	{
		java.net.ServerSocket server = new java.net.ServerSocket(0);
		java.net.Socket client = new java.net.Socket("localhost", server.getLocalPort());
		java.net.Socket peer = server.accept();
		java.io.DataOutputStream output = new java.io.DataOutputStream(client.getOutputStream());
		output.writeInt(0x01020304);
		output.writeUTF("a\0ç");
		output.writeLong(-2L);
		output.flush();
		java.io.DataInputStream input = new java.io.DataInputStream(peer.getInputStream());
		Assert.Equal(1, input.read());
		Assert.Equal(0x020304, (input.read() << 16) | (input.read() << 8) | input.read());
		Assert.Equal(5, input.readUnsignedShort());
		sbyte[] utf = new sbyte[5];
		input.readFully(utf);
		Assert.Equal(new sbyte[] { 0x61, unchecked((sbyte)0xc0), unchecked((sbyte)0x80), unchecked((sbyte)0xc3), unchecked((sbyte)0xa7) }, utf);
		Assert.Equal(-2L, input.readLong());
		client.close();
		Assert.Throws<java.io.EOFException>(() => input.readInt());
		peer.close();
		server.close();
	}

	[Fact]
	public void StringTokenizerSkipsDelimiterRunsOrReturnsThem()
	{
		java.util.StringTokenizer st = new java.util.StringTokenizer(";a;;b;", ";");
		Assert.Equal(2, st.countTokens());
		Assert.Equal("a", st.nextToken());
		Assert.Equal("b", st.nextToken());
		Assert.False(st.hasMoreTokens());
		Assert.Throws<java.util.NoSuchElementException>(() => st.nextToken());
		java.util.StringTokenizer withDelims = new java.util.StringTokenizer("a,b", ",", true);
		Assert.Equal("a", withDelims.nextToken());
		Assert.Equal(",", withDelims.nextToken());
		Assert.Equal("b", withDelims.nextToken());
	}

	[Fact]
	public void DecimalsKeepScaleAndRoundAsJava()
	{
		java.math.BigDecimal v = new java.math.BigDecimal(1.239);
		Assert.Equal("1.23", v.setScale(2, java.math.BigDecimal.ROUND_DOWN).ToString());
		Assert.Equal("-1.24", v.negate().setScale(2, java.math.BigDecimal.ROUND_HALF_UP).ToString());
		Assert.NotEqual(new java.math.BigDecimal(0d), java.math.BigDecimal.valueOf(0, 2));
		Assert.Equal("0.1000000000000000055511151231", new java.math.BigDecimal(0.1).ToString());
		java.text.DecimalFormat f = new java.text.DecimalFormat("#,##0.00", new java.text.DecimalFormatSymbols(new java.util.Locale("pt", "BR")));
		Assert.Equal("-1.234.567,12", f.format(-1234567.125));
		Assert.Equal(1234.5, f.parse("1.234,5x").doubleValue());
		Assert.IsType<java.lang.Long>(f.parse("12,00"));
		Assert.Throws<java.text.ParseException>(() => f.parse("x1"));
	}
}
