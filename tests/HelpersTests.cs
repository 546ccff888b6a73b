/*
 * Exercises small helper classes one test at a time: placeholder substitution in deployment pages,
 * the Twofish self test, the BMP header and palette readers, the registry of temporary files, a
 * queue that moves items to its start, a spreadsheet saved and opened again, and the object lists
 * read from devmenu.xml. Tests that need fixed names in the current folder write those files first
 * and delete them in a finally block. The others work under names that Temp makes unique.
 */
using System;
using System.IO;
using com.elderen.gx.deployment;
using com.elderen.gxoffice;
using com.elderen.util;
using Xunit;

public class HelpersTests
{
	/// <summary>
	/// A fresh GUID, as 32 hex digits without hyphens, goes between the prefix and the name, so
	/// repeated or parallel runs do not share a file.
	/// </summary>
	private static string Temp(string name)
	{
		return Path.Combine(Path.GetTempPath(), "helperstests-" + Guid.NewGuid().ToString("N") + "-" + name);
	}

	[Fact]
	public void TemplateMainFillsTheDeploymentPage()
	{
		// Template.main reads deployment.htm and writes out.htm in the current folder.
		File.WriteAllText("deployment.htm", "<applet ns=%ENABLE_PLUGIN_NS% ie=%ENABLE_PLUGIN_IE%>\n<param cab=%ENABLE_CAB_IE% url=\"%IE_PLUGIN_URL%/x\" keep=%OTHER% url2=%IE_PLUGIN_URL%>\n");
		try
		{
			Template.main(new string[0]);
			// Both plugin flags and the cab flag become true. Each %IE_PLUGIN_URL% becomes the
			// same address, whether or not it sits in quotes. %OTHER% has no value and stays as
			// written.
			Assert.Equal(new[] { "<applet ns=true ie=true>", "<param cab=true url=\"http://algo/x\" keep=%OTHER% url2=http://algo>" }, File.ReadAllLines("out.htm"));
		}
		finally
		{
			File.Delete("deployment.htm");
			File.Delete("out.htm");
		}
	}

	[Fact]
	public void TemplateKeysAreUpperCaseAndTheLastValueWins()
	{
		Template template = new Template();
		template.addPattern("name", "a");
		template.addPattern("NAME", "b");
		// Both keys land under NAME, so the second call replaces a with b. The lower-case %name%
		// in the line matches no key and is left untouched, while each %NAME% becomes b.
		Assert.Equal("b %name% b", template.applyPatternLine("%NAME% %name% %NAME%"));
	}

	[Fact]
	public void TwofishSelfTestPassesOnThePublishedValues()
	{
		// main runs the self test for 128, 192 and 256-bit keys and prints each outcome.
		Twofish_Algorithm.main(new string[0]);
		Assert.True(Twofish_Algorithm.self_test());
		Assert.True(Twofish_Algorithm.self_test(24));
		Assert.True(Twofish_Algorithm.self_test(32));
	}

	/// <summary>
	/// A 3 x 2 BMP with 4 bits a pixel and a palette of two colours.
	/// </summary>
	private static byte[] SmallBmp()
	{
		MemoryStream bytes = new MemoryStream();
		BinaryWriter w = new BinaryWriter(bytes);
		// File header: the two-byte signature the reader checks, then file size 70 (14 header + 40
		// info + 8 palette + 8 pixel bytes), two reserved shorts, and pixel offset 62, which is
		// everything before the pixels.
		w.Write((short)19778); w.Write(14 + 40 + 8 + 8); w.Write((short)0); w.Write((short)0); w.Write(14 + 40 + 8);
		// Info header: its own size 40, width 3, height -2 (negative means rows run top down), one
		// plane and 4 bits a pixel.
		w.Write(40); w.Write(3); w.Write(-2); w.Write((short)1); w.Write((short)4);
		w.Write(0); w.Write(0); w.Write(2835); w.Write(2835); w.Write(2); w.Write(0);
		// Two palette entries in blue, green, red, reserved order, so entry 0 has red 0 and entry
		// 1 has green 200.
		w.Write(new byte[] { 255, 0, 0, 0, 10, 200, 30, 0 });
		// Two rows of 4 bytes each: 3 pixels at 4 bits fill 12 bits, which round up to 2 bytes and
		// are padded to a 4-byte boundary.
		w.Write(new byte[] { 0x01, 0x00, 0, 0, 0x10, 0x10, 0, 0 });
		return bytes.ToArray();
	}

