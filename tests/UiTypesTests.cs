using System.Collections.Generic;
using com.elderen.ui;
using Xunit;

public class UiTypesTests
{
	/// <summary>
	/// A screen's grid load as the generated screens write it: runLoad reads the records and calls
	/// nextLoad for each, loadToBuffer puts the record read into the grid.
	/// </summary>
	private sealed class ScreenLoad : GXLoadProducer
	{
		public readonly List<int> grid = new List<int>();
		public int closed;
		public bool readToTheEnd;
		private int record;

		public override void runLoad()
		{
			readToTheEnd = false;
			for (record = 1; record <= 5; record++)
				nextLoad();
			readToTheEnd = true;
		}

		public override void loadToBuffer()
		{
			lock (grid)
				grid.Add(record);
		}

		public override void closeCursors()
		{
			closed++;
		}
	}

	[Fact]
	public void GridLoadGivesTheRowsAskedForAndEndsWhenStopped()
	{
		ScreenLoad load = new ScreenLoad();
		load.createThread();
		Assert.True(load.next(2));
		Assert.Equal(new[] { 1, 2 }, load.grid);
		Assert.False(load.isEof());
		// Stopping ends the screen's load where it waits; its cursors are closed.
		load.stopThread();
		Assert.True(load.isEof());
		Assert.False(load.readToTheEnd);
		Assert.Equal(1, load.closed);
		Assert.False(load.next());

		// A new load starts from the first record and tells when the records run out.
		load.grid.Clear();
		load.createThread();
		Assert.False(load.next(10));
		Assert.Equal(new[] { 1, 2, 3, 4, 5 }, load.grid);
		Assert.True(load.readToTheEnd);
		Assert.Equal(2, load.closed);
	}

	[Fact]
	public void FixedPictureFillsTheTypedPositionsAroundItsSeparators()
	{
		GXPictureFix date = new GXPictureFix("99/99/9999", 10);
		Assert.Equal("  /  /    ", date.nullMask());
		// A value without separators fills the typing positions in order; a text as long as the
		// picture keeps its places.
		Assert.Equal("12/34/5678", date.format("12345678"));
		Assert.Equal("12/3 /5678", date.format("12/3x/5678".Replace('x', ' ')));
		Assert.Equal(3, date.getPos(2));
		Assert.Equal(1, date.getAnt(2));
		Assert.Equal(-1, date.getPos(10));
		Assert.Equal("1 /  /5678", date.space("12/34/5678", 1, 5));
		Assert.False(date.isValid('a', 0));
		Assert.Equal('K', new GXPictureFix("!!!", 3).getCaret('k', 1, null));
	}

	[Fact]
	public void NumericPictureWritesGroupsOnlyBetweenDigits()
	{
		Assert.Equal("###,##0.00", PictureFormatter.pictureToNumberFormat("ZZZ,ZZ9.99"));
		Assert.Equal("1.234,50", GXFormatNumber.FormatNumber("1234.5", "ZZZ,ZZ9.99", ',', '.'));
		Assert.Equal("-0.50", GXFormatNumber.FormatNumber("-0.5", "ZZ9.99", '.', ','));
		Assert.Equal("5", GXFormatNumber.FormatNumber("5", "ZZZ,ZZ9", '.', ','));
		Assert.Equal("007", GXFormatNumber.FormatNumber("7", "999", '.', ','));
	}

	[Fact]
	public void AScrollbarStartsAtItsValueInsideTheRangeItIsGiven()
	{
		Assert.Equal(150, com.elderen.uifactory.UIFactory.getScrollbar(null, java.awt.Adjustable.HORIZONTAL, 150, 10, 0, 200).getValue());
		Assert.Equal(150, com.elderen.uifactory.UIFactory.getScrollbar(null, java.awt.Adjustable.VERTICAL, 150, 10, 0, 200).getValue());
	}
}
