/*
 * Checks the printed price proposal report and related code against proposta.xml, a two-bid file
 * next to the test binaries. Print loads that file, runs rproposta_preco with an order and a flag,
 * then reads the text the report writes in the current folder and splits it into pages. Products
 * reduces a page to the order in which product names appear on it. Mask reaches the CPF/CNPJ
 * masking procedure by class name. The last test writes the file back out as XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using com.elderen;
using EldeRen.Application;
using EldeRen.Metadata;
using EldeRen.Programs;
using EldeRen.Utils;
using Xunit;

public class ProposalReportTests
{
	/// <summary>
	/// The report writes this file in the current folder; Print reads it and deletes it.
	/// </summary>
	private const string ReportFile = "Proposta de Precos.txt";
	private static readonly string ProposalFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "proposta.xml");

	/// <summary>The hand-written proposal file: bid 15 with three products (the second without a
	/// value), bid 16 with one lot of one product.</summary>
	private static IGxCollection Proposal()
	{
		IGxCollection proposal = new GxObjectCollection(new GxContext(), "sdt_pregao_proposta.sdt_pregao_propostaItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem", "EldeRen.Programs");
		Assert.True(proposal.FromXml(File.ReadAllText(ProposalFile), "sdt_pregao_proposta", "Proposta"));
		return proposal;
	}

	/// <summary>Prints the proposal as Imprimir does and gives back the report's pages.</summary>
	private static string[] Print(short order, bool onlyWithProposal)
	{
		new rproposta_preco(-1, new ModelContext(java.lang.Class.FromType(typeof(rproposta_preco)))).execute(Proposal(), order, "SCR", onlyWithProposal);
		try
		{
			// Pages are split at form feeds, so the two-page report gives two strings.
			return File.ReadAllText(ReportFile).Split('\f');
		}
		finally
		{
			File.Delete(ReportFile);
		}
	}

	private static string[] Products(string page)
	{
		string[] names = {"CANETA AZUL", "ARROZ TIPO 1", "BORRACHA"};
		// For each line in turn, takes the first known product name it contains and drops lines
		// with none, giving the order in which products appear on the page.
		return page.Split('\n').Select(line => names.FirstOrDefault(name => line.Contains(name))).Where(name => name != null).ToArray();
	}

	[Fact]
	public void ReportListsEachBidWithItsHeaderAndTheTotalAndCountsThePages()
	{
		string[] pages = Print(3, false);
		Assert.Equal(2, pages.Length);
		Assert.Contains("PROPOSTA DE PREÇOS", pages[0]);
		Assert.Contains("12345678000195 - PREFEITURA MUNICIPAL", pages[0]);
		Assert.Contains("15/2026", pages[0]);
		Assert.Contains("42 - PAPELARIA CENTRAL LTDA", pages[0]);
		Assert.Contains("98.765.432/0001-10", pages[0]);
		Assert.Matches(@"1\s+100\s+CANETA AZUL\s+UN\s+10\.00\s+BIC\s+1\.50\s+15\.00", pages[0]);
		Assert.Matches(@"Página:\s+1\s*/\s*2", pages[0]);
		Assert.Contains("Lote: 001 - INFORMATICA", pages[1]);
		Assert.Contains("TECLADO", pages[1]);
		// 38.00 is 15.00 for CANETA AZUL, 3.00 for BORRACHA and 20.00 for the lot's TECLADO; the
		// product without a value adds nothing.
		Assert.Matches(@"Total da Proposta:\s+38\.00", pages[1]);
		Assert.Matches(@"Página:\s+2\s*/\s*2", pages[1]);
	}

	[Fact]
	public void ProductsComeInTheOrderAsked()
	{
		// Order 3 keeps the file's sequence and 2 sorts by name; 1 gives a third order, with
		// BORRACHA before ARROZ.
		Assert.Equal(new[] {"CANETA AZUL", "ARROZ TIPO 1", "BORRACHA"}, Products(Print(3, false)[0]));
		Assert.Equal(new[] {"CANETA AZUL", "BORRACHA", "ARROZ TIPO 1"}, Products(Print(1, false)[0]));
		Assert.Equal(new[] {"ARROZ TIPO 1", "BORRACHA", "CANETA AZUL"}, Products(Print(2, false)[0]));
	}

	[Fact]
	public void TheFlagLeavesOutProductsWithoutAValue()
	{
		string[] pages = Print(3, true);
		Assert.Equal(new[] {"CANETA AZUL", "BORRACHA"}, Products(pages[0]));
		// The total is unchanged because the product left out had no value.
		Assert.Matches(@"Total da Proposta:\s+38\.00", pages[1]);
	}

	[Fact]
	public void MaskShowsCpfAndCnpjReachedByName()
	{
		// Eleven digits are laid out as a CPF and fourteen as a CNPJ. A number already formatted
		// comes back the same, and anything else is only trimmed.
		Assert.Equal("123.456.789-01", Mask("12345678901"));
		Assert.Equal("98.765.432/0001-10", Mask("98765432000110"));
		Assert.Equal("98.765.432/0001-10", Mask("98.765.432/0001-10"));
		Assert.Equal("1234", Mask(" 1234 "));
	}

	private static string Mask(string number)
	{
		object[] args = {number, ""};
		// Builds pmascara_cpf_cnpj from the procedimentos assembly with a context, -1 and null,
		// then calls execute. The masked text is written back into the second slot of args.
		ClassLoader.Execute("procedimentos", "EldeRen.Programs.pmascara_cpf_cnpj", new object[] {new GxContext(), -1, null}, "execute", args);
		return (string)args[1];
	}

	[Fact]
	public void ProposalFileReadsBackIntoTheSameXml()
	{
		IGxCollection proposal = Proposal();
		Sdtsdt_pregao_proposta_sdt_pregao_propostaItem bid = (Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)proposal.Item(2);
		// Item indexes start at 1: this is the second bid, its first lot, and that lot's first
		// product.
		Assert.Equal(20.00m, ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem)((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem)bid.gxTpr_Lote.Item(1)).gxTpr_Produto.Item(1)).gxTpr_Total);
		Assert.Equal(new DateTime(2026, 12, 31), bid.gxTpr_Validade);
		string xml = proposal.ToXml(true, true, "sdt_pregao_proposta", "Proposta");
		Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
		Assert.True(XNode.DeepEquals(XDocument.Load(ProposalFile).Root, XDocument.Parse(xml).Root));
		// A root other than sdt_pregao_proposta makes FromXml return false, and the two bids
		// already loaded stay.
		Assert.False(proposal.FromXml("<other xmlns=\"Proposta\" />", "sdt_pregao_proposta", "Proposta"));
		Assert.Equal(2, proposal.Count);
	}
}
