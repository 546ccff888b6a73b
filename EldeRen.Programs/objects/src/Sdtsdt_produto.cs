/*
 * Holds one product in the flat shape arproposta_preco prints. It copies lot products and bid
 * products alike into a collection of these rows, then one routine sorts that collection by seq,
 * code or description and draws a line per row.
 */
using System;
using System.Xml.Serialization;
using EldeRen.Application;
namespace EldeRen.Programs
{
	/// <summary>
	/// A row of the proposal entry screen's product grid: a product of the bid or of the lot shown.
	/// </summary>
	[XmlType(TypeName = "sdt_produtoItem", Namespace = "Proposta")]
	public class Sdtsdt_produto_sdt_produtoItem
	{
		public Sdtsdt_produto_sdt_produtoItem( IGxContext context )
		{
		}

		[XmlElement(ElementName = "seq")]
		public int gxTpr_Seq { get; set; }
		/// <summary>
		/// arproposta_preco leaves this at 0, since it fills and prints the rows of each lot
		/// separately.
		/// </summary>
		[XmlElement(ElementName = "licitacao_lote_id")]
		public int gxTpr_Licitacao_lote_id { get; set; }
		[XmlElement(ElementName = "produto_servico_id")]
		public int gxTpr_Produto_servico_id { get; set; }
		[XmlElement(ElementName = "produto_servico_codigo")]
		public int gxTpr_Produto_servico_codigo { get; set; }
		[XmlElement(ElementName = "produto_servico_descricao")]
		public String gxTpr_Produto_servico_descricao { get; set; } = "";
		[XmlElement(ElementName = "produto_servico_detalhe")]
		public String gxTpr_Produto_servico_detalhe { get; set; } = "";
		[XmlElement(ElementName = "unidade_medida_descricao")]
		public String gxTpr_Unidade_medida_descricao { get; set; } = "";
		[XmlElement(ElementName = "quantidade")]
		public decimal gxTpr_Quantidade { get; set; }
		[XmlElement(ElementName = "marca")]
		public String gxTpr_Marca { get; set; } = "";
		[XmlElement(ElementName = "valor")]
		public decimal gxTpr_Valor { get; set; }
		/// <summary>
		/// Added as is to the proposal total when the row is printed.
		/// </summary>
		[XmlElement(ElementName = "total")]
		public decimal gxTpr_Total { get; set; }
		[XmlElement(ElementName = "solicitacao_item_id")]
		public int gxTpr_Solicitacao_item_id { get; set; }
	}
}
