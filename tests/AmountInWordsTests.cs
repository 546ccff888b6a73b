/*
 * Checks that an amount is spelled out in words as whole units and cents, and that a three-digit
 * group is spelled out on its own. Each helper builds a new procedure on a fresh context and
 * passes its input by ref. It reads the words back through the second ref argument, trimmed of
 * surrounding spaces.
 */
using com.elderen;
using EldeRen.Programs;
using Xunit;

public class AmountInWordsTests
{
	private static ModelContext Context()
	{
		return new ModelContext(java.lang.Class.FromType(typeof(pvalorextenso)));
	}

	private static string Amount(decimal value)
	{
		string words = "";
		// The amount goes in by ref and the spelled-out text comes back in words.
		new pvalorextenso(-1, Context()).execute(ref value, ref words);
		return words.Trim();
	}

	private static string Group(string digits)
	{
		string words = "";
		// The group is a three-character digit string, zero-padded as in "015".
		new apvalorextenso2(-1, Context()).execute(ref digits, ref words);
		return words.Trim();
	}

	[Fact]
	public void AmountIsSpelledOutInReaisAndCentavos()
	{
		Assert.Equal("HUM MIL E DUZENTOS E TRINTA E QUATRO REAIS E CINQUENTA E SEIS CENTAVOS", Amount(1234.56m));
	}

	[Fact]
	public void OneRealWithCentsTakesTheSingular()
	{
		Assert.Equal("UM REAL E CINQUENTA CENTAVOS", Amount(1.50m));
	}

	[Fact]
	public void MillionsWithZeroLowerGroupsReadDeReais()
	{
		Assert.Equal("UM MILHAO DE REAIS", Amount(1000000m));
	}

	[Fact]
	public void HundredAloneIsCemAndWithMoreIsCentoE()
	{
		Assert.Equal("CEM", Group("100"));
		Assert.Equal("CENTO E UM", Group("101"));
		Assert.Equal("DUZENTOS E CINQUENTA E SEIS", Group("256"));
	}

	[Fact]
	public void TeensComeFromTheirOwnTable()
	{
		Assert.Equal("QUINZE", Group("015"));
		Assert.Equal("DEZ", Group("010"));
	}

	[Fact]
	public void GroupOfZerosAddsNothing()
	{
		// An all-zero group spells nothing, so even after trimming the result is empty.
		Assert.Equal("", Group("000"));
	}
}
