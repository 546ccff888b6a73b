/*
 * Describes the proposal XML as serializable classes. A bid item carries header, supplier and
 * validity fields plus two collections: lots and products. Each lot carries its own products. Both
 * collections are built on first read from the IGxContext given to the constructor, and each names
 * its item class by string so the framework can create entries of that type. Lot products and bid
 * products have identical members, and arproposta_preco copies either kind into flat sdt_produto
 * rows so that one routine prints them.
 */
using System;
using System.Xml.Serialization;
using EldeRen.Application;
using EldeRen.Utils;
namespace EldeRen.Programs
{
	/// <summary>
	/// One bid of the proposal file (root sdt_pregao_proposta, namespace Proposta): the buying unit,
	/// the bid, the supplier taking part, and its products, either straight in produto or, for
	/// competition type 3, by lot in lote.
	/// </summary>
	[XmlType(TypeName = "sdt_pregao_propostaItem", Namespace = "Proposta")]
	public class Sdtsdt_pregao_proposta_sdt_pregao_propostaItem
	{
		/// <summary>
		/// Keeps the context only so the lot and product collections can be built when first read.
		/// </summary>
		public Sdtsdt_pregao_proposta_sdt_pregao_propostaItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "licitacao_id")]
		public int gxTpr_Licitacao_id { get; set; }
		[XmlElement(ElementName = "licitacao_num")]
		public int gxTpr_Licitacao_num { get; set; }
		[XmlElement(ElementName = "licitacao_ano")]
		public short gxTpr_Licitacao_ano { get; set; }
		[XmlElement(ElementName = "licitacao_modalidade")]
		public short gxTpr_Licitacao_modalidade { get; set; }
		[XmlElement(ElementName = "licitacao_concorrencia")]
		public short gxTpr_Licitacao_concorrencia { get; set; }
		[XmlElement(ElementName = "licitacao_criterio_julgamento")]
		public short gxTpr_Licitacao_criterio_julgamento { get; set; }
		/// <summary>
		/// Starts at DateTime.MinValue, the value an unset date holds, until the XML or caller sets
		/// it.
		/// </summary>
		[XmlElement(ElementName = "licitacao_entrega_data")]
		public DateTime gxTpr_Licitacao_entrega_data { get; set; } = DateTime.MinValue;
		[XmlElement(ElementName = "licitacao_objeto")]
		public String gxTpr_Licitacao_objeto { get; set; } = "";
		[XmlElement(ElementName = "unidade_gestora_cnpj")]
		public String gxTpr_Unidade_gestora_cnpj { get; set; } = "";
		[XmlElement(ElementName = "unidade_gestora_descricao")]
		public String gxTpr_Unidade_gestora_descricao { get; set; } = "";
		[XmlElement(ElementName = "licitacao_participante_id")]
		public int gxTpr_Licitacao_participante_id { get; set; }
		[XmlElement(ElementName = "licitacao_part_fornecedor_id")]
		public int gxTpr_Licitacao_part_fornecedor_id { get; set; }
		[XmlElement(ElementName = "licitacao_part_fornecedor_cod")]
		public int gxTpr_Licitacao_part_fornecedor_cod { get; set; }
		[XmlElement(ElementName = "licitacao_part_fornecedor_nome")]
		public String gxTpr_Licitacao_part_fornecedor_nome { get; set; } = "";
		[XmlElement(ElementName = "licitacao_part_fornecedor_pessoa_id")]
		public int gxTpr_Licitacao_part_fornecedor_pessoa_id { get; set; }
		/// <summary>Digits only: the screen shows it masked and saves it unmasked.</summary>
		[XmlElement(ElementName = "licitacao_part_fornecedor_cpf_cnpj")]
		public String gxTpr_Licitacao_part_fornecedor_cpf_cnpj { get; set; } = "";
		[XmlElement(ElementName = "licitacao_part_fornecedor_telefone")]
		public String gxTpr_Licitacao_part_fornecedor_telefone { get; set; } = "";
		[XmlElement(ElementName = "licitacao_part_fornecedor_rg")]
		public String gxTpr_Licitacao_part_fornecedor_rg { get; set; } = "";
		/// <summary>
		/// A number kept apart from the digit string above; arproposta_preco masks and prints
		/// cpf_cnpj, not this member.
		/// </summary>
		[XmlElement(ElementName = "licitacao_part_fornecedor_cpf")]
		public long gxTpr_Licitacao_part_fornecedor_cpf { get; set; }
		[XmlElement(ElementName = "licitacao_part_fornecedor_email")]
		public String gxTpr_Licitacao_part_fornecedor_email { get; set; } = "";
		[XmlElement(ElementName = "licitacao_part_fornecedor_repr_legal")]
		public String gxTpr_Licitacao_part_fornecedor_repr_legal { get; set; } = "";
		[XmlElement(ElementName = "licitacao_part_fornecedor_cont_banc")]
		public String gxTpr_Licitacao_part_fornecedor_cont_banc { get; set; } = "";
		[XmlElement(ElementName = "licit_processo_compra_agrupa_item")]
		public bool gxTpr_Licit_processo_compra_agrupa_item { get; set; }
		[XmlElement(ElementName = "validade")]
		public DateTime gxTpr_Validade { get; set; } = DateTime.MinValue;

		/// <summary>
		/// arproposta_preco sorts this collection in place by licitacao_lote_id, prints every lot,
		/// and then also prints produto, so a bid that has both prints both.
		/// </summary>
		[XmlElement(ElementName = "lote")]
		public IGxCollection gxTpr_Lote
		{
			get
			{
				// Built on first read, so the getter never returns null and an item whose XML has
				// no lote element gives an empty collection. The type strings must match the
				// loteItem class below, or entries cannot be made as that type.
				if ( gxTv_Lote == null )
				{
					gxTv_Lote = new GxObjectCollection( context, "sdt_pregao_proposta.sdt_pregao_propostaItem.loteItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem", "EldeRen.Programs");
				}
				return gxTv_Lote;
			}
			set
			{
				// Assigning null here makes the next read build a fresh empty collection.
				gxTv_Lote = value;
			}
		}

		/// <summary>
		/// The bid's own products; arproposta_preco prints them after all of the bid's lots, as a
		/// separate group with its own sorting.
		/// </summary>
		[XmlElement(ElementName = "produto")]
		public IGxCollection gxTpr_Produto
		{
			get
			{
				if ( gxTv_Produto == null )
				{
					// The path names the bid's produtoItem, which keeps these entries apart from
					// the lot products built in loteItem.
					gxTv_Produto = new GxObjectCollection( context, "sdt_pregao_proposta.sdt_pregao_propostaItem.produtoItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem", "EldeRen.Programs");
				}
				return gxTv_Produto;
			}
			set
			{
				gxTv_Produto = value;
			}
		}

		/// <summary>
		/// Used only to build the collections; nothing else in the class reads it.
		/// </summary>
		protected IGxContext context ;
		/// <summary>
		/// The attribute ties the untyped collection to its item class, as the type strings in the
		/// getter do.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem ))]
		protected IGxCollection gxTv_Lote ;
		[ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem ))]
		protected IGxCollection gxTv_Produto ;
	}

	/// <summary>
	/// A lot of the bid (competition type 3) with its products.
	/// </summary>
	[XmlType(TypeName = "loteItem", Namespace = "Proposta")]
	public class Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem
	{
		public Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// The key by which arproposta_preco orders the lots before printing them.
		/// </summary>
		[XmlElement(ElementName = "licitacao_lote_id")]
		public int gxTpr_Licitacao_lote_id { get; set; }
		/// <summary>
		/// Printed in the lot title through the "999" picture, so lot 4 reads "4" padded to three
		/// places.
		/// </summary>
		[XmlElement(ElementName = "licitacao_lote_numero")]
		public short gxTpr_Licitacao_lote_numero { get; set; }
		[XmlElement(ElementName = "licitacao_lote_descricao")]
		public String gxTpr_Licitacao_lote_descricao { get; set; } = "";

		[XmlElement(ElementName = "produto")]
		public IGxCollection gxTpr_Produto
		{
			get
			{
				if ( gxTv_Produto == null )
				{
					// Names the lot's produtoItem path, distinct from the bid's own product path.
					gxTv_Produto = new GxObjectCollection( context, "sdt_pregao_proposta.sdt_pregao_propostaItem.loteItem.produtoItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem", "EldeRen.Programs");
				}
				return gxTv_Produto;
			}
			set
			{
				gxTv_Produto = value;
			}
		}

		protected IGxContext context ;
		[ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem ))]
		protected IGxCollection gxTv_Produto ;
	}

	/// <summary>
	/// A product of a lot: what is asked (sequence, code, description, detail, unit, quantity) and
	/// what the supplier offers (brand, unit value, total).
	/// </summary>
	[XmlType(TypeName = "produtoItem", Namespace = "Proposta")]
	public class Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem
	{
		/// <summary>
		/// Takes the context as every item constructor here does, but keeps nothing, since a
		/// product has no collections to build.
		/// </summary>
		public Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem( IGxContext context )
		{
		}

		/// <summary>
		/// The default print order in arproposta_preco whenever the order asked is neither 1 nor 2.
		/// </summary>
		[XmlElement(ElementName = "seq")]
		public int gxTpr_Seq { get; set; }
		[XmlElement(ElementName = "produto_servico_id")]
		public int gxTpr_Produto_servico_id { get; set; }
		/// <summary>
		/// The sort key for order 1, printed with the "ZZZZZZZZ9" picture.
		/// </summary>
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
		/// <summary>
		/// The unit value. With the item-printing flag set, a product whose valor is 0 is neither
		/// printed nor added to the proposal total.
		/// </summary>
		[XmlElement(ElementName = "valor")]
		public decimal gxTpr_Valor { get; set; }
		/// <summary>
		/// Taken as stored. arproposta_preco prints it and adds it to the proposal total without
		/// recomputing quantidade × valor.
		/// </summary>
		[XmlElement(ElementName = "total")]
		public decimal gxTpr_Total { get; set; }
		/// <summary>
		/// arproposta_preco does not copy this, produto_servico_id or the detail into its print
		/// rows.
		/// </summary>
		[XmlElement(ElementName = "solicitacao_item_id")]
		public int gxTpr_Solicitacao_item_id { get; set; }
	}

	/// <summary>
	/// A product of the bid itself (no lots), with the same members as a lot's product.
	/// </summary>
	[XmlType(TypeName = "produtoItem", Namespace = "Proposta")]
	public class Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem
	{
		/// <summary>
		/// Has the same members as the lot product, and arproposta_preco copies the same fields
		/// from either one.
		/// </summary>
		public Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem( IGxContext context )
		{
		}

		[XmlElement(ElementName = "seq")]
		public int gxTpr_Seq { get; set; }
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
		[XmlElement(ElementName = "total")]
		public decimal gxTpr_Total { get; set; }
		[XmlElement(ElementName = "solicitacao_item_id")]
		public int gxTpr_Solicitacao_item_id { get; set; }
	}
}
