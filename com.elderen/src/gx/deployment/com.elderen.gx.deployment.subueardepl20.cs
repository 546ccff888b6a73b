/*
 * Holds one grid row of two strings for the GXSubfileElement base: _Vwname at column index 0 and
 * _Vwcontext at index 1. The grid moves values out with setColumn and back in with setField,
 * orders rows with compareTo and checks them with isEmpty and isFieldChanged. These methods all
 * share the 0/1 index mapping, so any new field needs a case in each switch.
 */
namespace com.elderen.gx.deployment {
   using System;
   using java.sql;
   using com.elderen;
   using com.elderen.ui;
   using com.elderen.db;
   using com.elderen.xml;
   
   
   public sealed class subueardepl20 : GXSubfileElement
   {
         private string _Vwname;
         private string _Vwcontext;

         public String getVwname( )
         {
               return _Vwname ;
         }

         public void setVwname( String value )
         {
               _Vwname = value ;
         }

         public String getVwcontext( )
         {
               return _Vwcontext ;
         }

         public void setVwcontext( String value )
         {
               _Vwcontext = value ;
         }


         /// <summary>
         /// Sets both strings to "", the value isEmpty treats as blank.
         /// </summary>
         public override void clear( )
         {
               _Vwname = "";
               _Vwcontext = "";
               return  ;
         }

         /// <summary>
         /// Compares one column of this row with element after uppercasing both sides, so the order
         /// ignores case. element must be a subueardepl20 for the cast to succeed. Indexes other
         /// than 0 or 1 give 0, meaning equal.
         /// </summary>
         public override int compareTo( GXSubfileElement element ,
                               int column )
         {
               switch ((int)(column))
               {
                     case 0 :
                        return GXutil.strcmp( GXutil.upper( getVwname( )) , GXutil.upper( ((subueardepl20)element).getVwname( )));
                     case 1 :
                        return GXutil.strcmp( GXutil.upper( getVwcontext( )) , GXutil.upper( ((subueardepl20)element).getVwcontext( )));
               }
               return 0 ;
         }

         /// <summary>
         /// True only when both _Vwname and _Vwcontext are "". Either one alone being set makes the
         /// row non-empty.
         /// </summary>
         public override bool isEmpty( )
         {
               if ( ( GXutil.strcmp(getVwname(), "") != 0 ) || ( GXutil.strcmp(getVwcontext(), "") != 0 ) )
               {
                     return false ;
               }
               return true ;
         }

         /// <summary>
         /// Places column 0 or 1 into the cell. Any other index does nothing.
         /// </summary>
         public override void setColumn( GXComponent cell ,
                                    int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        cell.setValue( getVwname() );
                        break;
                     case 1 :
                        cell.setValue( getVwcontext() );
                        break;
               }
         }

         public override  String getColumn( int field )
         {

               return "" ;
         }

         /// <summary>
         /// The cell must be a GUIObjectString or the cast throws. The comparison is
         /// case-sensitive, unlike the uppercased one in compareTo. An unknown index returns false.
         /// </summary>
         public bool isFieldChanged( GXComponent cell ,
                               int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVwname()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 1 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVwcontext()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
               }
               return false ;
         }

         /// <summary>
         /// Stores the component's text, read through getStringValue, into the field at index i.
         /// Other indexes are ignored.
         /// </summary>
         public override void setField( int i ,
                                   GXComponent value )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVwname( value.getStringValue() );
                        break;
                     case 1 :
                        setVwcontext( value.getStringValue() );
                        break;
               }
         }

         /// <summary>
         /// Copies one field from another subueardepl20 row by index. Calling it for 0 and 1 copies
         /// the whole row.
         /// </summary>
         public override void setField( int i ,
                                   GXSubfileElement element )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVwname( ((subueardepl20)element).getVwname() );
                        break;
                     case 1 :
                        setVwcontext( ((subueardepl20)element).getVwcontext() );
                        break;
               }
         }

   }

}
