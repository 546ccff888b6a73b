/*
 * Holds one grid row of six values for the GXSubfileElement base. _VMainClass is column 0,
 * _VIncludeMessageBean, _VIncludeSessionBean, _VNochangeMB and _VNoChangeSB are the sbyte columns
 * 1 to 4, and _VMainClassARIName is column 5. setColumn moves values into grid cells and setField
 * moves edits back. compareTo orders rows, and isEmpty and isFieldChanged inspect them. Every
 * switch relies on that same index mapping, so a change to one field's position must be made in
 * all of them. clear leaves the row in the state that isEmpty treats as blank.
 */
namespace com.elderen.gx.deployment {
   using System;
   using java.sql;
   using com.elderen;
   using com.elderen.ui;
   using com.elderen.db;
   using com.elderen.xml;
   
   
   /// <summary>
   /// Sealed, so the column layout cannot grow through subclassing. The casts below require the
   /// other row to be exactly subueardepl48.
   /// </summary>
   public sealed class subueardepl48 : GXSubfileElement
   {
         private string _VMainClass;
         /// <summary>
         /// The sbyte fields range from -128 to 127. They are compared as numbers, widened to long
         /// for cells and set back through getByteValue.
         /// </summary>
         private sbyte _VIncludeMessageBean;
         private sbyte _VIncludeSessionBean;
         private sbyte _VNochangeMB;
         private sbyte _VNoChangeSB;
         /// <summary>
         /// Text column at index 5, after the four sbyte columns.
         /// </summary>
         private string _VMainClassARIName;

         public String getVMainClass( )
         {
               return _VMainClass ;
         }

         public void setVMainClass( String value )
         {
               _VMainClass = value ;
         }

         public sbyte getVIncludeMessageBean( )
         {
               return _VIncludeMessageBean ;
         }

         public void setVIncludeMessageBean( sbyte value )
         {
               _VIncludeMessageBean = value ;
         }

         public sbyte getVIncludeSessionBean( )
         {
               return _VIncludeSessionBean ;
         }

         public void setVIncludeSessionBean( sbyte value )
         {
               _VIncludeSessionBean = value ;
         }

         public sbyte getVNochangeMB( )
         {
               return _VNochangeMB ;
         }

         public void setVNochangeMB( sbyte value )
         {
               _VNochangeMB = value ;
         }

         public sbyte getVNoChangeSB( )
         {
               return _VNoChangeSB ;
         }

         public void setVNoChangeSB( sbyte value )
         {
               _VNoChangeSB = value ;
         }

         public String getVMainClassARIName( )
         {
               return _VMainClassARIName ;
         }

         public void setVMainClassARIName( String value )
         {
               _VMainClassARIName = value ;
         }


         /// <summary>
         /// Writes the blank state that isEmpty looks for: both strings "" and all four sbyte
         /// values 0.
         /// </summary>
         public override void clear( )
         {
               _VMainClass = "";
               _VIncludeMessageBean = 0;
               _VIncludeSessionBean = 0;
               _VNochangeMB = 0;
               _VNoChangeSB = 0;
               _VMainClassARIName = "";
               return  ;
         }

         /// <summary>
         /// Orders this row against element on one column, returning a negative, zero or positive
         /// number. A non-subueardepl48 element makes the cast throw InvalidCastException. Indexes
         /// other than 0 to 5 fall to return 0 and so count as equal.
         /// </summary>
         public override int compareTo( GXSubfileElement element ,
                               int column )
         {
               switch ((int)(column))
               {
                     case 0 :
                        // Both sides are uppercased, so the text ordering ignores case.
                        return GXutil.strcmp( GXutil.upper( getVMainClass( )) , GXutil.upper( ((subueardepl48)element).getVMainClass( )));
                     case 1 :
                        // A three-way numeric test shared by all four sbyte columns. For example,
                        // 3 against 1 returns 1, 1 against 3 returns -1, and 2 against 2 returns
                        // 0.
                        if ( _VIncludeMessageBean > ((subueardepl48)element).getVIncludeMessageBean( ) )
                        {
                              return 1 ;
                        }
                        else
                        {
                              if ( _VIncludeMessageBean < ((subueardepl48)element).getVIncludeMessageBean( ) )
                              {
                                    return -1 ;
                              }
                              else
                              {
                                    return 0 ;
                              }
                        }
                     // The nested if/else above returns on every path, which C# needs because a
                     // case cannot fall through to this label.
                     case 2 :
                        if ( _VIncludeSessionBean > ((subueardepl48)element).getVIncludeSessionBean( ) )
                        {
                              return 1 ;
                        }
                        else
                        {
                              if ( _VIncludeSessionBean < ((subueardepl48)element).getVIncludeSessionBean( ) )
                              {
                                    return -1 ;
                              }
                              else
                              {
                                    return 0 ;
                              }
                        }
                     case 3 :
                        if ( _VNochangeMB > ((subueardepl48)element).getVNochangeMB( ) )
                        {
                              return 1 ;
                        }
                        else
                        {
                              if ( _VNochangeMB < ((subueardepl48)element).getVNochangeMB( ) )
                              {
                                    return -1 ;
                              }
                              else
                              {
                                    return 0 ;
                              }
                        }
                     case 4 :
                        if ( _VNoChangeSB > ((subueardepl48)element).getVNoChangeSB( ) )
                        {
                              return 1 ;
                        }
                        else
                        {
                              if ( _VNoChangeSB < ((subueardepl48)element).getVNoChangeSB( ) )
                              {
                                    return -1 ;
                              }
                              else
                              {
                                    return 0 ;
                              }
                        }
                     case 5 :
                        // Column 5 is compared case-insensitively, like column 0.
                        return GXutil.strcmp( GXutil.upper( getVMainClassARIName( )) , GXutil.upper( ((subueardepl48)element).getVMainClassARIName( )));
               }
               return 0 ;
         }

