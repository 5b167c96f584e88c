using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Windows.Forms;

namespace Rentavel
{
    public class ClassDbFields
    {

        public ClassDbFields()
        { }



        /// <summary>
        /// Renames every column header in place, using the column Name (not its current HeaderText)
        /// as the field code. Running it twice gives the same result. Columns with unknown names
        /// get their Name as header, which replaces any header text set earlier.
        /// </summary>
        public static  void GridChangeColHeaderName(DataGridView MyGrid, string MyTable)
        {
            string ColName;
            for (int cols = 0; cols <MyGrid.Columns.Count; cols++)
            {
                ColName = MyGrid.Columns[cols].Name;
                MyGrid.Columns[cols].HeaderText = GetFieldDescription(ColName, MyTable);
            }

        }


        /// <summary>
        /// Renames only labels that are direct children of cont. Labels inside nested panels or
        /// group boxes are not visited. A label is renamed only when its AccessibleName is exactly
        /// "NAME", with matching case, and its Tag is set.
        /// </summary>
        public static void ChangeControlsTitleInContainer(Control cont)
        {
            string TableName = "";
            string Name = "";

            foreach (Control c in cont.Controls)
            {

                if (c is Label)
                {


                    // A label with no Tag or no AccessibleName is left untouched. The Tag check
                    // also keeps ToString below from running on null.
                    if (c.Tag != null && c.Text != null && (c.AccessibleName != null))
                    {

                        if (c.AccessibleName == "NAME")
                        {
                            // Tag holds the table name and Text holds the field code. After
                            // renaming, Text is the caption, so a second call looks up the caption
                            // itself. That falls through to the default and leaves the caption
                            // unchanged.
                            TableName = (c.Tag).ToString();
                            Name = c.Text;
                            c.Text = GetFieldDescription(Name, TableName);
                        }


                    }

                }

            }

        }






        /// <summary>
        /// Maps a field code to its Hebrew caption. The match ignores case because the code is
        /// upper-cased first, so "p_num" and "P_NUM" both give the patient-number caption. MyTable
        /// is never read, so the same code gets the same caption in every table. A null FieldName
        /// throws on ToUpper.
        /// </summary>
        public static string GetFieldDescription(string FieldName, string MyTable)
        {

            string newName = "";

             switch (FieldName.ToUpper())
                 {






                case "REC_NO":
                    {
                        newName = "שורה";
                        break;
                    }



                case "P_NUM":
                    {
                        newName = "מס' חולה";
                        break;
                    }


                case "ID":
                    {
                        newName = "תעודת זהות";
                        break;
                    }



                case "FIRST_NAME":
                    {
                        newName = "שם פרטי";
                        break;
                    }


                case "SECOND_NAME":
                    {
                        newName = "שם אב";
                        break;
                    }

                case "THIRD_NAME":
                    {
                        newName = "שם משפחה";
                        break;
                    }


                case "SEX":
                    {
                        newName = "מין";
                        break;
                    }


                case "BDT":
                    {
                        newName = "תאריך לידה";
                        break;
                    }



                case "MER_STATUS":
                    {
                        newName = "מצב משפחתי";
                        break;
                    }




                case "TOWN":
                    {
                        newName = "עיר/ישוב";
                        break;
                    }




                case "TEL1":
                    {
                        // The trailing spaces are part of the caption and widen the header.
                        // Trimming them changes the column layout.
                        newName = "טלפון 1     ";
                        break;
                    }



                // Both spellings of the admission-number code share one caption.
                case "ADM_NU":
                 case "AD_NU":
                    {
                        newName = "תיק   רפואי";
                        break;
                    }


                case "ADDT":
                    {
                        newName = "תאריך קבלה";
                        break;
                    }



                case "ADTM":
                    {
                        newName = "שעת קבלה";
                        break;
                    }


                case "INSUR":
                     {
                         newName = "שם קופה";
                        break;
                    }



       case "ADM_TRAN_DEP":
                    {
                        newName = "מחלקת קבלה";
                        break;
                    }


case "PREV_DEP":
                    {
                        newName = "מחלקה קודמת";
                        break;
                    }




                    case "SUG_TNUA":
                    {
                        newName = "סוג כניסה";
                        break;
                    }



     case "SIVUGISH":
                    {
                        newName = "סיווג אשפוז";
                        break;
                    }


                        // STATUS and STATUSNAME are labelled alike, so a grid showing both columns
                        // gets two identical headers.
                        case "STATUS":
                        case "STATUSNAME":
                    {
                        newName = "סטטוס";
                        break;
                    }



                    case "SUGISH":
                    {
                        newName = "סוג אשפוז";
                        break;
                    }


  
                    case "DISDT":
                    {
                        newName = "תאריך שחרור";
                        break;
                    }



                    case "DISTM":
                    {
                        newName = "שעת שחרור";
                        break;
                    }


 
     case "DEPDIS":
                    {
                        newName = "מחלקת שחרור";
                        break;
                    }



     case "DISTYP":
                    {
                        newName = "סוג שחרור";
                        break;
                    }


                    // I_NUM shares the REC_NO caption, and USERFULLNAME shares the USERNAME
                    // caption, so such column pairs cannot be told apart by header.
                    case "I_NUM":
                    {
                        newName = "שורה";
                        break;
                    }


                case "USERNAME":
                    {
                        newName = "משתמש";
                        break;
                    }


                case "I_DATE":
                    {
                        newName = "תאריך";
                        break;
                    }


                case "DETAILS":
                    {
                        newName = "פרטים";
                        break;
                    }



                    case "B_NUM":
                    {
                        newName = "מספר";
                        break;
                    }


                case "B_DATE_TIME":
                    {
                        newName = "תאריך בדיקה";
                        break;
                    }


                case "NAME":
                    {
                        // The leading spaces are kept deliberately, as are the trailing ones on
                        // the REM caption. "DESCRIPTION" maps to the same word without padding.
                        newName = "          תאור";
                        break;
                    }




                  case "REM":
                    {
                        newName = "הערה               ";
                        break;
                    }

                  case "USERFULLNAME":
                    {
                        newName = "משתמש";
                        break;
                    }


                  case "INSTRUCT_DATE":
                    {
                        newName = "תאריך הוראה";
                        break;
                    }


               case "INSTRUCT_TIME":
                    {
                        newName = "בשעה";
                        break;
                    }




                  case "MEDICINE_CODE":
                    {
                        newName = "קוד";
                        break;
                    }


                   case "DESCRIPTION":
                    {
                        newName = "תאור";
                        break;
                    }


                       case "REMARKS":
                    {
                        newName = "הערות";
                        break;
                    }



                                
                  //............BEDS............................
                   case "BEDNUMBER":
                    {
                        newName = "מספר מיטה";
                        break;
                    }





              // Unknown codes come back exactly as passed in, keeping their original case, so a
              // grid column named "Foo" keeps the header "Foo".
              default:
                    {
                        newName = FieldName;
                        break;
                    }

                 }

                return newName;

           }

    }
}
