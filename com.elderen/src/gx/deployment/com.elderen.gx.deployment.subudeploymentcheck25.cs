/*
 * Holds one grid row of five values for the GXSubfileElement base: _VarType, _VarNombre, _VarDate,
 * _VarCrc and _VarSize, at column indexes 0 to 4. setColumn moves values into grid cells and
 * setField moves edits back in. compareTo orders rows, and isEmpty and isFieldChanged inspect
 * them. All these switches rely on one shared index order, so a field added or moved must be
 * updated in each of them. clear leaves the row in the state that isEmpty reports as blank.
 */
namespace com.elderen.gx.deployment {
   using System;
   using java.sql;
   using com.elderen;
   using com.elderen.ui;
   using com.elderen.db;
   using com.elderen.xml;
   
   
   /// <summary>
   /// Sealed, so the layout cannot be extended by subclassing. The casts below require the other
   /// row to be exactly subudeploymentcheck25.
   /// </summary>
   public sealed class subudeploymentcheck25 : GXSubfileElement
   {
         private string _VarType;
         private string _VarNombre;
         /// <summary>
         /// Date column. A cleared row holds GXutil.nullDate() here, not null, and isEmpty tests
         /// against that value.
         /// </summary>
         private java.util.Date _VarDate;
         private string _VarCrc;
         /// <summary>
         /// Size column. It is kept as an int but sent to cells as a long.
         /// </summary>
         private int _VarSize;

         public String getVarType( )
         {
               return _VarType ;
         }

         public void setVarType( String value )
         {
               _VarType = value ;
         }

         public String getVarNombre( )
         {
               return _VarNombre ;
         }

         public void setVarNombre( String value )
         {
               _VarNombre = value ;
         }

         public java.util.Date getVarDate( )
         {
               return _VarDate ;
         }

         public void setVarDate( java.util.Date value )
         {
               _VarDate = value ;
         }

         public String getVarCrc( )
         {
               return _VarCrc ;
         }

         public void setVarCrc( String value )
         {
               _VarCrc = value ;
         }

         public int getVarSize( )
         {
               return _VarSize ;
         }

         public void setVarSize( int value )
         {
               _VarSize = value ;
         }


         /// <summary>
         /// Sets the blank state that isEmpty checks for: "" for the three strings,
         /// GXutil.nullDate() for the date and 0 for the size.
         /// </summary>
         public override void clear( )
         {
               _VarType = "";
               _VarNombre = "";
               _VarDate = GXutil.nullDate();
               _VarCrc = "";
               _VarSize = 0;
               return  ;
         }

         /// <summary>
         /// Orders this row against element on the given column, returning a negative, zero or
         /// positive number. A non-subudeploymentcheck25 element makes the cast throw
         /// InvalidCastException. Indexes other than 0 to 4 reach return 0 and so count as equal.
         /// </summary>
         public override int compareTo( GXSubfileElement element ,
                               int column )
         {
               switch ((int)(column))
               {
                     case 0 :
                        // Text columns are uppercased on both sides first, which makes the
                        // ordering ignore case.
                        return GXutil.strcmp( GXutil.upper( getVarType( )) , GXutil.upper( ((subudeploymentcheck25)element).getVarType( )));
                     case 1 :
                        return GXutil.strcmp( GXutil.upper( getVarNombre( )) , GXutil.upper( ((subudeploymentcheck25)element).getVarNombre( )));
                     case 2 :
                        // The date column is compared with GXutil.datecmp instead of as text.
                        return GXutil.datecmp( _VarDate, ((subudeploymentcheck25)element).getVarDate( ));
                     case 3 :
                        return GXutil.strcmp( GXutil.upper( getVarCrc( )) , GXutil.upper( ((subudeploymentcheck25)element).getVarCrc( )));
                     case 4 :
                        // Gives exactly 1, -1 or 0. For example, a size of 100 against 40 returns
                        // 1, and 40 against 100 returns -1.
                        if ( _VarSize > ((subudeploymentcheck25)element).getVarSize( ) )
                        {
                              return 1 ;
                        }
                        else
                        {
                              if ( _VarSize < ((subudeploymentcheck25)element).getVarSize( ) )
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
         /// Returns true only when every field matches its clear() value. Any one non-empty string,
         /// a date that is not GXutil.nullDate() or a nonzero size returns false.
         /// </summary>
         public override bool isEmpty( )
         {
               if ( ( GXutil.strcmp(getVarType(), "") != 0 ) || ( GXutil.strcmp(getVarNombre(), "") != 0 ) || !_VarDate.Equals(GXutil.nullDate()) || ( GXutil.strcmp(getVarCrc(), "") != 0 ) || ( getVarSize() != 0 ) )
               {
                     return false ;
               }
               return true ;
         }

         /// <summary>
         /// Pushes the field at index field into the cell. Indexes outside 0 to 4 do nothing.
         /// </summary>
         public override void setColumn( GXComponent cell ,
                                    int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        cell.setValue( getVarType() );
                        break;
                     case 1 :
                        cell.setValue( getVarNombre() );
                        break;
                     case 2 :
                        cell.setValue( getVarDate() );
                        break;
                     case 3 :
                        cell.setValue( getVarCrc() );
                        break;
                     case 4 :
                        // The size is cast to long before setValue, so the cell receives a long.
                        cell.setValue( (long)(getVarSize()) );
                        break;
               }
         }

         public override  String getColumn( int field )
         {

               return "" ;
         }

         /// <summary>
         /// Checks a cell against the stored field, casting the cell to GUIObjectString,
         /// GUIObjectDate or GUIObjectInt according to the column. The wrong component type throws
         /// InvalidCastException. Text is compared without uppercasing, unlike in compareTo, so a
         /// difference in case alone counts. An unknown index returns false.
         /// </summary>
         public bool isFieldChanged( GXComponent cell ,
                               int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVarType()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 1 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVarNombre()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 2 :
                        if ( !((GUIObjectDate)cell).getValue().Equals(getVarDate()) )
                        {
                              return false ;
                        }
                        return true ;
                     case 3 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVarCrc()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 4 :
                        if ( ((GUIObjectInt)cell).getValue() != getVarSize() )
                        {
                              return false ;
                        }
                        return true ;
               }
               return false ;
         }

         /// <summary>
         /// Stores a component's edited value into the field at index i, using the typed getter
         /// that suits the column. An unknown index changes nothing.
         /// </summary>
         public override void setField( int i ,
                                   GXComponent value )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVarType( value.getStringValue() );
                        break;
                     case 1 :
                        setVarNombre( value.getStringValue() );
                        break;
                     case 2 :
                        setVarDate( value.getDateValue() );
                        break;
                     case 3 :
                        setVarCrc( value.getStringValue() );
                        break;
                     case 4 :
                        setVarSize( value.getIntValue() );
                        break;
               }
         }

         /// <summary>
         /// Copies the field at index i from another subudeploymentcheck25 row. The references
         /// returned by its getters are stored directly, without cloning.
         /// </summary>
         public override void setField( int i ,
                                   GXSubfileElement element )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVarType( ((subudeploymentcheck25)element).getVarType() );
                        break;
                     case 1 :
                        setVarNombre( ((subudeploymentcheck25)element).getVarNombre() );
                        break;
                     case 2 :
                        setVarDate( ((subudeploymentcheck25)element).getVarDate() );
                        break;
                     case 3 :
                        setVarCrc( ((subudeploymentcheck25)element).getVarCrc() );
                        break;
                     case 4 :
                        setVarSize( ((subudeploymentcheck25)element).getVarSize() );
                        break;
               }
         }

   }

}
