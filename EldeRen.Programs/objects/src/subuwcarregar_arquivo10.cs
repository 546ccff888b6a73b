/*
 * Holds one row of a grid: a Sdtsdt_licitacao_sdt_licitacaoItem whose id, number, year and path
 * back columns 0 to 3, plus the strings Vselecionar and Vexcluirgrid for columns 4 and 5. The grid
 * reads and writes cells by column index through setColumn, setField and compareTo. Each numbered
 * accessor reads or writes straight through to VcolItem, so VcolItem must never be null while the
 * row is in use.
 */
namespace EldeRen.Programs {
	using System;
	using System.Windows.Forms;
	using com.elderen;
	using com.elderen.webpanels;
	using com.elderen.ui;
	using EldeRen.Application;
	using EldeRen.Utils;
	
	public class subuwcarregar_arquivo10: GXSubfileElement
	{
		String Vselecionar ;
		String Vexcluirgrid ;
		
		public string getVselecionar()
		{
			return Vselecionar;
		}
		public void setVselecionar(String value)
		{
			Vselecionar = value;
		}
		
		
		public string getVexcluirgrid()
		{
			return Vexcluirgrid;
		}
		public void setVexcluirgrid(String value)
		{
			Vexcluirgrid = value;
		}
		
		public Sdtsdt_licitacao_sdt_licitacaoItem getVcolItem()
		{
			return VcolItem;
		}
		/// <summary>
		/// Replacing VcolItem swaps the whole backing record; every GXV10 accessor then reads and
		/// writes the new object.
		/// </summary>
		public void setVcolItem(Sdtsdt_licitacao_sdt_licitacaoItem value)
		{
			VcolItem = value;
		}
		
		/// <summary>
		/// GXV10B to GXV10E are columns 0 to 3: licitacao id, number, year (a short) and path.
		/// </summary>
		public int getGXV10B()
		{
			return VcolItem.gxTpr_Licitacao_id;
		}
		public void setGXV10B(int value)
		{
			VcolItem.gxTpr_Licitacao_id = value;
		}
		
		public int getGXV10C()
		{
			return VcolItem.gxTpr_Licitacao_num;
		}
		public void setGXV10C(int value)
		{
			VcolItem.gxTpr_Licitacao_num = value;
		}
		
		public short getGXV10D()
		{
			return VcolItem.gxTpr_Licitacao_ano;
		}
		public void setGXV10D(short value)
		{
			VcolItem.gxTpr_Licitacao_ano = value;
		}
		
		public String getGXV10E()
		{
			return VcolItem.gxTpr_Caminho;
		}
		public void setGXV10E(String value)
		{
			VcolItem.gxTpr_Caminho = value;
		}
		
