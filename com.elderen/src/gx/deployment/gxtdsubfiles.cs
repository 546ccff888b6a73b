/*
 * Defines four row types for grid-style subfiles. Each extends GXSubfileElement and keeps one
 * row's values in private fields. In each class a field number starting at 0 picks the same field
 * in compareTo, setColumn, setField and, where present, isFieldChanged, so that numbering has to
 * stay the same across all of them. clear assigns exactly the values that isEmpty tests for, so a
 * cleared row reports empty. subW0500012 also moves its three integers through the parameter
 * packer, and getData and sendData must keep the same field order.
 */
using System;
using com.elderen;
using com.elderen.ui;

namespace com.elderen.gx.deployment {
	/// <summary>
	/// One row of five columns: an int, two strings, a date and an int, numbered 0 to 4 in that
	/// order in every switch below.
	/// </summary>
	public sealed class subumonitor07:GXSubfileElement
	{
		int VHandle;
		string VProtocol;
		string VIp;
		/// <summary>
		/// Holds GXutil.nullDate() after clear rather than null, and isEmpty compares against that
		/// same value.
		/// </summary>
		java.util.Date VConntime;
		int VIdle;
		public int getVHandle( )
		{
			return VHandle ;
		}

		public void setVHandle( int value )
		{
			VHandle = value;
		}

		public string getVProtocol( )
		{
			return VProtocol ;
		}

		public void setVProtocol( string value )
		{
			VProtocol = value;
		}

		public string getVIp( )
		{
			return VIp ;
		}

		public void setVIp( string value )
		{
			VIp = value;
		}

		public java.util.Date getVConntime( )
		{
			return VConntime ;
		}

		public void setVConntime( java.util.Date value )
		{
			VConntime = value;
		}

		public int getVIdle( )
		{
			return VIdle ;
		}

		public void setVIdle( int value )
		{
			VIdle = value;
		}

		/// <summary>
		/// Puts every field back to the value isEmpty checks for, so clear followed by isEmpty
		/// reports an empty row.
		/// </summary>
		public override void clear( )
		{
			VHandle = 0 ;
			VProtocol = "" ;
			VIp = "" ;
			VConntime = GXutil.nullDate() ;
			VIdle = 0 ;
		}

		/// <summary>
		/// Orders this row against another on one column. Int columns return 1 or -1 by size,
		/// string columns are upper-cased before GXutil.strcmp so "tcp" and "TCP" compare equal,
		/// and the date column uses GXutil.datecmp. The argument must be a subumonitor07 or the
		/// cast throws InvalidCastException, and a column outside 0 to 4 gives 0.
		/// </summary>
		public override int compareTo( GXSubfileElement element ,
		                               int column )
		{
			switch ( column )
			{
				 case 0 :
					if ( VHandle >  ((subumonitor07)(GXSubfileElement)element).getVHandle( ) ) return 1 ;
					if ( VHandle <  ((subumonitor07)(GXSubfileElement)element).getVHandle( ) ) return -1 ;
					// Equal handles leave the switch here and reach the final return 0.
					break ;
				case 1 :
					return GXutil.strcmp( GXutil.upper( VProtocol), GXutil.upper( ((subumonitor07)element).getVProtocol( ))) ;
				case 2 :
					return GXutil.strcmp( GXutil.upper( VIp), GXutil.upper( ((subumonitor07)element).getVIp( ))) ;
				case 3 :
					return GXutil.datecmp( VConntime, ((subumonitor07)element).getVConntime( )) ;
				case 4 :
					if ( VIdle >  ((subumonitor07)(GXSubfileElement)element).getVIdle( ) ) return 1 ;
					if ( VIdle <  ((subumonitor07)(GXSubfileElement)element).getVIdle( ) ) return -1 ;
					break ;
			}
			return 0 ;
		}

		public override bool isEmpty( )
		{
			// True only when all five fields hold their cleared values; a row whose only
			// non-default field is VIdle = 3 is not empty.
			return  (VHandle==0) &&  !(GXutil.strcmp(VProtocol, "")!=0) &&  !(GXutil.strcmp(VIp, "")!=0) && VConntime.Equals( GXutil.nullDate()) &&  (VIdle==0) ;
		}