	private static SwappedDataInputStream Stream(byte[] content)
	{
		string path = Temp("image.bmp");
		File.WriteAllBytes(path, content);
		return new SwappedDataInputStream(new java.io.FileInputStream(path));
	}

	[Fact]
	public void BmpHeadersAndPaletteAreReadLowByteFirst()
	{
		SwappedDataInputStream dis = Stream(SmallBmp());
		Win3BMPFileHeader file = new Win3BMPFileHeader();
		file.read(dis);
		Win3BitmapHeader header = new Win3BitmapHeader();
		header.read(dis);
		Win3ColorPalette palette = new Win3ColorPalette(header);
		palette.read(dis);
		dis.close();
		Assert.Equal(new[] { 70, 62 }, new[] { file.fileSize, file.bitmapOffset });
		Assert.Equal(new[] { 3, -2, 4, 2 }, new[] { header.width, header.height, (int)header.bitsPerPixel, header.actualColorsUsed });
		Assert.True(header.topDown);
		// Scan line size 4 and bitmap size 8 (4 bytes x 2 rows) follow from that padding. The
		// pixel count is 3 x 2 = 6, with the height's sign ignored.
		Assert.Equal(4, header.scanLineSize);
		Assert.Equal(new[] { 8, 6 }, new[] { header.actualSizeOfBitmap, header.noOfPixels });
		Assert.Equal(new[] { 0, 200 }, new[] { palette.r[0] & 255, palette.g[1] & 255 });
		Assert.Equal(62L, dis.curPos());
	}

	[Fact]
	public void BmpReadersRejectOtherFilesAndShortHeaders()
	{
		byte[] bmp = SmallBmp();
		// Changing the first signature byte is enough for the file header reader to refuse the
		// data.
		bmp[0] = (byte)'G';
		java.lang.Exception e = Assert.Throws<java.lang.Exception>(() => new Win3BMPFileHeader().read(Stream(bmp)));
		Assert.Equal("Not a Win 3 BMP file", e.getMessage());
		// Six bytes end well inside the 40-byte info header, so the read runs out of input.
		Assert.Throws<java.io.EOFException>(() => new Win3BitmapHeader().read(Stream(new byte[] { 40, 0, 0, 0, 3, 0 })));
	}

	[Fact]
	public void TemporaryFilesAreMadeInTheTemporaryFolderAndRemovedOnCleanup()
	{
		TemporaryFiles files = TemporaryFiles.getInstance();
		string name = files.getTemporaryFile("tmp");
		// GetTempPath ends with a separator and GetDirectoryName drops it, so the separator is
		// added back before comparing.
		Assert.Equal(Path.GetFullPath(Path.GetTempPath()), Path.GetDirectoryName(name) + Path.DirectorySeparatorChar);
		Assert.EndsWith(".tmp", name);
		File.WriteAllText(name, "x");
		string stem = Temp("kept");
		string kept = files.getTemporaryFile(stem, "txt");
		File.WriteAllText(kept, "x");
		// A name already taken is not reused, and a file that takes the next candidate is left alone.
		File.WriteAllText(stem + "0.txt", "x");
		Assert.NotEqual(kept, files.getTemporaryFile(stem, "txt"));
		Assert.True(File.Exists(stem + "0.txt"));
		File.Delete(stem + "0.txt");
		// Taking kept off the list returns true and keeps cleanup from deleting it. The name still
		// on the list is deleted, and the list is left empty.
		Assert.True(files.removeFileFromList(kept));
		files.cleanup();
		Assert.False(File.Exists(name));
		Assert.True(File.Exists(kept));
		Assert.Equal(0, files.getFiles().size());
		File.Delete(kept);
	}

