/*
 * Prints a price proposal from a collection of bid items. execute stores the inputs and calls
 * initialize before executePrivate, which opens the printer, walks the bids, then prints the
 * closing total and the last footer. For each bid it builds the header strings and forces a page
 * break so H030 draws that header. It then copies each lot's products, and afterwards the bid's
 * own products, into the shared AV16sdt_produto list, which S111 sorts and prints. H030 owns the
 * page state in Gx_line, Gx_page and ToSkip, and every drawing step first asks it for room.
 * AV8TotalProposta adds up across all bids.
 */
using System;
using EldeRen.Application;
using EldeRen.Metadata;
using EldeRen.Procedure;
using EldeRen.Utils;
using EldeRen.Windows;
namespace EldeRen.Programs
{
	/// <summary>
	/// The A4 price proposal ("PROPOSTA DE PREÇOS"). Each bid of the collection starts a page whose
	/// header tells the buying unit, the bid and the supplier; then come its products, lot by lot
	/// when it has lots, one line each (sequence, code, description, unit, quantity, brand, unit
	/// value, total) in the order asked: 1 code, 2 alphabetic, else sequence. With the item-printing
	/// flag set, products without a value are left out. The proposal total closes the report, and
	/// each page's footer tells its number of the page count.
	/// </summary>
	public class arproposta_preco : GXWinProcedure
	{
		public arproposta_preco( IGxContext context ,  int hnd,  com.elderen.ModelContext jContext ) : base ( hnd , jContext)
		{
			this.context = context;
			this.IsMain = false;
		}