		/// <summary>
		/// Pushes one field into a grid cell. Int fields are widened to long first, so setValue
		/// gets the long overload, while the strings and the date pass through unchanged. Field
		/// numbers outside 0 to 4 leave the cell untouched.
		/// </summary>
		public override void setColumn( GXComponent cell ,
		                                int field )
		{
			switch ( field )
			{
				 case 0 :
					cell.setValue( (long)(VHandle)) ;
					break ;
				case 1 :
					cell.setValue( VProtocol) ;
					break ;
				case 2 :
					cell.setValue( VIp) ;
					break ;
				case 3 :
					cell.setValue( VConntime) ;
					break ;
				case 4 :
					cell.setValue( (long)(VIdle)) ;
					break ;
			}
		}

		public override string getColumn( int field )
		{
			switch ( field )
			{
			}
			return "" ;
		}

		/// <summary>
		/// Casts the cell to the typed control that fits the column and returns whether its value
		/// equals the stored one. The cell must really be that control type, and field numbers
		/// outside 0 to 4 return false.
		/// </summary>
		public bool isFieldChanged( GXComponent cell ,
		                            int field )
		{
			switch ( field )
			{
				 case 0 :
					return (((GUIObjectInt)cell).getValue( ) ==  VHandle ) ;
				case 1 :
					return (!(GXutil.strcmp( ((GUIObjectString)cell).getValue( ), VProtocol)!=0)) ;
				case 2 :
					return (!(GXutil.strcmp( ((GUIObjectString)cell).getValue( ), VIp)!=0)) ;
				case 3 :
					return  ((GUIObjectDate)cell).getValue().Equals( VConntime) ;
				case 4 :
					return (((GUIObjectInt)cell).getValue( ) ==  VIdle ) ;
			}
			return false ;
		}

		/// <summary>
		/// Reads one field back from an edited component, using the typed getter that fits the
		/// column; the numbering matches setColumn.
		/// </summary>
		public override void setField( int i ,
		                               GXComponent value )
		{
			switch ( i )
			{
				 case 0 :
					VHandle = value.getIntValue( ) ;
					break ;
				case 1 :
					VProtocol = value.getStringValue( ) ;
					break ;
				case 2 :
					VIp = value.getStringValue( ) ;
					break ;
				case 3 :
					VConntime = value.getDateValue( ) ;
					break ;
				case 4 :
					VIdle = value.getIntValue( ) ;
					break ;
			}
		}

		/// <summary>
		/// Copies a single field from another row of this class by reading its private field
		/// directly; any other element type makes the cast throw.
		/// </summary>
		public override void setField( int i ,
		                               GXSubfileElement element )
		{
			switch ( i )
			{
				 case 0 :
					VHandle = ((subumonitor07)element).VHandle;
					break ;
				case 1 :
					VProtocol = ((subumonitor07)element).VProtocol;
					break ;
				case 2 :
					VIp = ((subumonitor07)element).VIp;
					break ;
				case 3 :
					VConntime = ((subumonitor07)element).VConntime;
					break ;
				case 4 :
					VIdle = ((subumonitor07)element).VIdle;
					break ;
			}
		}

	}

	/// <summary>
	/// Row of three int columns numbered 0 to 2 that can also be written to and read from the
	/// parameter packer.
	/// </summary>
	public sealed class subW0500012:GXSubfileElement
	{
		int VConnid;
		int VConcount;
		int VUsercount;
		public int getVConnid( )
		{
			return VConnid ;
		}

		public void setVConnid( int value )
		{
			VConnid = value;
		}

		public int getVConcount( )
		{
			return VConcount ;
		}

		public void setVConcount( int value )
		{
			VConcount = value;
		}

		public int getVUsercount( )
		{
			return VUsercount ;
		}

		public void setVUsercount( int value )
		{
			VUsercount = value;
		}

		public override void clear( )
		{
			VConnid = 0 ;
			VConcount = 0 ;
			VUsercount = 0 ;
		}

