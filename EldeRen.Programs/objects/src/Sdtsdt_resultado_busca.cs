/*
 * Carries one search hit as a serializable item. The results grid row, subwresultado_busca01, has
 * columns for seq, item, description, unit, quantity, brand, value and total.
 */
using System;
using System.Xml.Serialization;
using EldeRen.Application;
namespace EldeRen.Programs
{
	/// <summary>
	/// A product found by the proposal entry screen's search, as the results screen shows it.
	/// </summary>
	[XmlType(TypeName = "item", Namespace = "Proposta")]
	public class Sdtsdt_resultado_busca_item
	{
		public Sdtsdt_resultado_busca_item( IGxContext context )
		{
		}

		[XmlElement(ElementName = "seq")]
		public int gxTpr_Seq { get; set; }
		/// <summary>The product's code.</summary>
		[XmlElement(ElementName = "item")]
		public int gxTpr_Item { get; set; }
		[XmlElement(ElementName = "descricao")]
		public String gxTpr_Descricao { get; set; } = "";
		/// <summary>
		/// No grid column of subwresultado_busca01 shows this; only the eight fields above have
		/// one.
		/// </summary>
		[XmlElement(ElementName = "detalhe")]
		public String gxTpr_Detalhe { get; set; } = "";
		[XmlElement(ElementName = "unidade")]
		public String gxTpr_Unidade { get; set; } = "";
		[XmlElement(ElementName = "quantidade")]
		public decimal gxTpr_Quantidade { get; set; }
		[XmlElement(ElementName = "marca")]
		public String gxTpr_Marca { get; set; } = "";
		[XmlElement(ElementName = "valor")]
		public decimal gxTpr_Valor { get; set; }
		[XmlElement(ElementName = "total")]
		public decimal gxTpr_Total { get; set; }
		/// <summary>
		/// Also absent from the grid row's columns.
		/// </summary>
		[XmlElement(ElementName = "solicitacao_item_id")]
		public int gxTpr_Solicitacao_item_id { get; set; }
	}
}
