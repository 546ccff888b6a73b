using System;
using System.Xml.Serialization;
namespace EldeRen.Programs
{
	/// <summary>
	/// A saved proposal file as the file-load screen lists it: its bid's id, number and year, and
	/// where the file is.
	/// </summary>
	[XmlType(TypeName = "sdt_licitacaoItem", Namespace = "Proposta")]
	public class Sdtsdt_licitacao_sdt_licitacaoItem
	{
		[XmlElement(ElementName = "licitacao_id")]
		public int gxTpr_Licitacao_id { get; set; }
		[XmlElement(ElementName = "licitacao_num")]
		public int gxTpr_Licitacao_num { get; set; }
		[XmlElement(ElementName = "licitacao_ano")]
		public short gxTpr_Licitacao_ano { get; set; }
		[XmlElement(ElementName = "caminho")]
		public String gxTpr_Caminho { get; set; } = "";
	}
}