		/// <summary>
		/// Compares on one int column and returns 1 or -1, or 0 when the values are equal or the
		/// column is outside 0 to 2. For example, VConcount 5 against 7 on column 1 gives -1.
		/// </summary>
		public override int compareTo( GXSubfileElement element ,
		                               int column )
		{
			switch ( column )
			{
				 case 0 :
					if ( VConnid >  ((subW0500012)(GXSubfileElement)element).getVConnid( ) ) return 1 ;
					if ( VConnid <  ((subW0500012)(GXSubfileElement)element).getVConnid( ) ) return -1 ;
					break ;
				case 1 :
					if ( VConcount >  ((subW0500012)(GXSubfileElement)element).getVConcount( ) ) return 1 ;
					if ( VConcount <  ((subW0500012)(GXSubfileElement)element).getVConcount( ) ) return -1 ;
					break ;
				case 2 :
					if ( VUsercount >  ((subW0500012)(GXSubfileElement)element).getVUsercount( ) ) return 1 ;
					if ( VUsercount <  ((subW0500012)(GXSubfileElement)element).getVUsercount( ) ) return -1 ;
					break ;
			}
			return 0 ;
		}

		public override bool isEmpty( )
		{
			// Empty only when all three counters are zero, which is the state clear leaves behind.
			return !(getVConnid( ) !=0) &&  (getVConcount( )==0) &&  (getVUsercount( )==0) ;
		}

		/// <summary>
		/// All three values are widened to long before they reach the cell.
		/// </summary>
		public override void setColumn( GXComponent cell ,
		                                int field )
		{
			switch ( field )
			{
				 case 0 :
					cell.setValue( (long)(VConnid)) ;
					break ;
				case 1 :
					cell.setValue( (long)(VConcount)) ;
					break ;
				case 2 :
					cell.setValue( (long)(VUsercount)) ;
					break ;
			}
		}

		public override string getColumn( int field )
		{
			switch ( field )
			{
			}
			return "" ;
		}


		public override void setField( int i ,
		                               GXComponent value )
		{
			switch ( i )
			{
				 case 0 :
					VConnid = value.getIntValue( ) ;
					break ;
				case 1 :
					VConcount = value.getIntValue( ) ;
					break ;
				case 2 :
					VUsercount = value.getIntValue( ) ;
					break ;
			}
		}

		/// <summary>
		/// Reads the base class's data first, then three ints in the order Connid, Concount,
		/// Usercount. sendData writes the same order, so changing one side alone would put values
		/// into the wrong fields.
		/// </summary>
		public override void getData(GXParameterUnpacker gxu)
		{
			base.getData(gxu);
			setVConnid( gxu.readInt() );
			setVConcount( gxu.readInt() );
			setVUsercount( gxu.readInt() );
		}

		/// <summary>
		/// Mirror of getData: the base data goes first, then the three ints in the same order.
		/// </summary>
		public override void sendData(GXParameterPacker gxp)
		{
			base.sendData(gxp);
			gxp.writeInt( getVConnid() );
			gxp.writeInt( getVConcount() );
			gxp.writeInt( getVUsercount() );
		}

	}

	/// <summary>
	/// Row of three int columns numbered 0 to 2, used the same way by comparison, display, edit
	/// checks and row-to-row copying.
	/// </summary>
	public sealed class subwpoolro05:GXSubfileElement
	{
		int VConnid;
		int VConcount;
		int VUsercount;
		public int getVConnid( )
		{
			return VConnid ;
		}

		public void setVConnid( int value )
		{
			VConnid = value;
		}

		public int getVConcount( )
		{
			return VConcount ;
		}

		public void setVConcount( int value )
		{
			VConcount = value;
		}

		public int getVUsercount( )
		{
			return VUsercount ;
		}

		public void setVUsercount( int value )
		{
			VUsercount = value;
		}

		public override void clear( )
		{
			VConnid = 0 ;
			VConcount = 0 ;
			VUsercount = 0 ;
		}

		/// <summary>
		/// Returns 1 or -1 by value on the chosen column, and 0 when equal or when the column is
		/// outside 0 to 2.
		/// </summary>
		public override int compareTo( GXSubfileElement element ,
		                               int column )
		{
			switch ( column )
			{
				 case 0 :
					if ( VConnid >  ((subwpoolro05)(GXSubfileElement)element).getVConnid( ) ) return 1 ;
					if ( VConnid <  ((subwpoolro05)(GXSubfileElement)element).getVConnid( ) ) return -1 ;
					break ;
				case 1 :
					if ( VConcount >  ((subwpoolro05)(GXSubfileElement)element).getVConcount( ) ) return 1 ;
					if ( VConcount <  ((subwpoolro05)(GXSubfileElement)element).getVConcount( ) ) return -1 ;
					break ;
				case 2 :
					if ( VUsercount >  ((subwpoolro05)(GXSubfileElement)element).getVUsercount( ) ) return 1 ;
					if ( VUsercount <  ((subwpoolro05)(GXSubfileElement)element).getVUsercount( ) ) return -1 ;
					break ;
			}
			return 0 ;
		}

