/*
 * Holds one row of the search results grid: eight values with getters and setters, which the grid
 * reads by column index. compareTo sorts rows by a column, setColumn fills a cell from a field,
 * and isEmpty tells a blank row from a filled one by checking all eight values against what clear
 * sets. Cells are never written back, since setField does nothing and getColumn gives an empty
 * string for every field.
 */
using System;
using EldeRen.Data;
using EldeRen.Application;
using EldeRen.Utils;

namespace EldeRen.Programs
{
  /// <summary>
  /// One grid row of the search results. Column indices 0 to 7 mean the same field in compareTo,
  /// setColumn and setField: 0 seq, 1 code, 2 description, 3 unit, 4 quantity, 5 brand, 6 value,
  /// 7 total.
  /// </summary>
  public class subwresultado_busca01 : com.elderen.ui.GXSubfileElement
  {
	private int VSeq = 0 ;
	public int getVSeq( )
	{
		return VSeq;
	}
	public void setVSeq( int value )
	{
		VSeq = value;
	}

	private int VItem = 0 ;
	public int getVItem( )
	{
		return VItem;
	}
	public void setVItem( int value )
	{
		VItem = value;
	}

	private string VDescricao = "" ;
	public string getVDescricao( )
	{
		return VDescricao;
	}
	public void setVDescricao( string value )
	{
		VDescricao = value;
	}

	private string VUnidade = "" ;
	public string getVUnidade( )
	{
		return VUnidade;
	}
	public void setVUnidade( string value )
	{
		VUnidade = value;
	}

	private decimal VQuantidade = 0 ;
	public decimal getVQuantidade( )
	{
		return VQuantidade;
	}
	public void setVQuantidade( decimal value )
	{
		VQuantidade = value;
	}

	private string VMarca = "" ;
	public string getVMarca( )
	{
		return VMarca;
	}
	public void setVMarca( string value )
	{
		VMarca = value;
	}

	private decimal VValor = 0 ;
	public decimal getVValor( )
	{
		return VValor;
	}
	public void setVValor( decimal value )
	{
		VValor = value;
	}

	private decimal VTotal = 0 ;
	public decimal getVTotal( )
	{
		return VTotal;
	}
	public void setVTotal( decimal value )
	{
		VTotal = value;
	}

	/// <summary>
	/// Restores exactly the values isEmpty tests, so a cleared row counts as empty.
	/// </summary>
	public override void clear( )
	{
		VSeq = 0;
		VItem = 0;
		VDescricao = "";
		VUnidade = "";
		VQuantidade = 0;
		VMarca = "";
		VValor = 0;
		VTotal = 0;
	}

	public override int compareTo( com.elderen.ui.GXSubfileElement element ,
	                               int                             column  )
	{
		// Both rows must be of this type, or the cast throws InvalidCastException.
		subwresultado_busca01 other = (subwresultado_busca01)element;
		switch ( column )
		{
			case 0 :
				return getVSeq().CompareTo(other.getVSeq());
			case 1 :
				return getVItem().CompareTo(other.getVItem());
			case 2 :
				// String comparison follows the current culture, as String.CompareTo does.
				return getVDescricao().CompareTo(other.getVDescricao());
			case 3 :
				return getVUnidade().CompareTo(other.getVUnidade());
			case 4 :
				return getVQuantidade().CompareTo(other.getVQuantidade());
			case 5 :
				return getVMarca().CompareTo(other.getVMarca());
			case 6 :
				return getVValor().CompareTo(other.getVValor());
			case 7 :
				return getVTotal().CompareTo(other.getVTotal());
			// An unknown column makes every pair equal, so sorting leaves the order unchanged.
			default:
				return 0;
		}
	}

	public override bool isEmpty( )
	{
		// True only when all eight are at their defaults: a row with seq 0 and code 0 but a
		// description set is not empty.
		return getVSeq()==0&&
		getVItem()==0&&
		StringUtil.StrCmp(getVDescricao(), "")==0&&
		StringUtil.StrCmp(getVUnidade(), "")==0&&
		getVQuantidade()==0&&
		StringUtil.StrCmp(getVMarca(), "")==0&&
		getVValor()==0&&
		getVTotal()==0;
	}

	public override void setColumn( com.elderen.ui.GXComponent cell  ,
	                                int                        field  )
	{
		switch ( field )
		{
			case 0 :
				cell.setValue( getVSeq() );
				break;
			case 1 :
				cell.setValue( getVItem() );
				break;
			case 2 :
				cell.setValue( getVDescricao() );
				break;
			case 3 :
				cell.setValue( getVUnidade() );
				break;
			case 4 :
				// Decimals pass through GxConvert before reaching the cell; integers and strings
				// go in as they are.
				cell.setValue( EldeRen.Windows.GxConvert.AnyDecimalToJDecimal(getVQuantidade()) );
				break;
			case 5 :
				cell.setValue( getVMarca() );
				break;
			case 6 :
				cell.setValue( EldeRen.Windows.GxConvert.AnyDecimalToJDecimal(getVValor()) );
				break;
			case 7 :
				cell.setValue( EldeRen.Windows.GxConvert.AnyDecimalToJDecimal(getVTotal()) );
				break;
		}
	}

	public override String getColumn( int   field )
	{
		// Gives "" for every field, whatever the index.
		return "";
	}

	/// <summary>
	/// The results are read-only, so nothing is read back from the cells.
	/// </summary>
	public override void setField( int                        i     ,
	                               com.elderen.ui.GXComponent value )
	{
	}
  }
}
