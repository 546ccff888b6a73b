/*
 * Holds one row of a thirteen-column grid of product or service lines (id, sequence, code,
 * description, detail, a view-detail value, brand, unit, quantity, value, total, lot id and
 * request item id) and moves its values to and from UI cells. The base subfile framework addresses
 * every value by a column index, and each switch below uses the same index for the same field, so
 * adding or reordering a field means updating all of them together. compareTo supports sorting by
 * one column, setColumn pushes a value into a cell, and the two setField overloads read a value
 * back from a cell or from another row.
 */
using System;
using EldeRen.Data;
using EldeRen.Application;
using EldeRen.Utils;

namespace EldeRen.Programs
{
  /// <summary>
  /// Column indexes follow the order of the fields declared below, from 0 for
  /// VGrid_produto_servico_id to 12 for VGrid_solicitacao_item_id; code that passes other rows in
  /// must pass instances of this same class, because every cross-row method casts to it.
  /// </summary>
  public class subuwlancamento_proposta04 : com.elderen.ui.GXSubfileElement
  {
	private int VGrid_produto_servico_id = 0 ;
	public int getVGrid_produto_servico_id( )
	{
		return VGrid_produto_servico_id;
	}
	public void setVGrid_produto_servico_id( int value )
	{
		VGrid_produto_servico_id = value;
	}

	private int VGrid_seq = 0 ;
	public int getVGrid_seq( )
	{
		return VGrid_seq;
	}
	public void setVGrid_seq( int value )
	{
		VGrid_seq = value;
	}

	private int VGrid_produto_servico_codigo = 0 ;
	public int getVGrid_produto_servico_codigo( )
	{
		return VGrid_produto_servico_codigo;
	}
	public void setVGrid_produto_servico_codigo( int value )
	{
		VGrid_produto_servico_codigo = value;
	}

	/// <summary>
	/// The string fields have no initializer, so they stay null until clear() or a setter assigns
	/// them, while the numeric fields start at 0.
	/// </summary>
	private string VGrid_produto_servico_descricao ;
	public string getVGrid_produto_servico_descricao( )
	{
		return VGrid_produto_servico_descricao;
	}
	public void setVGrid_produto_servico_descricao( string value )
	{
		VGrid_produto_servico_descricao = value;
	}

	private string VGrid_produto_servico_detalhe ;
	public string getVGrid_produto_servico_detalhe( )
	{
		return VGrid_produto_servico_detalhe;
	}
	public void setVGrid_produto_servico_detalhe( string value )
	{
		VGrid_produto_servico_detalhe = value;
	}

	/// <summary>
	/// Column 5: a cell can display this value, but setField from a component skips it, so it is
	/// only changed by its setter, clear() or a copy from another row.
	/// </summary>
	private string VVisualizarDetalhamento ;
	public string getVVisualizarDetalhamento( )
	{
		return VVisualizarDetalhamento;
	}
	public void setVVisualizarDetalhamento( string value )
	{
		VVisualizarDetalhamento = value;
	}

	private string VGrid_Marca ;
	public string getVGrid_Marca( )
	{
		return VGrid_Marca;
	}
	public void setVGrid_Marca( string value )
	{
		VGrid_Marca = value;
	}

	private string VGrid_unidade_medida_descricao ;
	public string getVGrid_unidade_medida_descricao( )
	{
		return VGrid_unidade_medida_descricao;
	}
	public void setVGrid_unidade_medida_descricao( string value )
	{
		VGrid_unidade_medida_descricao = value;
	}

	private decimal VGrid_Quantidade = 0 ;
	public decimal getVGrid_Quantidade( )
	{
		return VGrid_Quantidade;
	}
	public void setVGrid_Quantidade( decimal value )
	{
		VGrid_Quantidade = value;
	}

	private decimal VGrid_Valor = 0 ;
	public decimal getVGrid_Valor( )
	{
		return VGrid_Valor;
	}
	public void setVGrid_Valor( decimal value )
	{
		VGrid_Valor = value;
	}