		public override bool isEmpty( )
		{
			return  !(VConnid!=0) &&  (VConcount==0) &&  (VUsercount==0) ;
		}

		public override void setColumn( GXComponent cell ,
		                                int field )
		{
			switch ( field )
			{
				 case 0 :
					cell.setValue( (long)(VConnid)) ;
					break ;
				case 1 :
					cell.setValue( (long)(VConcount)) ;
					break ;
				case 2 :
					cell.setValue( (long)(VUsercount)) ;
					break ;
			}
		}

		public override string getColumn( int field )
		{
			switch ( field )
			{
			}
			return "" ;
		}

		/// <summary>
		/// Every column's cell is cast to GUIObjectInt, and the result is true when the cell value
		/// equals the stored counter.
		/// </summary>
		public bool isFieldChanged( GXComponent cell ,
		                            int field )
		{
			switch ( field )
			{
				 case 0 :
					return (((GUIObjectInt)cell).getValue( ) ==  VConnid ) ;
				case 1 :
					return (((GUIObjectInt)cell).getValue( ) ==  VConcount ) ;
				case 2 :
					return (((GUIObjectInt)cell).getValue( ) ==  VUsercount ) ;
			}
			return false ;
		}

		public override void setField( int i ,
		                               GXComponent value )
		{
			switch ( i )
			{
				 case 0 :
					VConnid = value.getIntValue( ) ;
					break ;
				case 1 :
					VConcount = value.getIntValue( ) ;
					break ;
				case 2 :
					VUsercount = value.getIntValue( ) ;
					break ;
			}
		}

		/// <summary>
		/// Copies one counter from another row of this class; the argument must be a subwpoolro05
		/// or the cast throws.
		/// </summary>
		public override void setField( int i ,
		                               GXSubfileElement element )
		{
			switch ( i )
			{
				 case 0 :
					VConnid = ((subwpoolro05)element).VConnid;
					break ;
				case 1 :
					VConcount = ((subwpoolro05)element).VConcount;
					break ;
				case 2 :
					VUsercount = ((subwpoolro05)element).VUsercount;
					break ;
			}
		}

	}

	/// <summary>
	/// Row of five columns: an int, a long, two sbyte values and an int, numbered 0 to 4.
	/// </summary>
	public sealed class subwpoolrw03:GXSubfileElement
	{
		int VConnid;
		long VUserid;
		sbyte VIdle;
		sbyte VLocked;
		int VAtime;
		public int getVConnid( )
		{
			return VConnid ;
		}

		public void setVConnid( int value )
		{
			VConnid = value;
		}

		public long getVUserid( )
		{
			return VUserid ;
		}

		public void setVUserid( long value )
		{
			VUserid = value;
		}

		public sbyte getVIdle( )
		{
			return VIdle ;
		}

		public void setVIdle( sbyte value )
		{
			VIdle = value;
		}

		public sbyte getVLocked( )
		{
			return VLocked ;
		}

		public void setVLocked( sbyte value )
		{
			VLocked = value;
		}

		public int getVAtime( )
		{
			return VAtime ;
		}

		public void setVAtime( int value )
		{
			VAtime = value;
		}

		public override void clear( )
		{
			VConnid = 0 ;
			VUserid = 0 ;
			VIdle = (sbyte)(0) ;
			VLocked = (sbyte)(0) ;
			VAtime = 0 ;
		}