		/// <summary>
		/// Puts the row back in the same state the field initializer gives it, with both string
		/// columns empty and a new item.
		/// </summary>
		public  override void clear( )
{
Vselecionar = "";
Vexcluirgrid = "";
VcolItem = new Sdtsdt_licitacao_sdt_licitacaoItem( );
}
/// <summary>
/// Columns 0 to 2 compare numerically and return 1, -1 or 0, so year 2019 against 2020 gives -1;
/// columns 3 to 5 use String.CompareTo, which is culture-sensitive. Any other index returns 0, and
/// element is cast, so it must be the same row type.
/// </summary>
public override int compareTo( GXSubfileElement element ,int column)
{
switch (column)
{
case 0:
   if ( getGXV10B() > ((subuwcarregar_arquivo10)element).getGXV10B() ) return 1;
   if ( getGXV10B() < ((subuwcarregar_arquivo10)element).getGXV10B() ) return -1;
   return 0;
case 1:
   if ( getGXV10C() > ((subuwcarregar_arquivo10)element).getGXV10C() ) return 1;
   if ( getGXV10C() < ((subuwcarregar_arquivo10)element).getGXV10C() ) return -1;
   return 0;
case 2:
   if ( getGXV10D() > ((subuwcarregar_arquivo10)element).getGXV10D() ) return 1;
   if ( getGXV10D() < ((subuwcarregar_arquivo10)element).getGXV10D() ) return -1;
   return 0;
case 3:
   return getGXV10E().CompareTo(((subuwcarregar_arquivo10)element).getGXV10E()) ;
case 4:
   return getVselecionar().CompareTo(((subuwcarregar_arquivo10)element).getVselecionar()) ;
case 5:
   return getVexcluirgrid().CompareTo(((subuwcarregar_arquivo10)element).getVexcluirgrid()) ;
}
return 0;
}
/// <summary>
/// A row counts as empty only when all three numbers are zero and all three strings compare equal
/// to the empty string; isRealEmpty applies the same test.
/// </summary>
public override Boolean isEmpty()
{
return (getGXV10B()==0) && (getGXV10C()==0) && (getGXV10D()==0) && (StringUtil.StrCmp(getGXV10E(), "")==0) && (StringUtil.StrCmp(getVselecionar(), "")==0) && (StringUtil.StrCmp(getVexcluirgrid(), "")==0) ;
}
public Boolean isRealEmpty()
{
return (getGXV10B()==0) && (getGXV10C()==0) && (getGXV10D()==0) && (StringUtil.StrCmp(getGXV10E(), "")==0) && (StringUtil.StrCmp(getVselecionar(), "")==0) && (StringUtil.StrCmp(getVexcluirgrid(), "")==0) ;
}
/// <summary>
/// Column indexes here match compareTo and setField; an index outside 0 to 5 leaves the cell
/// untouched.
/// </summary>
public override void setColumn( GXComponent cell ,int field)
{
switch (field)
{
case 0:
   cell.setValue( getGXV10B() );
   break;
case 1:
   cell.setValue( getGXV10C() );
   break;
case 2:
   cell.setValue( getGXV10D() );
   break;
case 3:
   cell.setValue( getGXV10E() );
   break;
case 4:
   cell.setValue( getVselecionar() );
   break;
case 5:
   cell.setValue( getVexcluirgrid() );
   break;
}
}
/// <summary>
/// Returns an empty string for every field index.
/// </summary>
public override String getColumn( int field)
{
{
return "";
}
}
/// <summary>
/// Casts the cell to its column's GUI type (int, short or string) and returns whether its value
/// equals the stored one; any other index returns false.
/// </summary>
public Boolean isFieldChanged( GXComponent cell ,int field)
{
switch (field)
{
case 0:
   return ((GUIObjectInt)cell).getValue() == getGXV10B() ;
case 1:
   return ((GUIObjectInt)cell).getValue() == getGXV10C() ;
case 2:
   return ((GUIObjectShort)cell).getValue() == getGXV10D() ;
case 3:
   return (GXutil.strcmp(((GUIObjectString)cell).getValue(), getGXV10E())==0) ;
case 4:
   return (GXutil.strcmp(((GUIObjectString)cell).getValue(), getVselecionar())==0) ;
case 5:
   return (GXutil.strcmp(((GUIObjectString)cell).getValue(), getVexcluirgrid())==0) ;
}
return false;
}
/// <summary>
/// Copying from a cell updates only columns 0 to 3 in VcolItem; cells for columns 4 and 5 are
/// ignored, although the element overload below copies them.
/// </summary>
public override void setField( int i,GXComponent value)
{
switch (i)
{
case 0:
  setGXV10B( value.getIntValue());
   break;
case 1:
  setGXV10C( value.getIntValue());
   break;
case 2:
  setGXV10D( value.getShortValue());
   break;
case 3:
  setGXV10E( value.getStringValue());
   break;
case 4:
   break;
case 5:
   break;
}
}
public override void setField( int i,GXSubfileElement element)
{
switch (i)
{
case 0:
  setGXV10B( ((subuwcarregar_arquivo10)element).getGXV10B());
   break;
case 1:
  setGXV10C( ((subuwcarregar_arquivo10)element).getGXV10C());
   break;
case 2:
  setGXV10D( ((subuwcarregar_arquivo10)element).getGXV10D());
   break;
case 3:
  setGXV10E( ((subuwcarregar_arquivo10)element).getGXV10E());
   break;
case 4:
  setVselecionar( ((subuwcarregar_arquivo10)element).getVselecionar());
   break;
case 5:
  setVexcluirgrid( ((subuwcarregar_arquivo10)element).getVexcluirgrid());
   break;
}
}
/// <summary>
/// Created with the row so the accessors have an item before any setVcolItem or clear call.
/// </summary>
Sdtsdt_licitacao_sdt_licitacaoItem VcolItem = new Sdtsdt_licitacao_sdt_licitacaoItem( ) ;
	}
}