         /// <summary>
         /// True only when both strings are "" and all four sbyte values are 0. Any nonzero sbyte,
         /// even a negative one, makes the row non-empty.
         /// </summary>
         public override bool isEmpty( )
         {
               if ( ( GXutil.strcmp(getVMainClass(), "") != 0 ) || ( getVIncludeMessageBean() != 0 ) || ( getVIncludeSessionBean() != 0 ) || ( getVNochangeMB() != 0 ) || ( getVNoChangeSB() != 0 ) || ( GXutil.strcmp(getVMainClassARIName(), "") != 0 ) )
               {
                     return false ;
               }
               return true ;
         }

         /// <summary>
         /// Copies one field into the grid cell. An index outside 0 to 5 leaves the cell as it was.
         /// </summary>
         public override void setColumn( GXComponent cell ,
                                    int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        cell.setValue( getVMainClass() );
                        break;
                     case 1 :
                        // Each sbyte is widened to long before being handed to the cell, and its
                        // sign is kept.
                        cell.setValue( (long)(getVIncludeMessageBean()) );
                        break;
                     case 2 :
                        cell.setValue( (long)(getVIncludeSessionBean()) );
                        break;
                     case 3 :
                        cell.setValue( (long)(getVNochangeMB()) );
                        break;
                     case 4 :
                        cell.setValue( (long)(getVNoChangeSB()) );
                        break;
                     case 5 :
                        cell.setValue( getVMainClassARIName() );
                        break;
               }
         }

         public override  String getColumn( int field )
         {

               return "" ;
         }

         /// <summary>
         /// Checks a cell against the stored field. It casts the cell to GUIObjectString for
         /// columns 0 and 5 and to GUIObjectByte for columns 1 to 4, and the wrong component type
         /// throws InvalidCastException. Text is compared without uppercasing, so, unlike
         /// compareTo, case matters. An unknown index returns false.
         /// </summary>
         public bool isFieldChanged( GXComponent cell ,
                               int field )
         {
               switch ((int)(field))
               {
                     case 0 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVMainClass()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
                     case 1 :
                        if ( ((GUIObjectByte)cell).getValue() != getVIncludeMessageBean() )
                        {
                              return false ;
                        }
                        return true ;
                     case 2 :
                        if ( ((GUIObjectByte)cell).getValue() != getVIncludeSessionBean() )
                        {
                              return false ;
                        }
                        return true ;
                     case 3 :
                        if ( ((GUIObjectByte)cell).getValue() != getVNochangeMB() )
                        {
                              return false ;
                        }
                        return true ;
                     case 4 :
                        if ( ((GUIObjectByte)cell).getValue() != getVNoChangeSB() )
                        {
                              return false ;
                        }
                        return true ;
                     case 5 :
                        if ( GXutil.strcmp(((GUIObjectString)cell).getValue(), getVMainClassARIName()) != 0 )
                        {
                              return false ;
                        }
                        return true ;
               }
               return false ;
         }

         /// <summary>
         /// Stores a component's edited value into the field at index i, using getStringValue for
         /// the text columns and getByteValue for the sbyte columns. Unknown indexes change
         /// nothing.
         /// </summary>
         public override void setField( int i ,
                                   GXComponent value )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVMainClass( value.getStringValue() );
                        break;
                     case 1 :
                        setVIncludeMessageBean( value.getByteValue() );
                        break;
                     case 2 :
                        setVIncludeSessionBean( value.getByteValue() );
                        break;
                     case 3 :
                        setVNochangeMB( value.getByteValue() );
                        break;
                     case 4 :
                        setVNoChangeSB( value.getByteValue() );
                        break;
                     case 5 :
                        setVMainClassARIName( value.getStringValue() );
                        break;
               }
         }

         /// <summary>
         /// Copies the field at index i from another subueardepl48 row. Calling it for 0 through 5
         /// copies the whole row, and string references are stored directly.
         /// </summary>
         public override void setField( int i ,
                                   GXSubfileElement element )
         {
               switch ((int)(i))
               {
                     case 0 :
                        setVMainClass( ((subueardepl48)element).getVMainClass() );
                        break;
                     case 1 :
                        setVIncludeMessageBean( ((subueardepl48)element).getVIncludeMessageBean() );
                        break;
                     case 2 :
                        setVIncludeSessionBean( ((subueardepl48)element).getVIncludeSessionBean() );
                        break;
                     case 3 :
                        setVNochangeMB( ((subueardepl48)element).getVNochangeMB() );
                        break;
                     case 4 :
                        setVNoChangeSB( ((subueardepl48)element).getVNoChangeSB() );
                        break;
                     case 5 :
                        setVMainClassARIName( ((subueardepl48)element).getVMainClassARIName() );
                        break;
               }
         }

   }

}