		/// <summary>
		/// Numeric compare on each column; the long VUserid column is compared as a long, so ids
		/// beyond int range still sort correctly.
		/// </summary>
		public override int compareTo( GXSubfileElement element ,
		                               int column )
		{
			switch ( column )
			{
				 case 0 :
					if ( VConnid >  ((subwpoolrw03)(GXSubfileElement)element).getVConnid( ) ) return 1 ;
					if ( VConnid <  ((subwpoolrw03)(GXSubfileElement)element).getVConnid( ) ) return -1 ;
					break ;
				case 1 :
					if ( VUserid >  ((subwpoolrw03)(GXSubfileElement)element).getVUserid( ) ) return 1 ;
					if ( VUserid <  ((subwpoolrw03)(GXSubfileElement)element).getVUserid( ) ) return -1 ;
					break ;
				case 2 :
					if ( VIdle >  ((subwpoolrw03)(GXSubfileElement)element).getVIdle( ) ) return 1 ;
					if ( VIdle <  ((subwpoolrw03)(GXSubfileElement)element).getVIdle( ) ) return -1 ;
					break ;
				case 3 :
					if ( VLocked >  ((subwpoolrw03)(GXSubfileElement)element).getVLocked( ) ) return 1 ;
					if ( VLocked <  ((subwpoolrw03)(GXSubfileElement)element).getVLocked( ) ) return -1 ;
					break ;
				case 4 :
					if ( VAtime >  ((subwpoolrw03)(GXSubfileElement)element).getVAtime( ) ) return 1 ;
					if ( VAtime <  ((subwpoolrw03)(GXSubfileElement)element).getVAtime( ) ) return -1 ;
					break ;
			}
			return 0 ;
		}

		public override bool isEmpty( )
		{
			return  !(VConnid!=0) &&  (VUserid==0) &&  (VIdle==0) &&  (VLocked==0) &&  (VAtime==0) ;
		}

		/// <summary>
		/// VUserid is already a long, and the int and sbyte fields are widened, so an sbyte of -1
		/// reaches the cell as -1L.
		/// </summary>
		public override void setColumn( GXComponent cell ,
		                                int field )
		{
			switch ( field )
			{
				 case 0 :
					cell.setValue( (long)(VConnid)) ;
					break ;
				case 1 :
					cell.setValue( VUserid) ;
					break ;
				case 2 :
					cell.setValue( (long)(VIdle)) ;
					break ;
				case 3 :
					cell.setValue( (long)(VLocked)) ;
					break ;
				case 4 :
					cell.setValue( (long)(VAtime)) ;
					break ;
			}
		}

		public override string getColumn( int field )
		{
			switch ( field )
			{
			}
			return "" ;
		}

		/// <summary>
		/// Casts the cell per column to GUIObjectInt, GUIObjectLong or GUIObjectByte to match each
		/// field's type; a cell of another control type throws InvalidCastException.
		/// </summary>
		public bool isFieldChanged( GXComponent cell ,
		                            int field )
		{
			switch ( field )
			{
				 case 0 :
					return (((GUIObjectInt)cell).getValue( ) ==  VConnid ) ;
				case 1 :
					return (((GUIObjectLong)cell).getValue( ) ==  VUserid ) ;
				case 2 :
					return (((GUIObjectByte)cell).getValue( ) ==  VIdle ) ;
				case 3 :
					return (((GUIObjectByte)cell).getValue( ) ==  VLocked ) ;
				case 4 :
					return (((GUIObjectInt)cell).getValue( ) ==  VAtime ) ;
			}
			return false ;
		}

		/// <summary>
		/// getLongValue for column 1 and getByteValue for columns 2 and 3 keep each value in its
		/// declared type.
		/// </summary>
		public override void setField( int i ,
		                               GXComponent value )
		{
			switch ( i )
			{
				 case 0 :
					VConnid = value.getIntValue( ) ;
					break ;
				case 1 :
					VUserid = value.getLongValue( ) ;
					break ;
				case 2 :
					VIdle = value.getByteValue( ) ;
					break ;
				case 3 :
					VLocked = value.getByteValue( ) ;
					break ;
				case 4 :
					VAtime = value.getIntValue( ) ;
					break ;
			}
		}

		/// <summary>
		/// Copies one field from another row of this class; the argument must be a subwpoolrw03.
		/// </summary>
		public override void setField( int i ,
		                               GXSubfileElement element )
		{
			switch ( i )
			{
				 case 0 :
					VConnid = ((subwpoolrw03)element).VConnid;
					break ;
				case 1 :
					VUserid = ((subwpoolrw03)element).VUserid;
					break ;
				case 2 :
					VIdle = ((subwpoolrw03)element).VIdle;
					break ;
				case 3 :
					VLocked = ((subwpoolrw03)element).VLocked;
					break ;
				case 4 :
					VAtime = ((subwpoolrw03)element).VAtime;
					break ;
			}
		}

	}

}
