/*
 * Holds one grid row of two text values, _VName at column index 0 and _VDesc at index 1, for the
 * GXSubfileElement base. The grid fills cells with setColumn, reads edits back with setField,
 * sorts with compareTo and inspects rows with isEmpty and isFieldChanged. Each of these switches
 * on the same index order, so a new field needs a matching case added to every one of them.
 */
namespace com.elderen.gx.deployment {
   using System;
   using java.sql;
   using com.elderen;
   using com.elderen.ui;
   using com.elderen.db;
   using com.elderen.xml;
   
   
   public sealed class subudevelop02 : GXSubfileElement
   {
         private string _VName;
         private string _VDesc;

         public String getVName( )
         {
               return _VName ;
         }

         public void setVName( String value )
         {
               _VName = value ;
         }

         public String getVDesc( )
         {
               return _VDesc ;
         }

         public void setVDesc( String value )
         {
               _VDesc = value ;
         }


         /// <summary>
         /// Both fields become empty strings, which is the state that isEmpty reports as blank.
         /// </summary>
         public override void clear( )
         {
               _VName = "";
               _VDesc = "";
               return  ;
         }

         /// <summary>
         /// Orders rows on one column, ignoring case because both sides are uppercased, so "Web"
         /// and "WEB" compare equal. element must be a subudevelop02, or the cast throws. Any index
         /// other than 0 or 1 returns 0.
         /// </summary>
         public override int compareTo( GXSubfileElement element ,
                               int column )
         {
               switch ((int)(column))
               {
                     case 0 :
                        return GXutil.strcmp( GXutil.upper( _VName) , GXutil.upper( ((subudevelop02)element).getVName( )));
                     case 1 :
                        return GXutil.strcmp( GXutil.upper( _VDesc) , GXutil.upper( ((subudevelop02)element).getVDesc( )));
               }
               return 0 ;
         }

         /// <summary>
         /// Empty only when both strings compare equal to "". A name without a description is still
         /// not empty.
         /// </summary>
         public override bool isEmpty( )
         {
               if ( ( GXutil.strcmp(getVName(), "") != 0 ) || ( GXutil.strcmp(getVDesc(), "") != 0 ) )
               {
                     return false ;
               }
               return true ;
         }

         /// <summary>
         /// Writes column 0 or 1 into the cell. Other indexes leave the cell unchanged.
         /// </summary>
         public override void setColumn( GXComponent cell ,
                                    int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        cell.setValue( getVName() );
                        break;
                     case 1 :
                        cell.setValue( getVDesc() );
                        break;
               }
         }

         public override  String getColumn( int field )
         {

               return "" ;
         }

         /// <summary>
         /// Casts the cell to GUIObjectString for either column and compares without uppercasing,
         /// so, unlike compareTo, case matters here. An index other than 0 or 1 returns false.
         /// </summary>
         public bool isFieldChanged( GXComponent cell ,
                               int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVName()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 1 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVDesc()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
               }
               return false ;
         }

         /// <summary>
         /// Takes the edited text from the component through getStringValue. Unknown indexes are
         /// ignored.
         /// </summary>
         public override void setField( int i ,
                                   GXComponent value )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVName( value.getStringValue() );
                        break;
                     case 1 :
                        setVDesc( value.getStringValue() );
                        break;
               }
         }

         /// <summary>
         /// Copies one field, chosen by index, from another subudevelop02 row. Calling it for 0 and
         /// 1 duplicates the row.
         /// </summary>
         public override void setField( int i ,
                                   GXSubfileElement element )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVName( ((subudevelop02)element).getVName() );
                        break;
                     case 1 :
                        setVDesc( ((subudevelop02)element).getVDesc() );
                        break;
               }
         }

   }

}
