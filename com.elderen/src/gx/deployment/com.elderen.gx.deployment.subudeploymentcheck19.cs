/*
 * Holds one grid row of five values for the GXSubfileElement base: _VlocType, _VlocNombre,
 * _VlocDate, _VlocCrc and _VlocSize, at column indexes 0 to 4 in that order. The grid side pushes
 * values into cells through setColumn, takes edits back through setField, sorts rows with
 * compareTo and tests them with isEmpty and isFieldChanged. Every switch in the class uses the
 * same index order, so adding, removing or reordering a field means changing all of them together.
 * clear puts the row into exactly the state that isEmpty reports as blank.
 */
namespace com.elderen.gx.deployment {
   using System;
   using java.sql;
   using com.elderen;
   using com.elderen.ui;
   using com.elderen.db;
   using com.elderen.xml;
   
   
   /// <summary>
   /// Sealed, so the column layout cannot be extended by a subclass. Every cast to
   /// subudeploymentcheck19 below expects the other row to be exactly this type.
   /// </summary>
   public sealed class subudeploymentcheck19 : GXSubfileElement
   {
         private string _VlocType;
         private string _VlocNombre;
         /// <summary>
         /// Date column. clear sets it to GXutil.nullDate() rather than leaving it null, and
         /// isEmpty compares against that same value.
         /// </summary>
         private java.util.Date _VlocDate;
         private string _VlocCrc;
         /// <summary>
         /// Size column. It is stored as an int, but setColumn passes it to cells as a long.
         /// </summary>
         private int _VlocSize;

         public String getVlocType( )
         {
               return _VlocType ;
         }

         public void setVlocType( String value )
         {
               _VlocType = value ;
         }

         public String getVlocNombre( )
         {
               return _VlocNombre ;
         }

         public void setVlocNombre( String value )
         {
               _VlocNombre = value ;
         }

         public java.util.Date getVlocDate( )
         {
               return _VlocDate ;
         }

         public void setVlocDate( java.util.Date value )
         {
               _VlocDate = value ;
         }

         public String getVlocCrc( )
         {
               return _VlocCrc ;
         }

         public void setVlocCrc( String value )
         {
               _VlocCrc = value ;
         }

         public int getVlocSize( )
         {
               return _VlocSize ;
         }

         public void setVlocSize( int value )
         {
               _VlocSize = value ;
         }


         /// <summary>
         /// Resets every field to the value isEmpty treats as blank: empty strings,
         /// GXutil.nullDate() for the date and zero for the size.
         /// </summary>
         public override void clear( )
         {
               _VlocType = "";
               _VlocNombre = "";
               _VlocDate = GXutil.nullDate();
               _VlocCrc = "";
               _VlocSize = 0;
               return  ;
         }

         /// <summary>
         /// Returns a negative, zero or positive result that orders this row against element on one
         /// column. element is cast to subudeploymentcheck19, so passing another element type
         /// throws InvalidCastException. Any index outside 0 to 4 falls through to the final return
         /// 0, which makes the two rows compare as equal.
         /// </summary>
         public override int compareTo( GXSubfileElement element ,
                               int column )
         {
               switch ((int)(column))
               {
                     case 0 :
                        // Both sides are uppercased before strcmp, so "abc" and "ABC" compare as
                        // equal.
                        return GXutil.strcmp( GXutil.upper( getVlocType( )) , GXutil.upper( ((subudeploymentcheck19)element).getVlocType( )));
                     case 1 :
                        return GXutil.strcmp( GXutil.upper( getVlocNombre( )) , GXutil.upper( ((subudeploymentcheck19)element).getVlocNombre( )));
                     case 2 :
                        // Dates are ordered by GXutil.datecmp, not by comparing their text.
                        return GXutil.datecmp( _VlocDate, ((subudeploymentcheck19)element).getVlocDate( ));
                     case 3 :
                        return GXutil.strcmp( GXutil.upper( getVlocCrc( )) , GXutil.upper( ((subudeploymentcheck19)element).getVlocCrc( )));
                     case 4 :
                        // A three-way test that returns exactly 1, -1 or 0. With sizes of 2048
                        // against 512 it returns 1, and with 512 against 2048 it returns -1.
                        if ( _VlocSize > ((subudeploymentcheck19)element).getVlocSize( ) )
                        {
                              return 1 ;
                        }
                        else
                        {
                              if ( _VlocSize < ((subudeploymentcheck19)element).getVlocSize( ) )
                              {
                                    return -1 ;
                              }
                              else
                              {
                                    return 0 ;
                              }
                        }
               }
               return 0 ;
         }