		/// <summary>
		/// Order 1 sorts by code, 2 by description, and any other value by sequence. The flag drops
		/// products whose unit value is 0.
		/// </summary>
		public void execute( IGxCollection aP0_sdt_pregao_proposta ,
		                     short aP1_Order ,
		                     String aP2_Gx_out ,
		                     bool aP3_Impressao_Itens_Proposta )
		{
			this.AV2sdt_pregao_proposta = aP0_sdt_pregao_proposta;
			this.AV3Order = aP1_Order;
			this.Gx_out = aP2_Gx_out;
			this.AV5Impressao_Itens_Proposta = aP3_Impressao_Itens_Proposta;
			// Must come first, because executePrivate fills AV16sdt_produto, which initialize
			// creates.
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			M_top = 0 ;
			M_bot = 6 ;
			// This first value is replaced once the printer starts, by gxYPage minus six 15-unit
			// line heights, leaving 90 units under the last body line for the footer.
			P_lines = (int)(66-M_bot) ;
			getPrinter().GxClearAttris() ;
			/* Output device settings */
			lineHeight = 15 ;
			PrtOffset = 0 ;
			gxXPage = 100 ;
			gxYPage = 100 ;
			try
			{
				// On failure cleanup runs here. The return still passes through the finally block
				// below, so the end-page calls and endPrinter run as well, while the cleanup after
				// that block is skipped.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI","", "", 2, 1, 9, 16834, 11909, 0, 1, 1, 0, 1, 1) )
				{
					this.cleanup();
					return  ;
				}
				getPrinter().GxSetDocName("Proposta de Precos") ;
				getPrinter().setModal(true) ;
				P_lines = (int)(gxYPage-(lineHeight*6)) ;
				// Starting past the last line makes the first H030 call open a page.
				Gx_line = (int)(P_lines+1) ;
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				AV8TotalProposta = 0;
				AV20GXV1 = 1;
				// The collection is indexed from 1 to Count. With no bids the loop is skipped, and
				// the total step below still opens one page whose header fields are empty and
				// prints a total of 0.00.
				while ( AV20GXV1 <= AV2sdt_pregao_proposta.Count )
				{
					AV9sdt_pregao_proposta_item = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)AV2sdt_pregao_proposta.Item(AV20GXV1));
					AV10unidade_gestora = StringUtil.Trim( AV9sdt_pregao_proposta_item.gxTpr_Unidade_gestora_cnpj) + " - " + StringUtil.Trim( AV9sdt_pregao_proposta_item.gxTpr_Unidade_gestora_descricao);
					// Number and year, trimmed and joined by a slash.
					AV11licitacao = StringUtil.Trim( StringUtil.Str( (decimal)(AV9sdt_pregao_proposta_item.gxTpr_Licitacao_num), 10, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9sdt_pregao_proposta_item.gxTpr_Licitacao_ano), 4, 0));
					AV12licitacao_objeto = AV9sdt_pregao_proposta_item.gxTpr_Licitacao_objeto;
					// Supplier code, a dash, then the name: code 7 and name "ACME" give "7 -
					// ACME".
					AV13fornecedor = StringUtil.Trim( StringUtil.Str( (decimal)(AV9sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_cod), 10, 0)) + " - " + StringUtil.Trim( AV9sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_nome);
					// Reset for each bid, so that if the masking call returns no result this bid
					// prints a blank CPF/CNPJ, not the previous bid's.
					GXt_char1 = "";
					args = new Object[] {AV9sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_cpf_cnpj, GXt_char1} ;
					// The masking procedure is loaded and called by name, taking the digit string
					// and writing its result into the second slot of args.
					ClassLoader.Execute("procedimentos", "EldeRen.Programs.pmascara_cpf_cnpj", new Object[] {context, remoteHandle, jContext}, "execute", args);
					if ( ( args != null ) && ( args.Length == 2 ) )
					{
						GXt_char1 = (String)(args[1]);
					}
					AV14cpf_cnpj = GXt_char1;
					// Each bid starts a page of its own.
					Gx_line = (int)(P_lines+1) ;
					// The header strings above must be set before this call, because H030 draws
					// them when it opens the page. On the first bid Gx_page is 0, so no footer
					// precedes the page.
					H030( false, 0) ;
					// Sorts the caller's collection in place.
					AV9sdt_pregao_proposta_item.gxTpr_Lote.Sort("licitacao_lote_id");
					AV21GXV2 = 1;
					while ( AV21GXV2 <= AV9sdt_pregao_proposta_item.gxTpr_Lote.Count )
					{
						AV15sdt_pregao_proposta_lote = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem)AV9sdt_pregao_proposta_item.gxTpr_Lote.Item(AV21GXV2));
						// Reserves 15 units for the lot title; if it would pass P_lines, a new
						// page with this bid's header comes first.
						H030( false, 15) ;
						getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText("Lote: " + context.localUtil.Format( (decimal)(AV15sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_numero), "999") + " - " + StringUtil.Trim( AV15sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_descricao), 15, Gx_line, 785, Gx_line+14, 0+0+0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15) ;
						// Empties the list so products of the previous lot are not printed again
						// under this one.
						AV16sdt_produto.Clear();
						AV22GXV3 = 1;
						while ( AV22GXV3 <= AV15sdt_pregao_proposta_lote.gxTpr_Produto.Count )
						{
							AV18sdt_pregao_proposta_lote_produto = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem)AV15sdt_pregao_proposta_lote.gxTpr_Produto.Item(AV22GXV3));
							AV17sdt_produto_item = new Sdtsdt_produto_sdt_produtoItem(context);
							AV17sdt_produto_item.gxTpr_Seq = AV18sdt_pregao_proposta_lote_produto.gxTpr_Seq;
							AV17sdt_produto_item.gxTpr_Produto_servico_codigo = AV18sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_codigo;
							AV17sdt_produto_item.gxTpr_Produto_servico_descricao = AV18sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_descricao;
							AV17sdt_produto_item.gxTpr_Unidade_medida_descricao = AV18sdt_pregao_proposta_lote_produto.gxTpr_Unidade_medida_descricao;
							AV17sdt_produto_item.gxTpr_Quantidade = AV18sdt_pregao_proposta_lote_produto.gxTpr_Quantidade;
							AV17sdt_produto_item.gxTpr_Marca = AV18sdt_pregao_proposta_lote_produto.gxTpr_Marca;
							AV17sdt_produto_item.gxTpr_Valor = AV18sdt_pregao_proposta_lote_produto.gxTpr_Valor;
							AV17sdt_produto_item.gxTpr_Total = AV18sdt_pregao_proposta_lote_produto.gxTpr_Total;
							AV16sdt_produto.Add(AV17sdt_produto_item, 0);
							AV22GXV3 = (int)(AV22GXV3+1);
						}
						/* Execute user subroutine: S111 */
						S111 ();
						AV21GXV2 = (int)(AV21GXV2+1);
					}
					// Without this clear, the last lot's rows would be printed a second time with
					// the bid's own products.
					AV16sdt_produto.Clear();
					AV23GXV4 = 1;
					while ( AV23GXV4 <= AV9sdt_pregao_proposta_item.gxTpr_Produto.Count )
					{
						AV19sdt_pregao_proposta_produto = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem)AV9sdt_pregao_proposta_item.gxTpr_Produto.Item(AV23GXV4));
						AV17sdt_produto_item = new Sdtsdt_produto_sdt_produtoItem(context);
						AV17sdt_produto_item.gxTpr_Seq = AV19sdt_pregao_proposta_produto.gxTpr_Seq;
						AV17sdt_produto_item.gxTpr_Produto_servico_codigo = AV19sdt_pregao_proposta_produto.gxTpr_Produto_servico_codigo;
						AV17sdt_produto_item.gxTpr_Produto_servico_descricao = AV19sdt_pregao_proposta_produto.gxTpr_Produto_servico_descricao;
						AV17sdt_produto_item.gxTpr_Unidade_medida_descricao = AV19sdt_pregao_proposta_produto.gxTpr_Unidade_medida_descricao;
						AV17sdt_produto_item.gxTpr_Quantidade = AV19sdt_pregao_proposta_produto.gxTpr_Quantidade;
						AV17sdt_produto_item.gxTpr_Marca = AV19sdt_pregao_proposta_produto.gxTpr_Marca;
						AV17sdt_produto_item.gxTpr_Valor = AV19sdt_pregao_proposta_produto.gxTpr_Valor;
						AV17sdt_produto_item.gxTpr_Total = AV19sdt_pregao_proposta_produto.gxTpr_Total;
						AV16sdt_produto.Add(AV17sdt_produto_item, 0);
						AV23GXV4 = (int)(AV23GXV4+1);
					}
					/* Execute user subroutine: S111 */
					S111 ();
					AV20GXV1 = (int)(AV20GXV1+1);
				}
				// Reserves 30 units, so the rule and the total line stay together on one page.
				H030( false, 30) ;
				getPrinter().GxDrawLine(530, Gx_line+5, 785, Gx_line+5, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText("Total da Proposta:", 530, Gx_line+15, 695, Gx_line+29, 2+0+0, 0, 0) ;
				getPrinter().GxDrawText(context.localUtil.Format( AV8TotalProposta, "ZZZ,ZZZ,ZZ9.99"), 700, Gx_line+15, 785, Gx_line+29, 2+0+0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+30) ;
				/* Print footer for last page */
				ToSkip = (int)(P_lines+1) ;
				H030( true, 0) ;
			}
			catch ( EldeRen.Printer.ProcessInterruptedException )
			{
			}
			finally
			{
				try
				{
					getPrinter().GxEndPage() ;
					getPrinter().GxEndDocument();
				}
				catch ( EldeRen.Printer.ProcessInterruptedException )
				{
				}
				endPrinter();
			}
			this.cleanup();
		}

		/// <summary>
		/// IMPRIMIRPRODUTOS: orders AV16sdt_produto as asked and prints a line for each product
		/// (with the flag, each one with a value), adding its total to the proposal's.
		/// </summary>
		protected void S111( )
		{
			/* 'IMPRIMIRPRODUTOS' Routine */
			if ( AV3Order == 1 )
			{
				// Sorts only the rows now in the list, that is one lot or the bid's own products,
				// so ordering never mixes lots.
				AV16sdt_produto.Sort("produto_servico_codigo");
			}
			else if ( AV3Order == 2 )
			{
				AV16sdt_produto.Sort("produto_servico_descricao");
			}
			else
			{
				AV16sdt_produto.Sort("seq");
			}
			AV24GXV5 = 1;
			while ( AV24GXV5 <= AV16sdt_produto.Count )
			{
				AV17sdt_produto_item = ((Sdtsdt_produto_sdt_produtoItem)AV16sdt_produto.Item(AV24GXV5));
				// With the flag off every row prints. With it on, a row with valor 0 is skipped
				// and its total is not added, even if nonzero.
				if ( ! AV5Impressao_Itens_Proposta || ( AV17sdt_produto_item.gxTpr_Valor != 0 ) )
				{
					// A page break here repeats the bid header on the new page, but not the lot
					// title.
					H030( false, 15) ;
					getPrinter().GxAttris("Tahoma", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV17sdt_produto_item.gxTpr_Seq), "ZZZ9"), 15, Gx_line, 50, Gx_line+14, 2+0+0, 0, 0) ;
					getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV17sdt_produto_item.gxTpr_Produto_servico_codigo), "ZZZZZZZZ9"), 55, Gx_line, 110, Gx_line+14, 2+0+0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( AV17sdt_produto_item.gxTpr_Produto_servico_descricao), 115, Gx_line, 400, Gx_line+14, 0+0+0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( AV17sdt_produto_item.gxTpr_Unidade_medida_descricao), 405, Gx_line, 450, Gx_line+14, 0+0+0, 0, 0) ;
					getPrinter().GxDrawText(context.localUtil.Format( AV17sdt_produto_item.gxTpr_Quantidade, "ZZZ,ZZ9.99"), 455, Gx_line, 525, Gx_line+14, 2+0+0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( AV17sdt_produto_item.gxTpr_Marca), 530, Gx_line, 615, Gx_line+14, 0+0+0, 0, 0) ;
					getPrinter().GxDrawText(context.localUtil.Format( AV17sdt_produto_item.gxTpr_Valor, "ZZ,ZZZ,ZZ9.99"), 620, Gx_line, 695, Gx_line+14, 2+0+0, 0, 0) ;
					getPrinter().GxDrawText(context.localUtil.Format( AV17sdt_produto_item.gxTpr_Total, "ZZZ,ZZZ,ZZ9.99"), 700, Gx_line, 785, Gx_line+14, 2+0+0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+15) ;
					// Only printed rows count, and the sum runs across all bids until the single
					// total line at the end.
					AV8TotalProposta = (decimal)(AV8TotalProposta+AV17sdt_produto_item.gxTpr_Total);
				}
				AV24GXV5 = (int)(AV24GXV5+1);
			}
		}

		/// <summary>
		/// Page-break routine, as in armodelo_a4_retrato: once Gx_line + Inc passes P_lines it draws
		/// the footer of the current page and opens the next one with the title, the header of the
		/// bid being printed and the column titles.
		/// </summary>
		protected void H030( bool bFoot ,
                           int Inc )
		{
			// Inc is the height about to be drawn. The loop runs while a forced skip is pending or
			// that height would pass P_lines.
			for ( ; ToSkip > 0 || ( Gx_line+Inc > P_lines ) ; ToSkip-- )
			{
				// Reached only through ToSkip: it moves one unit at a time until Gx_line meets
				// P_lines.
				if ( Gx_line+Inc < P_lines )
				{
					PrtOffset = 0 ;
					Gx_line = (int)(Gx_line+1) ;
					continue;
				}
				// Gx_page is 0 until the first page opens, so nothing is closed before it.
				if ( Gx_page > 0 )
				{
					Gx_line = P_lines ;
					getPrinter().GxDrawLine(15, Gx_line, 785, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Tahoma", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV7Pgmname, "")), 15, Gx_line, 141, Gx_line+14, 256+0+0, 0, 0) ;
					getPrinter().GxDrawText("Página:", 672, Gx_line+1, 705, Gx_line+13, 256+0+0, 0, 0) ;
					getPrinter().GxDrawText(context.localUtil.Format( (decimal)(Gx_page), "ZZZZZ9"), 707, Gx_line, 739, Gx_line+14, 2+0+0, 0, 0) ;
					// Prints AV6Pages, which each new page sets to "{{Pages}}", after the page
					// number and slash.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV6Pages, "")), 747, Gx_line, 779, Gx_line+14, 0+0+0, 0, 0) ;
					getPrinter().GxDrawText("/", 741, Gx_line+1, 745, Gx_line+13, 256+0+0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21) ;
					getPrinter().GxEndPage() ;
					// The last footer ends here, which also skips the setPage call below.
					if ( bFoot )
					{
						return  ;
					}
				}
				ToSkip = 0 ;
				Gx_line = 0 ;
				Gx_page = (int)(Gx_page+1) ;
				// M_top is 0, so the title starts at the top; after the 41-unit title and the
				// 105-unit header, the first body line is at 146.
				Gx_line = (int)(Gx_line+(M_top*lineHeight)) ;
				getPrinter().GxStartPage() ;
				AV6Pages = "{{Pages}}" ;
				getPrinter().GxAttris("Tahoma", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText("PROPOSTA DE PREÇOS", 374, Gx_line+12, 522, Gx_line+32, 1+0+0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+41) ;
				getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText("Unidade Gestora:", 15, Gx_line, 110, Gx_line+14, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText("Licitação:", 15, Gx_line+15, 110, Gx_line+29, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText("Objeto:", 15, Gx_line+30, 110, Gx_line+44, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText("Fornecedor:", 15, Gx_line+45, 110, Gx_line+59, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText("CPF/CNPJ:", 530, Gx_line+45, 595, Gx_line+59, 0+0+0, 0, 0) ;
				getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				// These values are whatever executePrivate last set, so every page of a bid
				// repeats that bid's header.
				getPrinter().GxDrawText(StringUtil.RTrim( AV10unidade_gestora), 115, Gx_line, 785, Gx_line+14, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( AV11licitacao), 115, Gx_line+15, 785, Gx_line+29, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( AV12licitacao_objeto), 115, Gx_line+30, 785, Gx_line+44, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( AV13fornecedor), 115, Gx_line+45, 525, Gx_line+59, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( AV14cpf_cnpj), 600, Gx_line+45, 785, Gx_line+59, 0+0+0, 0, 0) ;
				getPrinter().GxDrawLine(15, Gx_line+64, 785, Gx_line+64, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Tahoma", 7, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText("Seq.", 15, Gx_line+75, 50, Gx_line+89, 2+0+0, 0, 0) ;
				getPrinter().GxDrawText("Código", 55, Gx_line+75, 110, Gx_line+89, 2+0+0, 0, 0) ;
				getPrinter().GxDrawText("Descrição", 115, Gx_line+75, 400, Gx_line+89, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText("Unid.", 405, Gx_line+75, 450, Gx_line+89, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText("Quantidade", 455, Gx_line+75, 525, Gx_line+89, 2+0+0, 0, 0) ;
				getPrinter().GxDrawText("Marca", 530, Gx_line+75, 615, Gx_line+89, 0+0+0, 0, 0) ;
				getPrinter().GxDrawText("Valor Unit.", 620, Gx_line+75, 695, Gx_line+89, 2+0+0, 0, 0) ;
				getPrinter().GxDrawText("Total", 700, Gx_line+75, 785, Gx_line+89, 2+0+0, 0, 0) ;
				getPrinter().GxDrawLine(15, Gx_line+95, 785, Gx_line+95, 1, 0, 0, 0, 0) ;
				// Moves below the header, which is drawn from Gx_line to Gx_line + 95.
				Gx_line = (int)(Gx_line+105) ;
				// One new page per call, after which the body continues below the header.
				break;
			}
			getPrinter().setPage(Gx_page);
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV6Pages = "";
			// Printed at the left of every footer.
			AV7Pgmname = "ARProposta_Preco";
			AV10unidade_gestora = "";
			AV11licitacao = "";
			AV12licitacao_objeto = "";
			AV13fornecedor = "";
			AV14cpf_cnpj = "";
			GXt_char1 = "";
			// Reused for every lot and every bid, and cleared before each fill.
			AV16sdt_produto = new GxObjectCollection( context, "sdt_produto.sdt_produtoItem", "Proposta", "Sdtsdt_produto_sdt_produtoItem", "EldeRen.Programs");
			Gx_line = 0;
			// Clears the context's error code before the run.
			context.Gx_err = 0;
		}

		private int M_top ;
		private int M_bot ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int AV20GXV1 ;
		private int AV21GXV2 ;
		private int AV22GXV3 ;
		private int AV23GXV4 ;
		private int AV24GXV5 ;
		private short AV3Order ;
		private bool AV5Impressao_Itens_Proposta ;
		/// <summary>
		/// Starts at 0 in executePrivate and is printed once, after the last bid.
		/// </summary>
		private decimal AV8TotalProposta ;
		private String AV6Pages ;
		private String AV7Pgmname ;
		private String AV10unidade_gestora ;
		private String AV11licitacao ;
		private String AV12licitacao_objeto ;
		private String AV13fornecedor ;
		private String AV14cpf_cnpj ;
		private String GXt_char1 ;
		/// <summary>
		/// Holds the arguments of the masking call, which writes its result back into them.
		/// </summary>
		private Object[] args ;
		[ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem ))]
		private IGxCollection AV2sdt_pregao_proposta ;
		[ObjectCollection(ItemType=typeof( Sdtsdt_produto_sdt_produtoItem ))]
		private IGxCollection AV16sdt_produto ;
		private Sdtsdt_pregao_proposta_sdt_pregao_propostaItem AV9sdt_pregao_proposta_item ;
		private Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem AV15sdt_pregao_proposta_lote ;
		private Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem AV18sdt_pregao_proposta_lote_produto ;
		private Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem AV19sdt_pregao_proposta_produto ;
		private Sdtsdt_produto_sdt_produtoItem AV17sdt_produto_item ;
	}
}
