/*
 * Models one row of a six-column subfile: a string, four sbyte flags and a second string, numbered
 * 0 to 5 in every switch. Every column method reads and writes through the class's own getters and
 * setters rather than the fields, so comparison, display, edit checks and copying all see whatever
 * those accessors return. clear assigns empty strings and zeros, the same values isEmpty tests.
 * The same column numbers pick the same field in every method, so they must be changed together.
 */
using System.IO.Compression;
using System.Resources;
using System.CodeDom.Compiler;
using com.elderen;
using com.elderen.ui;

namespace com.elderen.gx.deployment {
	public sealed class subueardepl56:GXSubfileElement
	{
		string VMainClass;
		sbyte VIncludeMessageBean;
		sbyte VIncludeSessionBean;
		sbyte VNochangeMB;
		sbyte VNoChangeSB;
		string VMainClassARIName;
		public string getVMainClass( )
		{
			return VMainClass ;
		}

		public void setVMainClass( string value )
		{
			VMainClass = value;
		}

		public sbyte getVIncludeMessageBean( )
		{
			return VIncludeMessageBean ;
		}

		public void setVIncludeMessageBean( sbyte value )
		{
			VIncludeMessageBean = value;
		}

		public sbyte getVIncludeSessionBean( )
		{
			return VIncludeSessionBean ;
		}

		public void setVIncludeSessionBean( sbyte value )
		{
			VIncludeSessionBean = value;
		}

		public sbyte getVNochangeMB( )
		{
			return VNochangeMB ;
		}

		public void setVNochangeMB( sbyte value )
		{
			VNochangeMB = value;
		}

		public sbyte getVNoChangeSB( )
		{
			return VNoChangeSB ;
		}

		public void setVNoChangeSB( sbyte value )
		{
			VNoChangeSB = value;
		}

		public string getVMainClassARIName( )
		{
			return VMainClassARIName ;
		}

		public void setVMainClassARIName( string value )
		{
			VMainClassARIName = value;
		}

		/// <summary>
		/// Restores the state that isEmpty reports as empty: two empty strings and four zero flags.
		/// </summary>
		public override void clear( )
		{
			VMainClass = "" ;
			VIncludeMessageBean = (sbyte)(0) ;
			VIncludeSessionBean = (sbyte)(0) ;
			VNochangeMB = (sbyte)(0) ;
			VNoChangeSB = (sbyte)(0) ;
			VMainClassARIName = "" ;
		}

		/// <summary>
		/// String columns 0 and 5 are upper-cased before GXutil.strcmp, so case is ignored. Flag
		/// columns return 1 or -1 by value and 0 when equal. The other element must be a
		/// subueardepl56, and a column outside 0 to 5 gives 0.
		/// </summary>
		public override int compareTo( GXSubfileElement element ,
		                               int column )
		{
			switch ( column )
			{
				 case 0 :
					return GXutil.strcmp( GXutil.upper( getVMainClass( )), GXutil.upper( ((subueardepl56)element).getVMainClass( ))) ;
				case 1 :
					if ( getVIncludeMessageBean( ) >  ((subueardepl56)(GXSubfileElement)element).getVIncludeMessageBean( ) ) return 1 ;
					if ( getVIncludeMessageBean( ) <  ((subueardepl56)(GXSubfileElement)element).getVIncludeMessageBean( ) ) return -1 ;
					break ;
				case 2 :
					if ( getVIncludeSessionBean( ) >  ((subueardepl56)(GXSubfileElement)element).getVIncludeSessionBean( ) ) return 1 ;
					if ( getVIncludeSessionBean( ) <  ((subueardepl56)(GXSubfileElement)element).getVIncludeSessionBean( ) ) return -1 ;
					break ;
				case 3 :
					if ( getVNochangeMB( ) >  ((subueardepl56)(GXSubfileElement)element).getVNochangeMB( ) ) return 1 ;
					if ( getVNochangeMB( ) <  ((subueardepl56)(GXSubfileElement)element).getVNochangeMB( ) ) return -1 ;
					break ;
				case 4 :
					if ( getVNoChangeSB( ) >  ((subueardepl56)(GXSubfileElement)element).getVNoChangeSB( ) ) return 1 ;
					if ( getVNoChangeSB( ) <  ((subueardepl56)(GXSubfileElement)element).getVNoChangeSB( ) ) return -1 ;
					break ;
				case 5 :
					return GXutil.strcmp( GXutil.upper( getVMainClassARIName( )), GXutil.upper( ((subueardepl56)element).getVMainClassARIName( ))) ;
			}
			return 0 ;
		}