         /// <summary>
         /// A row counts as empty only when all five fields hold their clear() values. A single
         /// non-empty string, a date other than GXutil.nullDate() or a nonzero size makes it
         /// non-empty.
         /// </summary>
         public override bool isEmpty( )
         {
               if ( ( GXutil.strcmp(getVlocType(), "") != 0 ) || ( GXutil.strcmp(getVlocNombre(), "") != 0 ) || !_VlocDate.Equals(GXutil.nullDate()) || ( GXutil.strcmp(getVlocCrc(), "") != 0 ) || ( getVlocSize() != 0 ) )
               {
                     return false ;
               }
               return true ;
         }

         /// <summary>
         /// Writes the field picked by field into the grid cell. An index outside 0 to 4 leaves the
         /// cell untouched.
         /// </summary>
         public override void setColumn( GXComponent cell ,
                                    int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        cell.setValue( getVlocType() );
                        break;
                     case 1 :
                        cell.setValue( getVlocNombre() );
                        break;
                     case 2 :
                        cell.setValue( getVlocDate() );
                        break;
                     case 3 :
                        cell.setValue( getVlocCrc() );
                        break;
                     case 4 :
                        // The int size is widened to long before it is handed to the cell.
                        cell.setValue( (long)(getVlocSize()) );
                        break;
               }
         }

         public override  String getColumn( int field )
         {

               return "" ;
         }

         /// <summary>
         /// Compares a cell's value with the stored field. The cell is cast per column:
         /// GUIObjectString for the text columns, GUIObjectDate for the date and GUIObjectInt for
         /// the size. A cell of another type throws InvalidCastException. Unlike compareTo, text is
         /// not uppercased here, so a difference in case alone counts. An unknown index returns
         /// false.
         /// </summary>
         public bool isFieldChanged( GXComponent cell ,
                               int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVlocType()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 1 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVlocNombre()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 2 :
                        if ( !((GUIObjectDate)cell).getValue().Equals(getVlocDate()) )
                        {
                              return false ;
                        }
                        return true ;
                     case 3 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVlocCrc()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 4 :
                        if ( ((GUIObjectInt)cell).getValue() != getVlocSize() )
                        {
                              return false ;
                        }
                        return true ;
               }
               return false ;
         }

         /// <summary>
         /// Reads an edited value back from a grid component into the field at index i. It uses the
         /// getter that matches the column's type (getStringValue, getDateValue or getIntValue),
         /// and an unknown index is ignored.
         /// </summary>
         public override void setField( int i ,
                                   GXComponent value )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVlocType( value.getStringValue() );
                        break;
                     case 1 :
                        setVlocNombre( value.getStringValue() );
                        break;
                     case 2 :
                        setVlocDate( value.getDateValue() );
                        break;
                     case 3 :
                        setVlocCrc( value.getStringValue() );
                        break;
                     case 4 :
                        setVlocSize( value.getIntValue() );
                        break;
               }
         }

         /// <summary>
         /// Copies one field, chosen by index, from another subudeploymentcheck19 row. Calling it
         /// for 0 to 4 duplicates a whole row. The string and Date references are stored as the
         /// getters return them, without cloning.
         /// </summary>
         public override void setField( int i ,
                                   GXSubfileElement element )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVlocType( ((subudeploymentcheck19)element).getVlocType() );
                        break;
                     case 1 :
                        setVlocNombre( ((subudeploymentcheck19)element).getVlocNombre() );
                        break;
                     case 2 :
                        setVlocDate( ((subudeploymentcheck19)element).getVlocDate() );
                        break;
                     case 3 :
                        setVlocCrc( ((subudeploymentcheck19)element).getVlocCrc() );
                        break;
                     case 4 :
                        setVlocSize( ((subudeploymentcheck19)element).getVlocSize() );
                        break;
               }
         }

   }

}