	[Fact]
	public void DoubleLinkedQueueGivesTheLeastRecentlyMovedItemAtTheEnd()
	{
		DoubleLinkedQueue queue = new DoubleLinkedQueue();
		queue.insert("a");
		queue.insert("b");
		queue.insert("c");
		queue.moveToStart("a");
		queue.moveToStart("d");
		// insert adds at the start, so the order is c b a after the inserts. Moving a gives a c b,
		// and moving the absent d inserts it, giving d a c b, so b is at the end.
		Assert.Equal("b", queue.takeFromEnd());
		queue.remove("c");
		Assert.Equal("d", queue.takeFromStart());
		Assert.Equal("a", queue.takeFromEnd());
		Assert.True(queue.isEmpty());
		Assert.Null(queue.takeFromStart());
		Assert.Null(queue.takeFromEnd());
	}

	[Fact]
	public void ExcelDocumentSavesCellsThatOpeningTheFileAgainReads()
	{
		string name = Path.GetFileName(Temp("sheet.xls"));
		ExcelDocument document = new ExcelDocument();
		document.setDefaultPath(Path.GetTempPath());
		Assert.Equal(0, document.Open(name));
		document.Cells(1, 1).setText("Total");
		document.Cells(1, 2).setNumber(12.5);
		// The date set through the four-argument Cells is read back at row 2, column 2. The Date
		// constructor takes years since 1900 and a zero-based month, and the getters return those
		// same raw fields.
		document.Cells(2, 1, 1, 2).setDate(new java.util.Date(100, 2, 4, 5, 6, 7));
		Assert.Equal(0, document.Save());
		document.cleanup();
		ExcelDocument again = new ExcelDocument();
		again.setDefaultPath(Path.GetTempPath());
		Assert.Equal(0, again.Open(name));
		Assert.Equal(12.5, again.Cells(1, 2).getNumber());
		java.util.Date date = again.Cells(2, 2).getDate();
		Assert.Equal(new[] { 100, 2, 4, 5, 6, 7 }, new[] { date.getYear(), date.getMonth(), date.getDate(), date.getHours(), date.getMinutes(), date.getSeconds() });
		Assert.Equal(0, again.Close());
		File.Delete(Path.Combine(Path.GetTempPath(), name));
	}

	[Fact]
	public void ElderenObjectsListsDevmenuObjectsByNameInEachGroup()
	{
		// Read once, from devmenu.xml in the current folder; "Prodecures" is the tag the reader asks for.
		File.WriteAllText("devmenu.xml", "<Objects><Transactions><Object><Name>tcliente</Name><Description>Clientes</Description></Object></Transactions>"
			+ "<Workpanels><Object><Name>wlancamento</Name><Description>Lancamento</Description></Object><Object><Name>wcarregar</Name><Description>Carregar</Description></Object></Workpanels>"
			+ "<Prodecures><Object><Name>pvalorextenso</Name><Description>Valor por extenso</Description></Object></Prodecures><Reports/></Objects>");
		try
		{
			// Workpanels come back sorted by name, wcarregar before wlancamento, although the file
			// lists them the other way round.
			Assert.Equal(new[] { "wcarregar Carregar", "wlancamento Lancamento" }, Names(ElderenObjects.getWorkpanels()));
			Assert.Equal(new[] { "tcliente Clientes" }, Names(ElderenObjects.getTransactions()));
			Assert.Equal(new[] { "pvalorextenso Valor por extenso" }, Names(ElderenObjects.getProcedures()));
			Assert.Empty(Names(ElderenObjects.getReports()));
		}
		finally
		{
			File.Delete("devmenu.xml");
		}
	}

	private static string[] Names(FastVector list)
	{
		string[] names = new string[list.size()];
		for (int i = 0; i < names.Length; i++)
		{
			ElderenObjectsInfo info = (ElderenObjectsInfo)list.elementAt(i);
			names[i] = info.name + " " + info.description;
		}
		return names;
	}
}