	/// <summary>
	/// The total is stored as given; nothing in this class derives it from quantity and value.
	/// </summary>
	private decimal VGrid_Total = 0 ;
	public decimal getVGrid_Total( )
	{
		return VGrid_Total;
	}
	public void setVGrid_Total( decimal value )
	{
		VGrid_Total = value;
	}

	private int VGrid_licitacao_lote_id = 0 ;
	public int getVGrid_licitacao_lote_id( )
	{
		return VGrid_licitacao_lote_id;
	}
	public void setVGrid_licitacao_lote_id( int value )
	{
		VGrid_licitacao_lote_id = value;
	}

	private int VGrid_solicitacao_item_id = 0 ;
	public int getVGrid_solicitacao_item_id( )
	{
		return VGrid_solicitacao_item_id;
	}
	public void setVGrid_solicitacao_item_id( int value )
	{
		VGrid_solicitacao_item_id = value;
	}

	/// <summary>
	/// Resets every field to its zero value, giving the strings "" instead of null, which leaves
	/// the row in the state that isEmpty() reports as empty.
	/// </summary>
	public override void clear( )
	{
		VGrid_produto_servico_id = 0;
		VGrid_seq = 0;
		VGrid_produto_servico_codigo = 0;
		VGrid_produto_servico_descricao = "";
		VGrid_produto_servico_detalhe = "";
		VVisualizarDetalhamento = "";
		VGrid_Marca = "";
		VGrid_unidade_medida_descricao = "";
		VGrid_Quantidade = 0;
		VGrid_Valor = 0;
		VGrid_Total = 0;
		VGrid_licitacao_lote_id = 0;
		VGrid_solicitacao_item_id = 0;
		return  ;
	}

	/// <summary>
	/// Returns 1, -1 or 0 for this row against another on one column, e.g. column 1 with seq 3 here
	/// and 5 there gives -1; numeric columns use explicit greater and less tests, and an unknown
	/// column compares as equal.
	/// </summary>
	public override int compareTo( com.elderen.ui.GXSubfileElement element ,
	                               int                             column  )
	{
		switch ( column )
		{
			case 0 :
				if ( getVGrid_produto_servico_id() > ((subuwlancamento_proposta04)element).getVGrid_produto_servico_id() ) return 1 ;
				if ( getVGrid_produto_servico_id() < ((subuwlancamento_proposta04)element).getVGrid_produto_servico_id() ) return -1 ;
				return 0 ;
			case 1 :
				if ( getVGrid_seq() > ((subuwlancamento_proposta04)element).getVGrid_seq() ) return 1 ;
				if ( getVGrid_seq() < ((subuwlancamento_proposta04)element).getVGrid_seq() ) return -1 ;
				return 0 ;
			case 2 :
				if ( getVGrid_produto_servico_codigo() > ((subuwlancamento_proposta04)element).getVGrid_produto_servico_codigo() ) return 1 ;
				if ( getVGrid_produto_servico_codigo() < ((subuwlancamento_proposta04)element).getVGrid_produto_servico_codigo() ) return -1 ;
				return 0 ;
			case 3 :
				// String columns 3 to 7 use String.CompareTo, which is culture-sensitive and needs
				// a non-null value on this row, so the strings must have been set or cleared
				// before sorting on them.
				return getVGrid_produto_servico_descricao().CompareTo(((subuwlancamento_proposta04)element).getVGrid_produto_servico_descricao());
			case 4 :
				return getVGrid_produto_servico_detalhe().CompareTo(((subuwlancamento_proposta04)element).getVGrid_produto_servico_detalhe());
			case 5 :
				return getVVisualizarDetalhamento().CompareTo(((subuwlancamento_proposta04)element).getVVisualizarDetalhamento());
			case 6 :
				return getVGrid_Marca().CompareTo(((subuwlancamento_proposta04)element).getVGrid_Marca());
			case 7 :
				return getVGrid_unidade_medida_descricao().CompareTo(((subuwlancamento_proposta04)element).getVGrid_unidade_medida_descricao());
			case 8 :
				if ( getVGrid_Quantidade() > ((subuwlancamento_proposta04)element).getVGrid_Quantidade() ) return 1 ;
				if ( getVGrid_Quantidade() < ((subuwlancamento_proposta04)element).getVGrid_Quantidade() ) return -1 ;
				return 0 ;
			case 9 :
				if ( getVGrid_Valor() > ((subuwlancamento_proposta04)element).getVGrid_Valor() ) return 1 ;
				if ( getVGrid_Valor() < ((subuwlancamento_proposta04)element).getVGrid_Valor() ) return -1 ;
				return 0 ;
			case 10 :
				if ( getVGrid_Total() > ((subuwlancamento_proposta04)element).getVGrid_Total() ) return 1 ;
				if ( getVGrid_Total() < ((subuwlancamento_proposta04)element).getVGrid_Total() ) return -1 ;
				return 0 ;
			case 11 :
				if ( getVGrid_licitacao_lote_id() > ((subuwlancamento_proposta04)element).getVGrid_licitacao_lote_id() ) return 1 ;
				if ( getVGrid_licitacao_lote_id() < ((subuwlancamento_proposta04)element).getVGrid_licitacao_lote_id() ) return -1 ;
				return 0 ;
			case 12 :
				if ( getVGrid_solicitacao_item_id() > ((subuwlancamento_proposta04)element).getVGrid_solicitacao_item_id() ) return 1 ;
				if ( getVGrid_solicitacao_item_id() < ((subuwlancamento_proposta04)element).getVGrid_solicitacao_item_id() ) return -1 ;
				return 0 ;
			default:
				return 0;
		}
	}