		public override bool isEmpty( )
		{
			// True only when both strings are empty and all four flags are zero; a single flag set
			// to 1 makes the row non-empty.
			return !(GXutil.strcmp(getVMainClass( ), "")!=0) &&  (getVIncludeMessageBean( )==0) &&  (getVIncludeSessionBean( )==0) &&  (getVNochangeMB( )==0) &&  (getVNoChangeSB( )==0) &&  !(GXutil.strcmp(getVMainClassARIName( ), "")!=0) ;
		}

		/// <summary>
		/// Flags are widened to long before they reach the cell, while the two strings pass through
		/// as strings.
		/// </summary>
		public override void setColumn( GXComponent cell ,
		                                int field )
		{
			switch ( field )
			{
				 case 0 :
					cell.setValue( getVMainClass( )) ;
					break ;
				case 1 :
					cell.setValue( (long)(getVIncludeMessageBean( ))) ;
					break ;
				case 2 :
					cell.setValue( (long)(getVIncludeSessionBean( ))) ;
					break ;
				case 3 :
					cell.setValue( (long)(getVNochangeMB( ))) ;
					break ;
				case 4 :
					cell.setValue( (long)(getVNoChangeSB( ))) ;
					break ;
				case 5 :
					cell.setValue( getVMainClassARIName( )) ;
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
		/// Casts the cell to GUIObjectString for the string columns and GUIObjectByte for the
		/// flags, then returns whether it matches the stored value; other field numbers return
		/// false.
		/// </summary>
		public bool isFieldChanged( GXComponent cell ,
		                            int field )
		{
			switch ( field )
			{
				 case 0 :
					return (!(GXutil.strcmp( ((GUIObjectString)cell).getValue( ), getVMainClass( ))!=0)) ;
				case 1 :
					return (((GUIObjectByte)cell).getValue( ) ==  getVIncludeMessageBean( ) ) ;
				case 2 :
					return (((GUIObjectByte)cell).getValue( ) ==  getVIncludeSessionBean( ) ) ;
				case 3 :
					return (((GUIObjectByte)cell).getValue( ) ==  getVNochangeMB( ) ) ;
				case 4 :
					return (((GUIObjectByte)cell).getValue( ) ==  getVNoChangeSB( ) ) ;
				case 5 :
					return (!(GXutil.strcmp( ((GUIObjectString)cell).getValue( ), getVMainClassARIName( ))!=0)) ;
			}
			return false ;
		}

		/// <summary>
		/// Stores one edited value through its setter, using getStringValue for columns 0 and 5 and
		/// getByteValue for the flags.
		/// </summary>
		public override void setField( int i ,
		                               GXComponent value )
		{
			switch ( i )
			{
				 case 0 :
					setVMainClass( value.getStringValue( )) ;
					break ;
				case 1 :
					setVIncludeMessageBean( value.getByteValue( )) ;
					break ;
				case 2 :
					setVIncludeSessionBean( value.getByteValue( )) ;
					break ;
				case 3 :
					setVNochangeMB( value.getByteValue( )) ;
					break ;
				case 4 :
					setVNoChangeSB( value.getByteValue( )) ;
					break ;
				case 5 :
					setVMainClassARIName( value.getStringValue( )) ;
					break ;
			}
		}

		/// <summary>
		/// Copies one column from another row of this class through its getter and the matching
		/// setter; other element types make the cast throw.
		/// </summary>
		public override void setField( int i ,
		                               GXSubfileElement element )
		{
			switch ( i )
			{
				 case 0 :
					setVMainClass( ((subueardepl56)element).getVMainClass( )) ;
					break ;
				case 1 :
					setVIncludeMessageBean( ((subueardepl56)element).getVIncludeMessageBean( )) ;
					break ;
				case 2 :
					setVIncludeSessionBean( ((subueardepl56)element).getVIncludeSessionBean( )) ;
					break ;
				case 3 :
					setVNochangeMB( ((subueardepl56)element).getVNochangeMB( )) ;
					break ;
				case 4 :
					setVNoChangeSB( ((subueardepl56)element).getVNoChangeSB( )) ;
					break ;
				case 5 :
					setVMainClassARIName( ((subueardepl56)element).getVMainClassARIName( )) ;
					break ;
			}
		}

	}

}