	/// <summary>
	/// True only when every numeric field is 0 and every string compares equal to "" through
	/// StringUtil.StrCmp; a single non-default value in any column makes the row non-empty.
	/// </summary>
	public override bool isEmpty( )
	{
		return getVGrid_produto_servico_id()==0&&
		getVGrid_seq()==0&&
		getVGrid_produto_servico_codigo()==0&&
		StringUtil.StrCmp(getVGrid_produto_servico_descricao(), "")==0&&
		StringUtil.StrCmp(getVGrid_produto_servico_detalhe(), "")==0&&
		StringUtil.StrCmp(getVVisualizarDetalhamento(), "")==0&&
		StringUtil.StrCmp(getVGrid_Marca(), "")==0&&
		StringUtil.StrCmp(getVGrid_unidade_medida_descricao(), "")==0&&
		getVGrid_Quantidade()==0&&
		getVGrid_Valor()==0&&
		getVGrid_Total()==0&&
		getVGrid_licitacao_lote_id()==0&&
		getVGrid_solicitacao_item_id()==0;
	}

	/// <summary>
	/// Performs exactly the same checks as isEmpty(), but without overriding a base method.
	/// </summary>
	public  bool isRealEmpty( )
	{
		return getVGrid_produto_servico_id()==0&&
		getVGrid_seq()==0&&
		getVGrid_produto_servico_codigo()==0&&
		StringUtil.StrCmp(getVGrid_produto_servico_descricao(), "")==0&&
		StringUtil.StrCmp(getVGrid_produto_servico_detalhe(), "")==0&&
		StringUtil.StrCmp(getVVisualizarDetalhamento(), "")==0&&
		StringUtil.StrCmp(getVGrid_Marca(), "")==0&&
		StringUtil.StrCmp(getVGrid_unidade_medida_descricao(), "")==0&&
		getVGrid_Quantidade()==0&&
		getVGrid_Valor()==0&&
		getVGrid_Total()==0&&
		getVGrid_licitacao_lote_id()==0&&
		getVGrid_solicitacao_item_id()==0;
	}





	/// <summary>
	/// Writes one field into a display cell; the decimal columns 8 to 10 pass through
	/// GxConvert.AnyDecimalToJDecimal first, and an index outside 0 to 12 leaves the cell
	/// untouched.
	/// </summary>
	public override void setColumn( com.elderen.ui.GXComponent cell  ,
	                                int                        field  )
	{
		switch ( field )
		{
			case 0 :
				cell.setValue( getVGrid_produto_servico_id() );
				break;
			case 1 :
				cell.setValue( getVGrid_seq() );
				break;
			case 2 :
				cell.setValue( getVGrid_produto_servico_codigo() );
				break;
			case 3 :
				cell.setValue( getVGrid_produto_servico_descricao() );
				break;
			case 4 :
				cell.setValue( getVGrid_produto_servico_detalhe() );
				break;
			case 5 :
				cell.setValue( getVVisualizarDetalhamento() );
				break;
			case 6 :
				cell.setValue( getVGrid_Marca() );
				break;
			case 7 :
				cell.setValue( getVGrid_unidade_medida_descricao() );
				break;
			case 8 :
				cell.setValue( EldeRen.Windows.GxConvert.AnyDecimalToJDecimal(getVGrid_Quantidade()) );
				break;
			case 9 :
				cell.setValue( EldeRen.Windows.GxConvert.AnyDecimalToJDecimal(getVGrid_Valor()) );
				break;
			case 10 :
				cell.setValue( EldeRen.Windows.GxConvert.AnyDecimalToJDecimal(getVGrid_Total()) );
				break;
			case 11 :
				cell.setValue( getVGrid_licitacao_lote_id() );
				break;
			case 12 :
				cell.setValue( getVGrid_solicitacao_item_id() );
				break;
		}
	}

	/// <summary>
	/// Returns "" for every index; cell values are delivered through setColumn instead.
	/// </summary>
	public override String getColumn( int   field )
	{
		return "";
	}

	/// <summary>
	/// Returns true when the cell currently holds the same value as this row, and false when they
	/// differ or the index is outside 0 to 12; the cell must be of the GUIObject type that matches
	/// the column, or the cast throws.
	/// </summary>
	public bool isFieldChanged( com.elderen.ui.GXComponent cell  ,
	                            int                        field )
	{
		switch ( field )
		{
			case 0 :
				return((com.elderen.ui.GUIObjectInt)cell).getValue()==getVGrid_produto_servico_id()   ;
			case 1 :
				return((com.elderen.ui.GUIObjectInt)cell).getValue()==getVGrid_seq()   ;
			case 2 :
				return((com.elderen.ui.GUIObjectInt)cell).getValue()==getVGrid_produto_servico_codigo()   ;
			case 3 :
				// String columns count as equal when GXutil.strcmp returns 0.
				return com.elderen.GXutil.strcmp(((com.elderen.ui.GUIObjectString)cell).getValue(), getVGrid_produto_servico_descricao())==0   ;
			case 4 :
				return com.elderen.GXutil.strcmp(((com.elderen.ui.GUIObjectString)cell).getValue(), getVGrid_produto_servico_detalhe())==0   ;
			case 5 :
				return com.elderen.GXutil.strcmp(((com.elderen.ui.GUIObjectString)cell).getValue(), getVVisualizarDetalhamento())==0   ;
			case 6 :
				return com.elderen.GXutil.strcmp(((com.elderen.ui.GUIObjectString)cell).getValue(), getVGrid_Marca())==0   ;
			case 7 :
				return com.elderen.GXutil.strcmp(((com.elderen.ui.GUIObjectString)cell).getValue(), getVGrid_unidade_medida_descricao())==0   ;
			case 8 :
				// Decimal columns compare the cell's GUIObjectDecimal2 value directly with the
				// stored decimal.
				return ((EldeRen.Windows.GUIObjectDecimal2)cell).getValue()==getVGrid_Quantidade()   ;
			case 9 :
				return ((EldeRen.Windows.GUIObjectDecimal2)cell).getValue()==getVGrid_Valor()   ;
			case 10 :
				return ((EldeRen.Windows.GUIObjectDecimal2)cell).getValue()==getVGrid_Total()   ;
			case 11 :
				return ((com.elderen.ui.GUIObjectInt)cell).getValue()==getVGrid_licitacao_lote_id()   ;
			case 12 :
				return ((com.elderen.ui.GUIObjectInt)cell).getValue()==getVGrid_solicitacao_item_id()   ;
		}
		return false ;
	}

	/// <summary>
	/// Reads one value back from a cell into this row, taking ints, strings or decimals according
	/// to the column; decimals are converted with GxConvert.AnyDecimalToDecimal.
	/// </summary>
	public override void setField( int                        i     ,
	                               com.elderen.ui.GXComponent value )
	{
		switch ( i )
		{
			case 0:
				setVGrid_produto_servico_id( value.getIntValue() );
				break;
			case 1:
				setVGrid_seq( value.getIntValue() );
				break;
			case 2:
				setVGrid_produto_servico_codigo( value.getIntValue() );
				break;
			case 3:
				setVGrid_produto_servico_descricao( value.getStringValue() );
				break;
			case 4:
				setVGrid_produto_servico_detalhe( value.getStringValue() );
				break;
			// Column 5 is deliberately not read from the cell, so its current value is kept.
			case 5:
				break;
			case 6:
				setVGrid_Marca( value.getStringValue() );
				break;
			case 7:
				setVGrid_unidade_medida_descricao( value.getStringValue() );
				break;
			case 8:
				setVGrid_Quantidade( EldeRen.Windows.GxConvert.AnyDecimalToDecimal(value.getDecimalValue()) );
				break;
			case 9:
				setVGrid_Valor( EldeRen.Windows.GxConvert.AnyDecimalToDecimal(value.getDecimalValue()) );
				break;
			case 10:
				setVGrid_Total( EldeRen.Windows.GxConvert.AnyDecimalToDecimal(value.getDecimalValue()) );
				break;
			case 11:
				setVGrid_licitacao_lote_id( value.getIntValue() );
				break;
			case 12:
				setVGrid_solicitacao_item_id( value.getIntValue() );
				break;
		}
	}

	/// <summary>
	/// Copies a single column from another row of the same class; unlike the component overload,
	/// column 5 is copied here too.
	/// </summary>
	public override void setField( int                        i    ,
	                               com.elderen.ui.GXSubfileElement element )
	{
		switch ( i )
		{
			case 0:
				setVGrid_produto_servico_id( ((subuwlancamento_proposta04)element).getVGrid_produto_servico_id() );
				break;
			case 1:
				setVGrid_seq( ((subuwlancamento_proposta04)element).getVGrid_seq() );
				break;
			case 2:
				setVGrid_produto_servico_codigo( ((subuwlancamento_proposta04)element).getVGrid_produto_servico_codigo() );
				break;
			case 3:
				setVGrid_produto_servico_descricao( ((subuwlancamento_proposta04)element).getVGrid_produto_servico_descricao() );
				break;
			case 4:
				setVGrid_produto_servico_detalhe( ((subuwlancamento_proposta04)element).getVGrid_produto_servico_detalhe() );
				break;
			case 5:
				setVVisualizarDetalhamento( ((subuwlancamento_proposta04)element).getVVisualizarDetalhamento() );
				break;
			case 6:
				setVGrid_Marca( ((subuwlancamento_proposta04)element).getVGrid_Marca() );
				break;
			case 7:
				setVGrid_unidade_medida_descricao( ((subuwlancamento_proposta04)element).getVGrid_unidade_medida_descricao() );
				break;
			case 8:
				setVGrid_Quantidade( ((subuwlancamento_proposta04)element).getVGrid_Quantidade() );
				break;
			case 9:
				setVGrid_Valor( ((subuwlancamento_proposta04)element).getVGrid_Valor() );
				break;
			case 10:
				setVGrid_Total( ((subuwlancamento_proposta04)element).getVGrid_Total() );
				break;
			case 11:
				setVGrid_licitacao_lote_id( ((subuwlancamento_proposta04)element).getVGrid_licitacao_lote_id() );
				break;
			case 12:
				setVGrid_solicitacao_item_id( ((subuwlancamento_proposta04)element).getVGrid_solicitacao_item_id() );
				break;
		}
	}




  }

}
