/*
 * Creates, upgrades and seeds the SQL Server schema of a clinical records program, and adds and
 * maintains its indexes. BuildTables sends each table's column list as raw SQL text to
 * CDB.CreateTable. AlterTables adds columns that an existing table may lack. FillDefaultValues
 * inserts lookup rows through key-checked helper calls and back-fills NULL columns, and
 * CreateSQLIndexs and FixAllTablesIndexes hand index work to CSQLindexes. All of these share the
 * connection string, the CN connection, the CDB helper and the progress bar set by the
 * constructor. FillDefaultValues writes columns that only AlterTables adds, so AlterTables must
 * already have run on the same database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;


namespace Rentavel
{
    /// <summary>
    /// An instance is bound to one database when it is constructed. The schema and seeding helpers
    /// take a connection string on every call, while AlterTables, the back-fill UPDATE statements
    /// and the two DataAdapter loops go through the single SqlConnection CN. The class keeps both
    /// forms so that each helper gets the one it expects. No state changes between calls apart from
    /// the open or closed state of CN.
    /// </summary>
    public class ClassBuildTables
    {
        /// <summary>
        /// The index helper is built on the same ConnStr as the tables. CreateSQLIndexs adds up the
        /// integers that its CreateSQLTableIndex calls return. FixAllTablesIndexes passes the table
        /// name, the fragmentation threshold and the ALTER verb straight to its SqlIndexesFix.
        /// </summary>
        SlimDbFunc.ClassSQLindexes CSQLindexes;

        /// <summary>
        /// This is the connection string given to the constructor. It is used for almost every
        /// CreateTable call, for CN and for the index helper. Settings and the colour tables are
        /// created through ClassPubVars.ConnStr instead, and so are all of the seed inserts.
        /// </summary>
        string ConnStr;
        /// <summary>
        /// One connection object is shared by AlterTables, the back-fill queries and both adapter
        /// loops. Fill_FullTimeGivenIfEmpty and FillUsersInitPasswords open it only when it is
        /// closed and close it when they finish. A caller that keeps it open across either of them
        /// will therefore find it closed afterwards.
        /// </summary>
        SqlConnection CN;
        /// <summary>
        /// This helper runs CREATE TABLE, key-checked inserts and UPDATE queries for this class.
        /// AlterTables creates and uses its own separate ClassDB instance instead of this one.
        /// </summary>
        SlimDbFunc.ClassDB CDB;
        /// <summary>
        /// This is the progress bar from the calling form. Only Fill_FullTimeGivenIfEmpty and
        /// FillUsersInitPasswords drive it. Each of them sets Maximum to its row count, steps the
        /// bar once per row and hides it after the batch update.
        /// </summary>
        ProgressBar PB;

        /// <summary>
        /// The constructor only stores its inputs and builds the helpers. The pb argument is not
        /// checked, so a null bar causes an error only when a fill loop that found at least one row
        /// sets pb.Maximum.
        /// </summary>
        public ClassBuildTables(string connStr, ProgressBar pb)
        {
            ConnStr = connStr;
            // The connection is only configured here. Methods open it when needed and close it
            // when done.
            CN = new SqlConnection();
            CDB = new SlimDbFunc.ClassDB();
            // The connection string must be assigned before the first Open call. Every method that
            // opens CN relies on this value.
            CN.ConnectionString = ConnStr;
            PB = pb;
            CSQLindexes = new SlimDbFunc.ClassSQLindexes(ConnStr);
        }

        /// <summary>
        /// בניית הטבלאות בתשתית
        /// </summary>
        public void BuildTables()
        {
            // These three locals are reused for every table. MyTable names the table, MyFields
            // holds the column definitions as SQL text, and MyHebrewTitle gathers captions for the
            // few tables that have them. Tables without captions pass an empty literal rather than
            // the variable, so an earlier caption string never reaches them.
            string MyFields;
            string MyHebrewTitle;
            string MyTable;

            //Table Settings
            MyTable = "Settings";
            // RecNum is IDENTITY, so inserts never supply it. The row carries company details, a
            // working year and month, two logo images as varbinary(MAX), label texts and policy
            // values such as DaysForUserToChangePass. AlterTables also adds
            // Last_PreperationNumber, Nutrition_MedicinesListAllowAdd and DaysForUserToChangePass
            // for a Settings table that lacks them.
            MyFields =
                                           @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
								 [CompName] [nvarchar](50) NULL,
								 [CompType] [smallint] NULL,	
								 [CompID] [nvarchar](10) NULL,	
								 [IDType] [smallint] NULL,
								 [CompAddress] [nvarchar](50) NULL,
								 [CompPob] [nvarchar](7) NULL, 
								 [CompCity] [nvarchar](50) NULL,
								 [CompZip] [nvarchar](7) NULL,
								 [CompTel] [nvarchar](12) NULL,
								 [CompTel2] [nvarchar](12) NULL,
								 [CompFax] [nvarchar](12) NULL,
								 [CompMobile] [nvarchar](12) NULL,
								 [CompMail] [nvarchar](100) NULL,
								 [DocDownRem] [nvarchar](255) NULL,
								 [WorkYear] [smallint] NULL,
								 [WorkMonth] [smallint] NULL,
								 [AdminPassword] [nvarchar](10) NULL,
								 [LogoUpperPic] [varbinary](MAX) NULL,
								 [LogoDownPic] [varbinary](MAX) NULL,
								 [CardLabelVal] [nvarchar](30) NULL,
								 [TikLabelVal] [nvarchar](30) NULL,
								 [CardLabelManyVal] [nvarchar](30) NULL,
								 [TikLabelManyVal] [nvarchar](30) NULL,                
								 [CreateProductStepsFolders] [bit] NULL,
								 [Last_PreperationNumber] [int] NULL,
								 [Working_Departments] [nvarchar](50) NULL,
								 [Nutrition_MedicinesListAllowAdd] [nvarchar](255) NULL,
								 [DaysForUserToChangePass] [smallint] NULL,";
            // Settings and the colour tables use ClassPubVars.ConnStr instead of the ConnStr
            // passed in, so both strings must point at the same database.
            CDB.CreateTable(ClassPubVars.ConnStr, MyTable, MyFields, "");
            //End בניית טבלת <MyTable>

            //Users
            MyTable = "Users";
            // UserNum is the primary key but is not IDENTITY, so whoever adds a user must supply
            // the number. The UNIQUE constraint on UserId is declared inside the same column list.
            // UserPass is nvarchar(10), the same width as UsersPasswords.Password, so
            // FillUsersInitPasswords can copy every value at full length. UserType is a smallint,
            // which is wide enough for the SOG_USER codes 0 to 11 seeded in FillDefaultValues.
            CDB.CreateTable(ConnStr, MyTable, "UserNum int not null PRIMARY KEY, UserId nvarchar (20) ,UserPass nvarchar (10),UserType smallint , UserFullName nvarchar (50) , UserPermits nvarchar(1),UNIQUE (UserId)"
                , "");

            //Users Types
            MyTable = "SOG_USER";
            // This table is keyed by an int CODE. FillDefaultValues names the key column as Code,
            // which resolves to CODE only under a case-insensitive collation.
            CDB.CreateTable(ConnStr, MyTable, "CODE int not null PRIMARY KEY,NAME nvarchar(30)", "");

            //======================================================
            //PATIENTS
            //======================================================
            MyTable = "PATIENTS";
            // P_NUM is a plain int key that the caller supplies. ID is nvarchar(12), the width
            // used for the patient ID in every clinical table built below. B_COUNTRY and C_COUNTRY
            // are nvarchar(3) like SOG_COUNTRY.CODE, so a three-letter code such as 'RUS' fits
            // exactly. SEX holds one character, which is enough for the seeded codes 'M' and 'F'.
            MyFields =
                                           @"P_NUM int not null PRIMARY KEY, ID nvarchar(12) ,THIRD_NAME nvarchar(30),FIRST_NAME nvarchar(30),SECOND_NAME nvarchar(30),SEX nvarchar(1),BDT date,ADDRESS nvarchar(50),TOWN nvarchar(20),ZIP nvarchar(5),TEL1 nvarchar(12),TEL2 nvarchar(12),B_COUNTRY nvarchar(3),MER_STATUS nvarchar(5),LEUM smallint,INSUR nvarchar(30),TIK nvarchar(10),C_COUNTRY nvarchar(3)";
            //Create fields for a hebrew description
            MyHebrewTitle = CDB.GetPropertyStr(MyTable, "P_NUM", "רץ מטופל");
            // Each call returns a piece of text for one table, column and caption, and += appends
            // it to the rest. The column names passed here must match the names in MyFields, since
            // nothing in this method compares them. For example, ID is captioned 'identity number'
            // and BDT 'date of birth'.
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ID", "מספר זהות");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "FIRST_NAME", "שם פרטי");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "SECOND_NAME", "שם אבא");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "THIRD_NAME", "שם משפחה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "SEX", "מין");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "BDT", "תאריך לידה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "TOWN", "עיר");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ADDRESS", "כתובת");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ZIP", "מיקוד");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "TEL1", "טלפון 1");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "TEL2", "טלפון 2");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "B_COUNTRY", "ארץ לידה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "MER_STATUS", "כמות ילדים");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "LEUM", "לאום");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "INSUR", "שם קופה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "TIK", "מס. תיק");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "C_COUNTRY", "אזרחות");
            // The caption text collected above is passed as the fourth argument. Most tables built
            // below pass an empty string in that position.
            CDB.CreateTable(ConnStr, MyTable, MyFields, MyHebrewTitle);
            //End בניית טבלת <MyTable>

            //======================================================
            //RECEPTIONS
            //======================================================
            MyTable = "RECEPTIONS";
            // I_NUM is the caller-supplied key of each reception. ADM_NU, nvarchar(20), appears
            // with the same width in the clinical tables below, and CreateSQLIndexs pairs it with
            // ID in most of its indexes. ADM_TRAN_DEP is text of up to two characters.
            // FillDefaultValues converts it into the tinyint DEP_TREATING column that AlterTables
            // adds.
            MyFields =
               @"I_NUM int not null PRIMARY KEY,ID nvarchar(12),ADDT date,ADM_NU nvarchar(20), ADM_TRAN_DEP nvarchar(2),PREV_DEP nvarchar(2),SUG_TNUA nvarchar(2),ADTM time,SIVUGISH nvarchar(10),SUGISH nvarchar(10)";
            //Fields for a hebrew description
            MyHebrewTitle = CDB.GetPropertyStr(MyTable, "I_NUM", "רץ קבלה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ID", "מספר זהות");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ADDT", "תאריך קבלה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ADM_NU", "מספר אשפוז");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ADM_TRAN_DEP", "מחלקת קבלה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "PREV_DEP", "מחלקה קודמת");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "SUG_TNUA", "סוג כניסה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ADTM", "שעת קבלה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "SIVUGISH", "סיווג אשפוז");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "SUGISH", "סוג אשפוז");
            // This definition is not the whole of RECEPTIONS. BedNumber, Status, DEP_TREATING, the
            // Social_Recommend flags A to H and the Done flags are added only through AlterTables.
            CDB.CreateTable(ConnStr, MyTable, MyFields, MyHebrewTitle);

            //======================================================
            //RELEASES
            //======================================================
            MyTable = "RELEASES";
            // The admission number is named AD_NU here, not ADM_NU, and CreateSQLIndexs indexes it
            // under that name. DISTYP is a smallint, and DEPDIS is two characters of text, like
            // the department columns of RECEPTIONS.
            MyFields =
           @"R_NUM int not null PRIMARY KEY,ID nvarchar(12),ADDT date,DISDT date,DISTM time,DEPDIS nvarchar(2),DISTYP smallint,AD_NU nvarchar(20)";
            //Fields for a hebrew description
            MyHebrewTitle = CDB.GetPropertyStr(MyTable, "R_NUM", "רץ קבלה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ID", "מספר זהות");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ADDT", "תאריך קבלה");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DISDT", "תאריך שחרור");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DISTM", "שעת שחרור");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DEPDIS", "מחלקת שחרור");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DISTYP", "סוג שחרור");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "AD_NU", "מספר אשפוז");
            // The columns for the releasing user and the nursing release user and date are added
            // to RELEASES only by AlterTables.
            CDB.CreateTable(ConnStr, MyTable, MyFields, MyHebrewTitle);

            //======================================================
            //ID_CHANGES
            //======================================================
            MyTable = "ID_CHANGES";
            // Each row pairs a new and an old patient ID with a date. Both IDs are nvarchar(12),
            // the same width as PATIENTS.ID, so any stored ID fits in either column.
            MyFields =
           @"D_NUM int not null PRIMARY KEY,IDNEW nvarchar(12),IDOLD nvarchar(12),IDDT date";
            //Fields for a hebrew description
            MyHebrewTitle = CDB.GetPropertyStr(MyTable, "D_NUM", "רץ ת.שינוי");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "IDNEW", "מס. זהות חדש");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "IDOLD", "מס. זהות ישן");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "IDDT", "תאריך שינוי");
            CDB.CreateTable(ConnStr, MyTable, MyFields, MyHebrewTitle);

            //======================================================
            //CANCELLATIONS
            //======================================================
            MyTable = "CANCELLATIONS";
            // The row keeps the department and date of the cancelled movement and of the movement
            // before it, together with a smallint SUGTNDEL. All of these columns are nullable, so
            // only C_NUM is required.
            MyFields =
                                           @"C_NUM int not null PRIMARY KEY,AD_NU nvarchar(20),ID nvarchar(12),DT date,DEPDEL nvarchar(2),DTDEL date,DEPPREV nvarchar(2),DTPREV date,SUGTNDEL smallint";
            //Fields for a hebrew description
            MyHebrewTitle = CDB.GetPropertyStr(MyTable, "C_NUM", "רץ ביטול");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "AD_NU", "מספר אשפוז");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "ID", "מספר זהות");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DT", "תאריך ביטול");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DEPDEL", "מחלקת תנועה מבוטלת");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DTDEL", "תאריך תנועה מבוטלת");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DEPPREV", "מחלקת תנועה קודמת");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "DTPREV", "תאריך תנועה קודמת");
            MyHebrewTitle += CDB.GetPropertyStr(MyTable, "SUGTNDEL", "סוג ביטול");
            CDB.CreateTable(ConnStr, MyTable, MyFields, MyHebrewTitle);

            //======================================================
            //DOC_REPORT
            //======================================================
            MyTable = "DOC_REPORT";
            // DOC_REPORT and DOC_REPORT_SIKOM are built from identical column lists, and each has
            // its own type table of the same shape. DOC_WORDS holds up to 1000 characters.
            // AlterTables adds DocDateModify to both tables.
            MyFields =
              @"DOC_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12),DT date,USER_NUM int,REPORT_TYPE smallint,DOC_WORDS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Doc Report Types
            MyTable = "SOG_REPORT";
            // This is an int CODE key with a 50-character name. BuildKinds tables differ from it:
            // they have a RecNum IDENTITY key and a unique smallint Code.
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(50)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //======================================================
            //DOC_REPORT_SIKOM
            //======================================================
            MyTable = "DOC_REPORT_SIKOM";
            MyFields =
              @"DOC_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12),DT date,USER_NUM int,REPORT_TYPE smallint,DOC_WORDS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Doc Report Types
            MyTable = "SOG_REPORT_SIKOM";
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(50)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //ISHPOZ
            MyTable = "ISHPOZ";
            // ISHPOZ, SOCIAL, REPOI_ISOK, FISIO, NURSING and TZONA share this exact column list.
            // It holds a caller-supplied I_NUM, the admission and patient keys, the date and
            // time(7) of the entry, the writing user and up to 1000 characters of text.
            // AlterTables adds I_TIME to five of the six tables; TZONA is not among them.
            MyFields = "I_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12), I_DATE date,I_TIME time(7),USER_NUM int,DETAILS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //B_DIKA
            MyTable = "SOG_BDIKA";
            // The CODE here is an int, the same type as BDIKOT.SUG_BDIKA, so codes stored there
            // fit.
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(50)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //BDIKOT
            MyTable = "BDIKOT";
            // B_DATE_TIME holds the date and the time in a single datetime. FILE_SCANED is
            // nvarchar(255), and AlterTables adds a separate FILE_NAME of 50 characters beside it.
            // LogActions has an int B_NUM column with the same name as this key.
            MyFields = "B_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12), B_DATE_TIME datetime,USER_NUM int,SUG_BDIKA int, REM nvarchar(100),FILE_SCANED nvarchar(255)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Marital Types
            MyTable = "SOG_MARITAL";
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Countries
            MyTable = "SOG_COUNTRY";
            // CODE is text here, so FillDefaultValues passes its key values already wrapped in
            // single quotes, for example 'IS'.
            MyFields = "CODE nvarchar(3) not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Leum
            MyTable = "SOG_LEUM";
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Insurance
            MyTable = "SOG_INSURANCE";
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Departments
            MyTable = "SOG_DEPARTMENT";
            // Department codes are int here, while RECEPTIONS holds departments as two-character
            // text and DEP_TREATING as a tinyint. The seeded codes 0 to 10 fit all three types.
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Accident Kind
            MyTable = "SOG_ISHPOZ";
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Patient Status
            MyTable = "SOG_STATUS";
            MyFields = "CODE int not null PRIMARY KEY,NAME nvarchar(50)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //DOCTOR_INSTRUCIONS
            MyTable = "DOCTOR_INSTRUCIONS";
            // REC_NO is IDENTITY, unlike the caller-numbered clinical tables around it, and
            // MEDICINE_CODE is declared nullable. AlterTables adds SOG_Instruct, UserNum and an
            // approval set of user, date and remark to this table.
            MyFields = "REC_NO int not null PRIMARY KEY IDENTITY,ADM_NU nvarchar(20),ID nvarchar(12), INSTRUCT_DATE date ,INSTRUCT_TIME datetime, MEDICINE_CODE int null, REMARKS nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //SOCIAL
            MyTable = "SOCIAL";
            MyFields = "I_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12), I_DATE date,I_TIME time(7),USER_NUM int,DETAILS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Social Codes
            MyTable = "SOG_SOCIAL";
            // Codes in this table, in the SOG_TEXT_ tables and in SOG_DIAGNOSIS are nvarchar(6)
            // text keys, so a code keeps any leading zeros exactly as it is entered.
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");
            //======================================================
            //Diagnosis
            MyTable = "SOG_DIAGNOSIS";
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,Description nvarchar(255)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Surgery Cards
            MyTable = "SURGERY";
            // START_TIME and FINISH_TIME are full datetimes, kept apart from SURGERY_DT.
            // ANAESTHESY is one character, and PROCESS allows up to 4000 characters. The
            // SOG_OPERATION_CODES column is added only by AlterTables.
            MyFields = "REC_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12),SURGERY_DT date,START_TIME datetime,FINISH_TIME datetime, SURGEON int ,ASSTS nvarchar(100),NURSES nvarchar(100),ANAETH nvarchar(20),ANAESTHESY nvarchar(1),DIAGNOSIS nvarchar(1000),OPERATION int,PROCESS nvarchar(4000),REMARKS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Surgery Operation ICD-9
            MyTable = "SOG_OPERATION";
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Surgery Dismiss
            MyTable = "SURGERY_DISMISS";
            // REC_NUM is caller-supplied. TREATMENT allows 4000 characters, and DIAGNOSIS and
            // REMARKS allow 1000 each.
            MyFields = "REC_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12),DISS_DT date ,DIAGNOSIS nvarchar(1000),TREATMENT nvarchar(4000),REMARKS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Surgery ICD-9
            MyTable = "SOG_TEXT_SURGERY";
            // This table has the same six-character text key as the other SOG_TEXT_ tables, but
            // its Description holds 1000 characters instead of 255.
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,Description nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //REPOI_ISOK
            MyTable = "REPOI_ISOK";
            MyFields = "I_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12), I_DATE date,I_TIME time(7),USER_NUM int,DETAILS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //FISIO
            MyTable = "FISIO";
            MyFields = "I_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12), I_DATE date,I_TIME time(7),USER_NUM int,DETAILS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Nursing    
            MyTable = "NURSING";
            MyFields = "I_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12), I_DATE date, I_TIME time(7), USER_NUM int,DETAILS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //TZONA
            MyTable = "TZONA";
            MyFields = "I_NUM int not null PRIMARY KEY,ADM_NU nvarchar(20),ID nvarchar(12), I_DATE date,I_TIME time(7),USER_NUM int,DETAILS nvarchar(1000)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //ISHPOZ ICD-9
            MyTable = "SOG_TEXT_ISHPOZ";
            // One SOG_TEXT_ table is built for each note table: ISHPOZ, FISIO, REPOI, SOCIAL,
            // TZONA and NURSING. Each has a six-character text CODE and a 255-character
            // Description.
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,Description nvarchar(255)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //FISIO ICD-9
            MyTable = "SOG_TEXT_FISIO";
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,Description nvarchar(255)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //REPOI ICD-9
            MyTable = "SOG_TEXT_REPOI";
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,Description nvarchar(255)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //SOCIAL ICD-9
            MyTable = "SOG_TEXT_SOCIAL";
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,Description nvarchar(255)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //TZONA ICD-9
            MyTable = "SOG_TEXT_TZONA";
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,Description nvarchar(255)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Nursing ICD-9
            MyTable = "SOG_TEXT_NURSING";
            MyFields = "CODE nvarchar(6) not null PRIMARY KEY,Description nvarchar(255)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //SOG_SEX
            MyTable = "SOG_SEX";
            MyFields = "CODE nvarchar(3) not null PRIMARY KEY,NAME nvarchar(30)";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            // BuildKinds creates a RecNum IDENTITY key, a unique smallint Code and a Name of the
            // given length, here 100. None of the definitions in this method declare foreign keys,
            // so the order of the creation calls is not constrained by references.
            BuildKinds("SOG_Instructions", 100);

            //SOG_Medicines
            MyTable = "SOG_Medicines";
            // MedicineNum is a smallint and is not declared unique. FillDefaultValues uses it as
            // the key column when it seeds medicine 1. MedicineShape, GivingKind and UnitKind are
            // tinyint codes, which hold values 0 to 255 from the kind tables built after this one.
            // FillDefaultValues fills UserTypesAllowAdd with ',1,' where it is NULL.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
							[MedicineNum] [smallint] NULL,                            
							[MedicineName] [nvarchar](100) NULL ,
							[SolutionName] [nvarchar](100) NULL ,
							[MedicineShape] [tinyint] NULL,                            
							[GivingKind] [tinyint] NULL,  
							[Dosage] [float] NULL,                            
							[UnitKind] [tinyint] NULL,                            
							[SolutionVolume] [nvarchar](50) NULL ,    
							[Regularity] [tinyint] NULL,
							[OneTimeGive] [bit] NULL,
							[GivenDaysInWeek] [nvarchar](50) NULL,
							[CalcUnit] [nvarchar](20) NULL,
							[Duration] [nvarchar](20) NULL,
							[Frequency] [nvarchar](50) NULL,
							[Remarks] [nvarchar](250) NULL ,
							[ExpiryDays] [smallint] NULL,
							[UserTypesAllowAdd] [nvarchar](255) NULL,
";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Medicines
            MyTable = "Medicines";
            // UserNum, ADM_NU, ID and NumInFile are NOT NULL, so every insert must supply them.
            // GivingStartDay, GivingFinishDay and LastGivingDay are datetimes, and
            // HoursToGiveMedicine is free text of up to 100 characters. DocHoraaKind and the nurse
            // approval columns for a stopped medicine are added only by AlterTables.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
							[UserNum] [int] NOT NULL,
							[ADM_NU] [nvarchar](20) NOT NULL,
							[ID] [nvarchar](12) NOT NULL,
							[NumInFile] [int] NOT NULL,
							[DateAdded] [datetime] NULL,
							[DateLastModified] [datetime] NULL,
							[MedicineKind] [smallint] NULL,                            
							[HoraaKind] [smallint] NULL,                            
							[MedicineShape] [tinyint] NULL,                            
							[GivingKind] [tinyint] NULL,                            
							[Dosage] [float] NULL,                            
							[Regularity] [tinyint] NULL,
							[UnitKind] [tinyint] NULL,                            
							[Status] [tinyint] NULL,
							[StepNum] [tinyint] NULL,
							[GivingPeriod] [tinyint] NULL,    
							[GivingDaysPeriod] [tinyint] NULL,
							[GivingStartDay] [datetime] NULL,                             
							[GivingFinishDay] [datetime] NULL,
							[GivingDaysRegularity] [tinyint] NULL,    
							[GivingUserNum] [int] NULL,
							[Remarks] [nvarchar](255) NULL,
							[MedicineStopedBy_UserNum] [int] NULL,
							[MedicineStoped_Date] [datetime] NULL,
							[HoursToGiveMedicine] [nvarchar](100) NULL,
							[LastGivingDay] [datetime] NULL,                             

";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            // These kind tables hold the codes for the tinyint columns of Medicines and
            // SOG_Medicines. FillDefaultValues seeds the shapes and units with a code 0 that has
            // an empty name.
            BuildKinds("SOG_MedicineShapes", 100);
            BuildKinds("SOG_MedicineGiving", 100);
            BuildKinds("SOG_MedicineUnit", 100);
            BuildKinds("SOG_MedicineStatus", 100);
            // BuildKindsWithColor makes Code the primary key and adds a Color text column. It
            // creates the table through ClassPubVars.ConnStr.
            BuildKindsWithColor("SOG_MedicineStep");
            BuildKinds("SOG_MedicineGivingPeriod", 100);
            BuildKinds("SOG_InterventionProgram", 100);
            // ProgWorkPermit rows are told apart by the pair PrimaryFunc and SecondaryFunc.
            // FillDefaultValues seeds them with a guard on that pair.
            BuildProgWorkPermit("ProgWorkPermit");

            //Medicines_Given
            MyTable = "Medicines_Given";
            // DateGiven and HourGiven hold the day and a float hour separately, and FullTimeGiven
            // holds both in one datetime. Fill_FullTimeGivenIfEmpty derives FullTimeGiven for rows
            // where it is NULL. FillDefaultValues sets WasGiven to true where it is NULL.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
							[UserNum] [int] NOT NULL,
							[ADM_NU] [nvarchar](20) NOT NULL,
							[ID] [nvarchar](12) NOT NULL,
							[NumInFile] [int] NOT NULL,
							[DateGiven] [datetime] NULL,
							[HourGiven] [float] NULL,
							[FullTimeGiven] [datetime] NULL,
							[WasGiven] [bit] NULL,
							[Dosage] [float] NULL,                            
							[Remarks] [nvarchar](255) NULL,";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //Prescriptions
            MyTable = "PrescriptionsPreparations";
            // The prescription tables share UserNum, ADM_NU, ID, PrescriptionNum and ProtocolNum
            // as NOT NULL columns. The lines table adds MedicineLine and MedicineNum, and the
            // cycles table adds CycleNum, DayNum and PrepareDate. The tinyint Status holds values
            // 0 to 255, which covers the SOG_Status_Prescription codes 0, 1, 2, 3 and 9.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
							[UserNum] [int] NOT NULL,
							[ADM_NU] [nvarchar](20) NOT NULL,
							[ID] [nvarchar](12) NOT NULL,
							[PrescriptionNum] [smallint] NOT NULL,
							[ProtocolNum] [int] NOT NULL,
							[Date_Insert] [datetime] NULL,
							[Status] [tinyint] NULL,
							[Date_Start_Prepare] [datetime] NULL,
							[Date_End_Prepare] [datetime] NULL,";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            MyTable = "PrescriptionsMedicinesLines";
            // PreperationNumber is NOT NULL in this table, so every line insert must provide it.
            // SerumCreat and DosageCalc are floats kept beside the entered Dosage, and CalcUnit is
            // text of up to 20 characters.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
							[UserNum] [int] NOT NULL,
							[ADM_NU] [nvarchar](20) NOT NULL,
							[ID] [nvarchar](12) NOT NULL,
							[PrescriptionNum] [smallint] NOT NULL,
							[ProtocolNum] [int] NOT NULL,
							[MedicineLine] [tinyint] NOT NULL,
							[MedicineNum] [int] NOT NULL,
							[Dosage] [float] NULL,          
							[CalcUnit] [nvarchar](20) NULL,     
							[SerumCreat] [float] NULL,          
							[DosageCalc] [float] NULL,          
							[UnitKind] [tinyint] NULL,          
							[StabilityKind] [tinyint] NULL,                                           
							[Duration] [nvarchar](20) NULL,
							[Frequency] [nvarchar](255) NULL,
							[TotalCycles] [tinyint] NULL,
							[DocRemarks] [nvarchar](255) NULL,
							[Status] [tinyint] NULL,
							[Date_Start_Prepare] [datetime] NULL,
							[PreperationNumber] [int] NOT NULL,";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            MyTable = "PrescriptionsMedicinesCycles";
            // PreperationNumber is not in this column list; AlterTables adds it as a nullable int.
            // UserHandled, DateHandled and PharmRemarks are nullable, so a cycle row can be stored
            // before anyone handles it.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
							[UserNum] [int] NOT NULL,
							[ADM_NU] [nvarchar](20) NOT NULL,
							[ID] [nvarchar](12) NOT NULL,
							[PrescriptionNum] [smallint] NOT NULL,
							[ProtocolNum] [int] NOT NULL,
							[MedicineLine] [tinyint] NOT NULL,
							[MedicineNum] [int] NOT NULL,
							[Dosage] [float] NULL,          
							[CalcUnit] [nvarchar](20) NULL,     
							[SerumCreat] [float] NULL,          
							[DosageCalc] [float] NULL,          
							[StabilityKind] [tinyint] NULL,                         
							[Frequency] [nvarchar](255) NULL,
							[TotalCycles] [tinyint] NULL,
							[CycleNum] [tinyint] NOT NULL,
							[DayNum] [tinyint] NOT NULL,
							[PrepareDate] [date] NOT NULL,
							[DocRemarks] [nvarchar](255) NULL,
							[Status] [tinyint] NULL,
							[UserHandled][int] NULL,
							[DateHandled] [datetime] NULL,
							[PharmRemarks] [nvarchar](255) NULL,";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //SOG_MedicinesProtocols
            MyTable = "SOG_MedicinesProtocols";
            // ProtocolNum is UNIQUE here, so each protocol number appears on one row.
            // SOG_MidicinesInProtocols repeats it once for each medicine in the protocol.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
							 [ProtocolNum] [int] NOT NULL UNIQUE,
							 [ProtocolName] [nvarchar](255) NULL,
							 [CorseAfter] [nvarchar](10) NULL,   
							 [Remarks] [nvarchar](255) NULL,";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //SOG_MidicinesInProtocols      
            MyTable = "SOG_MidicinesInProtocols";
            // Neither ProtocolNum nor NumInProtocol is unique, so the table itself does not stop a
            // position from repeating within a protocol. CalcUnit and StabilityKind are also added
            // by AlterTables for a table that lacks them.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
							[ProtocolNum] [int] NOT NULL,
							[NumInProtocol] [smallint] NOT NULL,
							[MedicineNum] [smallint] NOT NULL,
							[Dosage] [float] NULL,                            
							[UnitKind] [tinyint] NULL,                         
							[StabilityKind] [tinyint] NULL,                         
							[Duration] [float] NULL,
							[Frequency] [nvarchar](255) NULL,
							[CalcUnit] [nvarchar](20) NULL,
							[Remarks] [nvarchar](255) NULL,";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            // These are the status codes for the prescription tables. FillDefaultValues seeds them
            // as 0 to 3 and 9.
            BuildKinds("SOG_Status_Prescription", 100);

            //ADM_REMARKS
            MyTable = "ADM_REMARKS";
            // ID, ADM_NU, ConnectNum, SerialInConnectNum and UserNum are all NOT NULL, so a remark
            // row must carry all five. RemarksKind is an optional tinyint, and the remark text
            // holds up to 255 characters.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
				[ID] [nvarchar](12) NOT NULL,
				[ADM_NU] [nvarchar](20) NOT NULL,
				[RemarksKind] [tinyint] NULL,
				[ConnectNum] [int] NOT NULL,
				[SerialInConnectNum] [int] NOT NULL,
				[UserNum] [int] NOT NULL,
				[Date_Insert] [datetime] NULL,
				[Remarks] [nvarchar](255) NULL,";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //NUTRITION
            MyTable = "NUTRITION";
            // CurrentBW, CurrentBH and CurrentBMI are floats. Diagnosis and Hospitality_Cause are
            // nvarchar(MAX), and AlterTables adds these same two columns for a NUTRITION table
            // that lacks them.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
				[ID] [nvarchar](12) NOT NULL,
				[ADM_NU] [nvarchar](20) NOT NULL,
				[UserNum] [int] NOT NULL,
				[Date_Insert] [datetime] NULL,
				[CurrentBW] [float] NULL,
				[CurrentBH] [float] NULL,
				[CurrentBMI] [float] NULL,
				[Diagnosis] [nvarchar](MAX) NULL,
				[Hospitality_Cause] [nvarchar](MAX) NULL,
				[WeightLoss] [nvarchar](255) NULL,
				[NutritionRisks] [nvarchar](255) NULL,
				[LabTests] [nvarchar](255) NULL,
				[MedicalAnamnesis] [nvarchar](1000) NULL,
				[TreatmentProgramAndRecomendations] [nvarchar](1000) NULL,
				";
            CDB.CreateTable(ConnStr, MyTable, MyFields, "");

            //SOG_Medicines_Handle_Status
            BuildKindsWithColor("SOG_MedicineHandleStatus");
            //SOG_Kopot
            BuildKinds("SOG_Kopot", 100);
            // FillDefaultValues seeds this table with the codes 0 and 1. Both values fit the
            // tinyint StabilityKind columns of the prescription and protocol tables.
            BuildKinds("SOG_Medicine_Stability", 100);
            //בניות טבלאות רפואיות
            BuildUsersLoged("UsersLoged");
            // This is a colour table. FillDefaultValues seeds its codes 0 and 1, and writes 0 into
            // the DocHoraaKind columns where they are NULL.
            BuildKindsWithColor("SOG_DocHoraaKind");
            BuildKinds("SOG_DocHoraot", 100);
            //Measurements
            BuildKinds("SOG_Measurements", 100);
            // SOG_SubMeasurements defines a sub measure under each measure code. Measurements
            // holds a header with a unique MeasureNum, and SubMeasurements holds one row per value
            // under that MeasureNum.
            BuildKindSubMeasurements("SOG_SubMeasurements");
            BuildTikMeasurements("Measurements");
            BuildTikSubMeasurements("SubMeasurements");
            //Sog Estimates
            BuildSogEstimates("SOG_Estimates");

            //וויסות כאב
            BuildTikEstimates("TikEstimates");
            // FillDefaultValues seeds the codes 1 to 3 of SOG_SeodiStages. Code 2 is the value it
            // back-fills into the CreateStage columns.
            BuildKinds("SOG_SeodiStages", 100);
            //כאב ואמצעי נגישות

            BuildKinds("SOG_PainLocations", 100);
            // The pain lookup tables are plain BuildKinds tables with 100-character names. Their
            // smallint codes fit the Code_ columns of TikEstimates and TikEstimates_VAS, which
            // have the same type.
            BuildKinds("SOG_PainNatures", 100);
            BuildKinds("SOG_PainRegularities", 100);
            BuildKinds("SOG_PainTreatments", 100);
            BuildKinds("SOG_PainEfects", 100);

            //טבלאות פרטי הכאב לכל תיק
            BuildTikEstimates_VAS("TikEstimates_VAS");
            //פלאק"ס
            BuildKinds("SOG_Estimates_FLACC_Kinds", 100);
            BuildSog_Estimates_FLACC("SOG_Estimates_FLACC");
            // TikEstimates_FLACC stores MainCode and CodeValue as tinyint, so only option codes
            // from 0 to 255 can be recorded in it.
            BuildTikEstimates_FLACC("TikEstimates_FLACC");
            //מוסט - מדד התזונה
            BuildKinds("SOG_Estimates_MUST_Kinds", 100);
            // MUST, NORTON and the other scales reuse the FLACC table shapes: options keyed by
            // MainCode plus Code, and file rows keyed by EstimateNum plus LineNum.
            BuildSog_Estimates_FLACC("SOG_Estimates_MUST");
            BuildTikEstimates_FLACC("TikEstimates_MUST");
            //נורטון
            BuildKinds("SOG_Estimates_NORTON_Kinds", 100);
            BuildSog_Estimates_FLACC("SOG_Estimates_NORTON");
            BuildTikEstimates_FLACC("TikEstimates_NORTON");
            //מדידת סיכון מתיחת לחץ
            BuildKinds("SOG_Estimates_BEDSORE_RISK_Kinds", 1000);
            // The bedsore, fall and diabetic foot kind tables get 1000-character names. Some of
            // their seeded kind names are longer than 100 characters, for example fall risk kind 6
            // and bedsore kind 7.
            BuildSog_Estimates_FLACC("SOG_Estimates_BEDSORE_RISK");
            BuildTikEstimates_FLACC("TikEstimates_BEDSORE_RISK");
            //אומדן סיכון נפילה
            BuildKinds("SOG_Estimates_FALL_RISK_Kinds", 1000);
            BuildSog_Estimates_FLACC("SOG_Estimates_FALL_RISK");
            BuildTikEstimates_FLACC("TikEstimates_FALL_RISK");
            //אומדן כף רגל סוכרתית - איסכמיה
            BuildKinds("SOG_Estimates_DIABETICFOOT_Kinds", 1000);
            BuildSog_Estimates_FLACC("SOG_Estimates_DIABETICFOOT");
            BuildTikEstimates_FLACC("TikEstimates_DIABETICFOOT");
            //FUNCTIONAL_ESTIMATE
            BuildSog_Estimates_FUNCTIONAL("SOG_Estimates_FUNCTIONAL");
            // These option tables have no Kinds table beside them. Each row links to its parent
            // through ParentCode. FillDefaultValues seeds no rows into any of the four.
            BuildSog_Estimates_FUNCTIONAL("SOG_Estimates_WOUNDS");
            BuildSog_Estimates_FUNCTIONAL("SOG_Estimates_WOUNDS_FOLLOWUP");
            BuildSog_Estimates_FUNCTIONAL("SOG_Estimates_CENTRAL_CATHETER_FOLLOWUP");
            // Each of these file tables matches an option table of the same suffix. CodeEstimate
            // is nvarchar(100), the same width as the Code of the option table.
            BuildTikEstimates_FUNCTIONAL("TikEstimates_FUNCTIONAL");
            BuildTikEstimates_FUNCTIONAL("TikEstimates_WOUNDS");
            BuildTikEstimates_FUNCTIONAL("TikEstimates_WOUNDS_FOLLOWUP");
            BuildTikEstimates_FUNCTIONAL("TikEstimates_CENTRAL_CATHETER_FOLLOWUP");

            //מדידת מערכתי
            BuildKinds("SOG_Estimates_SYSTEMIC_Kinds", 100);
            // The SYSTEMIC, FUNCTIONING, WOUND and EXCRETIONS estimates use the FLACC table shapes
            // with 100-character kind names. FillDefaultValues seeds their kinds and options
            // together, one kind at a time.
            BuildSog_Estimates_FLACC("SOG_Estimates_SYSTEMIC");
            BuildTikEstimates_FLACC("TikEstimates_SYSTEMIC");
            //מדידת תפקודי
            BuildKinds("SOG_Estimates_FUNCTIONING_Kinds", 100);
            BuildSog_Estimates_FLACC("SOG_Estimates_FUNCTIONING");
            BuildTikEstimates_FLACC("TikEstimates_FUNCTIONING");
            //מדידת פצע
            BuildKinds("SOG_Estimates_WOUND_Kinds", 100);
            BuildSog_Estimates_FLACC("SOG_Estimates_WOUND");
            BuildTikEstimates_FLACC("TikEstimates_WOUND");
            //מדידת הפרשות
            BuildKinds("SOG_Estimates_EXCRETIONS_Kinds", 100);
            BuildSog_Estimates_FLACC("SOG_Estimates_EXCRETIONS");
            BuildTikEstimates_FLACC("TikEstimates_EXCRETIONS");

            //מידע - סקאלת כאב
            BuildKinds("SOG_PainTableInfo", 100);
            //מידע-מוסט
            BuildKinds("SOG_MustValueInfo", 100);
            //מידע-נורטון
            BuildKinds("SOG_NortonValueInfo", 100);
            //מידע-סיכון ליצירת פצע
            BuildKinds("SOG_Bedsore_RiskValueInfo", 100);
            //אומדן סיכון לפגיעה
            BuildKinds("SOG_FallRiskValueInfo", 100);
            //אומדן סיכון בגפיים
            BuildKinds("SOG_DiabeticFoot_ValueInfo", 100);
            //מה להציג בהתאם לתוצאת אומדן שבוצע
            BuildSogEstimatesInsructions("SOG_Estimates_Instructions");
            // FillUsersInitPasswords fills UsersPasswords from Users, and only while
            // UsersPasswords is empty.
            BuildUsersPasswords("UsersPasswords");
            BuildLogActions("LogActions");
            BuildKinds("SOG_UserStatus", 100);
            // RECORD_TYPE, CODE and CODE2 are all NOT NULL here. CreateSQLIndexs indexes CODE with
            // CODE2, and each of the two titles on its own.
            BuildSogDiagnosis_New("SOG_DIAGNOSIS_NEW");
            BuildKinds("SOG_Isulations", 100);

            //PatientsFoodMenus
            BuildPatientsFoodMenus("PatientsFoodMenus");
            // Only code 1 of SOG_FoodMenu is seeded. The smallint Code fits
            // PatientsFoodMenus.SogFoodMenu, which has the same type.
            BuildKinds("SOG_FoodMenu", 100);

            // This message appears only after every creation call above has returned. If any of
            // them throws, the message is skipped along with every table after that call.
            MessageBox.Show("בניית הטבלאות הסתיימה בהצלחה.");


            //=====  End ====
        }

        /// <summary>
        /// בניית טבלת התחברות משתמש - שמירת היסטוריה
        /// </summary>
        private void BuildUsersLoged(string TableName)
        {
            string MyFields;
            // Each row is one login record for a user, with a bit flag, a time and the machine
            // name. RecNum is IDENTITY and UserNum is not unique, so all earlier rows stay in the
            // table.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
									[UserNum] [int] NOT NULL,
									[IsLoged] [bit] NULL,
									[DateLoged] [datetime] NULL,
									[CoputerName] [nvarchar](100) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");

        }

        /// <summary>
        /// בניית טבלאות קודים מחזיקות שמות
        /// </summary>
        private void BuildKinds(string TableName, int NameLength)
        {
            // Code is unique, while RecNum is the key used for row updates. NameLength sets the
            // nvarchar size; for example, 100 gives nvarchar(100).
            string MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
									[Code] [smallint] NOT NULL UNIQUE,
									[Name] [nvarchar](" + NameLength + @") NULL,";
            // NameLength is joined into the SQL text as digits. It is 100 for most lookups and
            // 1000 for the bedsore, fall and diabetic foot kind tables.
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// בניית טבלת קודי חיזוי כאב ומה צריך לחזות - בר התחלה - בר סיום
        /// </summary>
        private void BuildPainMeasuresInfo(string TableName)
        {
            // PainFromValue is unique, so each value can appear on only one row. PainRangeName and
            // Name are two separate 30-character texts.
            string MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
									[PainFromValue] [smallint] NOT NULL UNIQUE,
									[PainRangeName] [nvarchar](30) NULL,
									[Name] [nvarchar](30) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// This builds SOG_MedicineStep, SOG_MedicineHandleStatus and SOG_DocHoraaKind. There is no
        /// RecNum column, so the Code primary key is the only identity of a row, and a second row
        /// with the same code is rejected.
        /// </summary>
        private void BuildKindsWithColor(string TableName)
        {
            // Here Code itself is the primary key. Color holds a colour name such as 'PaleGreen',
            // as seeded in FillDefaultValues.
            string MyFields = @"[Code] [smallint] NOT NULL PRIMARY KEY,
									[Name] [nvarchar](100) NULL,
									[Color] [nvarchar](30) NULL,";
            CDB.CreateTable(ClassPubVars.ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// Each row names one function by a PrimaryFunc and a SecondaryFunc number, with Permits as
        /// a tinyint. In the seeded rows, SecondaryFunc 0 names the head of a group. For example,
        /// 4,0 is the medicines entry and 4,1 to 4,3 are its sub entries.
        /// </summary>
        private void BuildProgWorkPermit(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
									[PrimaryFunc] [smallint] NOT NULL,
									[SecondaryFunc] [smallint] NOT NULL,
									[FuncName] [nvarchar](50) NULL,
									[Permits] [tinyint] NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// Each row defines one sub measure under a measure code. UpperValue and LowerValue are
        /// nullable floats, and SpecialProperty is text of up to ten characters that AlterTables
        /// also adds. Neither code column is unique, so the table does not enforce the pair.
        /// </summary>
        private void BuildKindSubMeasurements(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
									[CodeMeasure] [smallint] NOT NULL,
									[CodeSubMeasure] [smallint] NOT NULL,
									[SubMeasureName] [nvarchar](100) NULL,
									[UpperValue] [float] NULL,
									[LowerValue] [float] NULL,
									[SpecialProperty] [nvarchar](10) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// Each row is the header of one measurement. AlterTables adds CodeMeasure and
        /// CreateDateTime as nullable, together with CreateStage, which FillDefaultValues later
        /// sets to 2 where it is NULL.
        /// </summary>
        private void BuildTikMeasurements(string TableName)
        {
            string MyFields;
            // MeasureNum is unique across all files. SubMeasurements rows refer to it with one
            // LineNum for each value.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NOT NULL,
										[MeasureNum] [int] NOT NULL UNIQUE,
                                        [CodeMeasure] [smallint] NOT NULL,  
										[UserNum] [int] NOT NULL,
										[CreateDateTime] [datetime] NOT NULL,
										[DEP_TREATING] [tinyint] NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// LineNum is a tinyint, so one measurement can number at most 256 lines, from 0 to 255.
        /// Each row repeats ID, ADM_NU, MeasureNum and CodeMeasure from its header, so
        /// SubMeasurements can be searched by admission on its own. CreateSQLIndexs indexes ADM_NU
        /// with ID here as well.
        /// </summary>
        private void BuildTikSubMeasurements(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NOT NULL,
										[MeasureNum] [int] NOT NULL,
										[CodeMeasure] [smallint] NOT NULL,                                        
										[LineNum] [tinyint] NOT NULL,
										[CodeSubMeasure] [smallint] NOT NULL,
										[MeasureValue] [float] NULL,
										[Rem] [nvarchar](100) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// Code is the unique smallint estimate number, seeded as 2 to 15 with some gaps.
        /// OptionsTitle holds 30 characters, which is enough for the default title and for the
        /// titles UpdateSog_Esitames writes for codes 12 to 15. The Instructions column that
        /// UpdateSog_Esitames writes is not in this list. AlterTables adds it beside the
        /// EstimateInstructions column defined here.
        /// </summary>
        private void BuildSogEstimates(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
									[Code] [smallint] NOT NULL UNIQUE,
									[Name] [nvarchar](100) NULL,
									[EstimateInstructions] [nvarchar](1000) NULL,
									[ShowGrades] bit NULL,
                                    [OptionsTitle] [nvarchar](30) NULL,
";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// This shape serves the FLACC, MUST, NORTON, BEDSORE_RISK, FALL_RISK, DIABETICFOOT,
        /// SYSTEMIC, FUNCTIONING, WOUND and EXCRETIONS option tables. MainCode is a tinyint that
        /// holds a kind table Code. It can do so only for kind codes up to 255; the WOUND kinds
        /// reach 11.
        /// </summary>
        private void BuildSog_Estimates_FLACC(string TableName)
        {
            string MyFields;
            // MainCode and Code are not unique, so duplicate options are prevented only by the
            // pair checks in FillDefaultValues.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
									[MainCode] [tinyint] NULL,
									[Code] [smallint] NOT NULL,
									[Name] [nvarchar](100) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// Name allows 500 characters here, while the other option shapes allow 100, so one option
        /// can carry a long description.
        /// </summary>
        private void BuildSog_Estimates_FUNCTIONAL(string TableName)
        {
            string MyFields;
            // This table is keyed by a text Code, and ParentCode links a row to its parent. The
            // file tables record the chosen path in EstimatePath.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[Code] [nvarchar](100) NOT NULL UNIQUE,
										[Name] [nvarchar](500) NULL,
										[ParentCode] [nvarchar](100) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// EstimateNum is unique here, so each pain estimate takes one row. SogEstimate is a
        /// tinyint, which holds the SOG_Estimates codes seeded from 2 to 15. PainValue is a NOT
        /// NULL tinyint, so every row needs a value, such as 0 for no pain. AlterTables adds
        /// CreateStage and the Code_ columns to a TikEstimates table that lacks them.
        /// </summary>
        private void BuildTikEstimates(string TableName)
        {
            string MyFields;
            // EstimateNum is unique here, while the FLACC-shaped file tables repeat it on each
            // line.
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NOT NULL,
										[EstimateNum] [int] NOT NULL UNIQUE,
										[CreateDateTime] [datetime] NOT NULL,
										[CreateUser] [int] NOT NULL,
										[SogEstimate] [tinyint] NOT NULL,
										[Code_PainLocation] [smallint] NOT NULL,
										[Code_PainNature] [smallint] NULL,                                        
										[PainValue] [tinyint] NOT NULL,
										[Regularity] [float] NULL,
										[Code_PainRegularity] [smallint] NULL,                                        
										[Code_PainEfect] [smallint] NOT NULL,
										[Treatment] [nvarchar](1000) NULL,
                                        [InterventionProgramList] [nvarchar](255) NULL,
										[Rem] [nvarchar](1000) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }//BuildTikEstimates

        /// <summary>
        /// Unlike TikEstimates, EstimateNum is not unique here, so one estimate spans several rows.
        /// Each row carries one CodeEstimate and its EstimatePath of up to 500 characters.
        /// </summary>
        private void BuildTikEstimates_FUNCTIONAL(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NOT NULL,
										[EstimateNum] [int] NOT NULL,
										[CodeEstimate] [nvarchar](100) NOT NULL,
										[EstimatePath] [nvarchar](500) NOT NULL,
										[Rem] [nvarchar](255) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }//BuildTikEstimates_FUNCTIONAL

        /// <summary>
        /// EstimateNum is unique, so each estimate has at most one VAS row. AlterTables adds
        /// Code_PainTreatment, which this column list does not include.
        /// </summary>
        private void BuildTikEstimates_VAS(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NOT NULL,
										[EstimateNum] [int] NOT NULL UNIQUE,
										[Code_PainLocation] [smallint] NOT NULL,
										[Code_PainNature] [smallint] NULL,                                        
										[Code_PainRegularity] [smallint] NULL,                                        
										[Regularity] [float] NULL,
										[Treatment] [nvarchar](1000) NULL,
										[Code_PainEfect] [smallint] NOT NULL,
										[PainValue] [tinyint] NOT NULL,
										[Rem] [nvarchar](100) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }//BuildTikEstimates_VAS

        /// <summary>
        /// EstimateNum repeats on every line of one estimate, and the smallint LineNum tells those
        /// lines apart. MainCode and CodeValue record the option chosen for one kind.
        /// </summary>
        private void BuildTikEstimates_FLACC(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NOT NULL,
										[EstimateNum] [int] NOT NULL,
										[LineNum] [smallint] NOT NULL,
										[MainCode] [tinyint] NOT NULL,
										[CodeValue] [tinyint] NOT NULL,
										[Rem] [nvarchar](100) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// Each row covers one result range, ResultFrom to ResultTo, for one EsitimateCode. Both
        /// bounds are tinyint, so they run from 0 to 255. FillDefaultValues seeds code 9 with the
        /// ranges 0 to 0 and 1 to 5. No constraint in the table stops two ranges of one code from
        /// overlapping.
        /// </summary>
        private void BuildSogEstimatesInsructions(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
									[EsitimateCode] [smallint] NOT NULL,
                                    [ResultFrom] [tinyint] NOT NULL, 
                                    [ResultTo] [tinyint] NOT NULL, 
									[Instructions] [nvarchar](1000) NULL,
                                    [TreatmentTitle] [nvarchar](30) NULL,
                                    [TreatmentText] [nvarchar](1000) NULL,
                                    [RemarksTitle] [nvarchar](30) NULL,
                                    [RemarksText] [nvarchar](1000) NULL,

";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// UserNum is not unique and RecNum is IDENTITY, so several passwords can be stored for one
        /// user. Password has the same 10-character width as Users.UserPass.
        /// </summary>
        private void BuildUsersPasswords(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[UserNum] [int] NOT NULL,
										[Password] [nvarchar](10) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }


        /// <summary>
        /// ActDateTime and ID are NOT NULL, while ADM_NU, TABLE_NAME, REPORT_TYPE, B_NUM and Rem
        /// are optional. AlterTables also adds B_NUM for a LogActions table that lacks it.
        /// </summary>
        private void BuildLogActions(string TableName)
        {
            string MyFields;

            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[UserNum] [int] NOT NULL,
                                        [ActDateTime] [datetime] NOT NULL,
                                        [ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NULL,
                                        [TABLE_NAME] [nvarchar](50) NULL,                                         
                                        [REPORT_TYPE] [smallint] NULL,
                                        [B_NUM] [int] NULL,
                                        [Rem] [nvarchar](50) NULL,


										";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// DiagnoseNum is not unique, and SogDiagnose is a smallint code. Each row records when it
        /// was created and by which user.
        /// </summary>
        private void BuildTikDiagnosis(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
										[ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NOT NULL,
                                        [CreateDateTime] [datetime] NOT NULL,
                                        [UserNum_Create] [int] NOT NULL,
										[DiagnoseNum] [int] NOT NULL,
										[SogDiagnose] [smallint] NOT NULL,
										[Rem] [nvarchar](100) NULL,";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// CODE holds up to 7 characters, and CODE2 is a 2-character companion to it. SEX and AGE
        /// are 2-character texts. No column apart from RecNum is declared unique.
        /// </summary>
        private void BuildSogDiagnosis_New(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
                                        [RECORD_TYPE] [nvarchar](2) NOT NULL,
                                        [CODE] [nvarchar](7) NOT NULL,
                                        [CODE2] [nvarchar](2) NOT NULL,
                                        [SHORT_TITLE] [nvarchar](50) NULL,
                                        [LONG_TITLE] [nvarchar](100) NULL,
                                        [SEX] [nvarchar](2) NULL,
                                        [AGE] [nvarchar](2) NULL,
									";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// Each row gives one file a SogFoodMenu code, with a creation time and the creating user.
        /// Status is a nullable bit, and Rem holds up to 255 characters.
        /// </summary>
        private void BuildPatientsFoodMenus(string TableName)
        {
            string MyFields;
            MyFields = @"[RecNum] [int] NOT NULL PRIMARY KEY IDENTITY,
                                        [ID] [nvarchar](12) NOT NULL,
										[ADM_NU] [nvarchar](20) NOT NULL,
                                        [CreateDateTime] [datetime] NOT NULL,
                                        [UserNum_Create] [int] NOT NULL,
                                        [SogFoodMenu] [smallint] NOT NULL,
                                        [Status] [bit] NULL,
                                        [Rem] [nvarchar](255) NULL,
									";
            CDB.CreateTable(ConnStr, TableName, MyFields, "");
        }

        /// <summary>
        /// עדכון הטבלאות בתשתית
        /// </summary>
        public void AlterTables()
        {

            // This method uses its own ClassDB instance, and every call gets the connection object
            // CN rather than a string. The type and the last argument are passed through as SQL
            // text, so both bracketed and plain forms such as [int] and int appear below.
            SlimDbFunc.ClassDB myCDB = new SlimDbFunc.ClassDB();

            // Each call adds a column that tables created by older BuildTables runs may lack. New
            // columns are nullable so that existing rows stay valid.
            myCDB.AlterTableAddNewCol(this.CN, "Settings", "Last_PreperationNumber", "int", "null");
            // These three Settings columns are also in the Settings definition in BuildTables. On
            // a database built from that list, they already exist when these calls run.
            myCDB.AlterTableAddNewCol(this.CN, "Settings", "Nutrition_MedicinesListAllowAdd", "[nvarchar](255)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Settings", "DaysForUserToChangePass", "smallint", "null");

            // RECEPTIONS gains the social recommendation flags A to H, a three-character bed
            // number, a one-character status and the Done flags. All of them are nullable, so
            // existing rows read NULL until they are filled.
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "DoneSocial", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "BedNumber", "nvarchar(3)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Status", "nvarchar(1)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Social_Recommend_A", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Social_Recommend_B", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Social_Recommend_C", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Social_Recommend_D", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Social_Recommend_E", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Social_Recommend_F", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Social_Recommend_G", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "Social_Recommend_H", "bit", "null");
            // DEP_TREATING starts as NULL on every existing row. FillDefaultValues then fills it
            // by converting ADM_TRAN_DEP.
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "DEP_TREATING", "tinyint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "DoneNutrition", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RECEPTIONS", "DoneNursing", "bit", "null");

            // NUTRITION already has these two columns in its BuildTables definition, with the same
            // nvarchar(MAX) type.
            myCDB.AlterTableAddNewCol(this.CN, "NUTRITION", "Diagnosis", "nvarchar(MAX)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "NUTRITION", "Hospitality_Cause", "nvarchar(MAX)", "null");


            // HoursToGiveMedicine and the two stop columns are also part of the Medicines
            // definition in BuildTables.
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "HoursToGiveMedicine", "[nvarchar](100)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "MedicineStopedBy_UserNum", "int", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "MedicineStoped_Date", "datetime", "null");


            // DOCTOR_INSTRUCIONS gains the instruction kind, the entering user and an approval set
            // of user, date and remark. All five columns are nullable.
            myCDB.AlterTableAddNewCol(this.CN, "DOCTOR_INSTRUCIONS", "SOG_Instruct", "smallint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "DOCTOR_INSTRUCIONS", "UserNum", "int", "null");
            myCDB.AlterTableAddNewCol(this.CN, "DOCTOR_INSTRUCIONS", "UserNum_Approved", "int", "null");
            myCDB.AlterTableAddNewCol(this.CN, "DOCTOR_INSTRUCIONS", "Date_Approved", "datetime", "null");
            myCDB.AlterTableAddNewCol(this.CN, "DOCTOR_INSTRUCIONS", "Rem_Approved", "[nvarchar](255)", "null");

            // GivingDaysRegularity is also in the BuildTables definition. The I_TIME lines that
            // follow cover five of the six note tables.
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "GivingDaysRegularity", "tinyint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "ISHPOZ", "I_TIME", "time(7)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "FISIO", "I_TIME", "time(7)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "REPOI_ISOK", "I_TIME", "time(7)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOCIAL", "I_TIME", "time(7)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "NURSING", "I_TIME", "time(7)", "null");

            // Most of the SOG_Medicines columns added here are also in BuildTables. AtRisk and
            // MedicineGenericName come only from this method, and CreateSQLIndexs builds an index
            // on MedicineGenericName, so that index needs this column to exist first.
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "MedicineShape", "tinyint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "GivingKind", "tinyint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "Dosage", "float", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "UnitKind", "tinyint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "Regularity", "tinyint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "ExpiryDays", "[smallint]", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "Remarks", "[nvarchar](250)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "SolutionVolume", "[nvarchar](20)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "SolutionName", "[nvarchar](100)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "CalcUnit", "[nvarchar](20)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "Duration", "[nvarchar](20)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "Frequency", "[nvarchar](50)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "UserTypesAllowAdd", "[nvarchar](255)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "AtRisk", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Medicines", "MedicineGenericName", "[nvarchar](255)", "null");

            // DocDateModify goes onto both report tables, which keeps their column lists the same.
            myCDB.AlterTableAddNewCol(this.CN, "DOC_REPORT", "DocDateModify", "[datetime]", "null");
            myCDB.AlterTableAddNewCol(this.CN, "DOC_REPORT_SIKOM", "DocDateModify", "[datetime]", "null");


            // UserSecondGive is added only here. WasGiven and FullTimeGiven must exist before
            // FillDefaultValues updates WasGiven and fills FullTimeGiven.
            myCDB.AlterTableAddNewCol(this.CN, "Medicines_Given", "WasGiven", "[bit]", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines_Given", "FullTimeGiven", "[datetime]", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines_Given", "UserSecondGive", "int", "null");


            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "OneTimeGive", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "GivenDaysInWeek", "[nvarchar](50)", "null");

            // StabilityKind is added to the protocol, line and cycle tables, each time as a
            // tinyint.
            myCDB.AlterTableAddNewCol(this.CN, "SOG_MidicinesInProtocols", "CalcUnit", "[nvarchar](20)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_MidicinesInProtocols", "StabilityKind", "[tinyint]", "null");

            myCDB.AlterTableAddNewCol(this.CN, "PrescriptionsMedicinesLines", "MedicineNum", "int", "null");
            myCDB.AlterTableAddNewCol(this.CN, "PrescriptionsMedicinesLines", "Date_Start_Prepare", "datetime", "null");
            myCDB.AlterTableAddNewCol(this.CN, "PrescriptionsMedicinesLines", "StabilityKind", "[tinyint]", "null");

            myCDB.AlterTableAddNewCol(this.CN, "PrescriptionsMedicinesCycles", "StabilityKind", "[tinyint]", "null");
            // PreperationNumber is added to the cycles table here. BuildTables puts this column
            // only in PrescriptionsMedicinesLines.
            myCDB.AlterTableAddNewCol(this.CN, "PrescriptionsMedicinesCycles", "PreperationNumber", "[int]", "null");



            // Kopa is a tinyint, enough for the SOG_Kopot codes 0 to 4. The body measures are
            // floats, and SensitiveMedicines is free text of up to 1000 characters.
            myCDB.AlterTableAddNewCol(this.CN, "PATIENTS", "Kopa", "[tinyint]", "null");
            myCDB.AlterTableAddNewCol(this.CN, "PATIENTS", "BodyWeight", "float", "null");
            myCDB.AlterTableAddNewCol(this.CN, "PATIENTS", "BodyHeight", "float", "null");
            myCDB.AlterTableAddNewCol(this.CN, "PATIENTS", "BodyArea", "float", "null");
            myCDB.AlterTableAddNewCol(this.CN, "PATIENTS", "SerumCreat", "float", "null");
            myCDB.AlterTableAddNewCol(this.CN, "PATIENTS", "SensitiveMedicines", "[nvarchar](1000)", "null");

            // These Users columns come only from this method. FillUsersInitPasswords writes
            // DateLastChangeedPass, and FillDefaultValues sets UserStatus to 1 where it is NULL.
            myCDB.AlterTableAddNewCol(this.CN, "Users", "Working_Departments", "[nvarchar](50)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Users", "UserCanInputFiles", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Users", "UserCanEnterFile", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Users", "DateLastChangeedPass", "datetime", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Users", "UserStatus", "tinyint", "null");

            // A stopped medicine gains a nurse approval bit, the approving user and the approval
            // date.
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "MedicineStoped_NurseApproved", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "MedicineStoped_UserNumApproved", "int", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "MedicineStoped_DateApproved", "datetime", "null");


            // DocHoraaKind is a tinyint on both medicine tables. FillDefaultValues later sets
            // every NULL value in it to 0.
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "DocHoraaKind", "tinyint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines_Given", "DocHoraaKind", "tinyint", "null");


            // HoraaKind and LastGivingDay are also part of the Medicines definition in
            // BuildTables.
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "HoraaKind", "smallint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Medicines", "LastGivingDay", "datetime", "null");

            // VAS gets Regularity and Treatment, which are already in BuildTikEstimates_VAS, and
            // Code_PainTreatment, which is not.
            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates_VAS", "Regularity", "float", "null");
            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates_VAS", "Treatment", "[nvarchar](1000)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates_VAS", "Code_PainTreatment", "smallint", "null");


            myCDB.AlterTableAddNewCol(this.CN, "SOG_SubMeasurements", "SpecialProperty", "[nvarchar](10)", "null");

            myCDB.AlterTableAddNewCol(this.CN, "Measurements", "CodeMeasure", "smallint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "Measurements", "CreateDateTime", "datetime", "null");

            // CreateStage comes only from this call for both Measurements and TikEstimates.
            // FillDefaultValues back-fills it with 2.
            myCDB.AlterTableAddNewCol(this.CN, "Measurements", "CreateStage", "tinyint", "null");

            // Instructions is the column that UpdateSog_Esitames writes. ShowGrades and
            // OptionsTitle are also in BuildSogEstimates.
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Estimates", "Instructions", "[nvarchar](1000)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Estimates", "ShowGrades", "bit", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Estimates", "OptionsTitle", "[nvarchar](30)", "null");

            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates", "Code_PainLocation", "smallint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates", "Code_PainNature", "smallint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates", "Code_PainRegularity", "smallint", "null");
            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates", "Code_PainEfect", "smallint", "null");

            // InterventionProgramList is text of up to 255 characters. SOG_InterventionProgram
            // holds the codes 0 to 2 seeded in FillDefaultValues.
            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates", "InterventionProgramList", "[nvarchar](255)", "null");

            myCDB.AlterTableAddNewCol(this.CN, "TikEstimates", "CreateStage", "tinyint", "null");

            // These four title and text columns are the ones FillDefaultValues fills for estimate
            // code 9.
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Estimates_Instructions", "TreatmentTitle", "[nvarchar](30)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Estimates_Instructions", "TreatmentText", "[nvarchar](1000)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Estimates_Instructions", "RemarksTitle", "[nvarchar](30)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "SOG_Estimates_Instructions", "RemarksText", "[nvarchar](1000)", "null");


            // RELEASES gets the releasing user, plus the nursing release user and its date.
            myCDB.AlterTableAddNewCol(this.CN, "RELEASES", "UserReleased", "int", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RELEASES", "SeodiUserReleased", "int", "null");
            myCDB.AlterTableAddNewCol(this.CN, "RELEASES", "SeodiDateReleased", "datetime", "null");

            // This is for SOG_DIAGNOSIS_NEW tables created without RecNum. A table can hold only
            // one identity column and one primary key.
            myCDB.AlterTableAddNewCol(this.CN, "SOG_DIAGNOSIS_NEW", "RecNum", "int", "NOT NULL PRIMARY KEY IDENTITY");



            // IsulationsList is text of up to 50 characters. SOG_Isulations holds the codes 1 to
            // 4.
            myCDB.AlterTableAddNewCol(this.CN, "PATIENTS", "IsulationsList", "[nvarchar](50)", "null");

            // B_DATE_TIME is also in the BuildTables definition. FILE_NAME is new here and sits
            // beside the existing FILE_SCANED.
            myCDB.AlterTableAddNewCol(this.CN, "BDIKOT", "B_DATE_TIME", "datetime", "null");
            myCDB.AlterTableAddNewCol(this.CN, "BDIKOT", "FILE_NAME", "[nvarchar](50)", "null");
            myCDB.AlterTableAddNewCol(this.CN, "LogActions", "B_NUM", "int", "null");

            // SOG_OPERATION_CODES is varchar, not nvarchar, so it stores non-Unicode text.
            myCDB.AlterTableAddNewCol(this.CN, "SURGERY", "SOG_OPERATION_CODES", "varchar(MAX)", "null");



            // FillDefaultValues back-fills several of the columns added here, so this method has
            // to run first.
            MessageBox.Show("עדכון הטבלאות הסתיים בהצלחה.");

        }

        /// <summary>
        /// מילוי ערכי ברירת מחדל
        /// </summary>
        public void FillDefaultValues()
        {
            //USERS
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "0", "Code,Name", "0,'מנהל'");
            // Each seed call passes the table, the key column, the key value as SQL text, the
            // column list and the value list as SQL text. Seeds go through ClassPubVars.ConnStr,
            // while the UPDATE statements below go through CN. The user types 0 to 11 fill
            // SOG_USER.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "1", "Code,Name", "1,'רופא'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "2", "Code,Name", "2,'רופא מנתח'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "3", "Code,Name", "3,'אח/ות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "4", "Code,Name", "4,'עוזר/ת מנתח'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "5", "Code,Name", "5,'פקיד/ה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "6", "Code,Name", "6,'בודק/ת במעבדה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "7", "Code,Name", "7,'עובד/ת סוציאלי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "8", "Code,Name", "8,'פיזיותרפיסט'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "9", "Code,Name", "9,'מרפא בעיסוק'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "10", "Code,Name", "10,'רוקח/ת'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_USER", "Code", "11", "Code,Name", "11,'תזונאי'");

            //MARITAL STATUS
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MARITAL", "Code", "0", "Code,Name", "0,'SINGLE'");
            // The marital codes run 0 to 3, then 5 and 6; no code 4 is seeded.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MARITAL", "Code", "1", "Code,Name", "1,'MARRIED'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MARITAL", "Code", "2", "Code,Name", "2,'DIVORCED'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MARITAL", "Code", "3", "Code,Name", "3,'WIDOW/ER'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MARITAL", "Code", "5", "Code,Name", "5,'NO WRITTEN'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MARITAL", "Code", "6", "Code,Name", "6,'UNKNOWN'");

            //LEUM
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "0", "Code,Name", "0,'CHRIST-ARABIAN'");
            // The codes for this table run 0 to 4 and 6 to 9; no code 5 is seeded.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "1", "Code,Name", "1,'MOSLEM-ARABIAN'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "2", "Code,Name", "2,'JEWISH'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "3", "Code,Name", "3,'DRUZE'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "4", "Code,Name", "4,'OTHERS'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "6", "Code,Name", "6,'UNKNOWN'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "7", "Code,Name", "7,'NO WRITTEN'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "8", "Code,Name", "8,'CHRIST-NO ARAB'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_LEUM", "Code", "9", "Code,Name", "9,'MOSLEM-NO ARAB'");

            // The department codes run 0 to 10. Each one fits the int CODE of this table and also
            // fits in two characters of text.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "0", "Code,Name", "0,'UNKNOWN'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "1", "Code,Name", "1,'ONCOLOGY'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "2", "Code,Name", "2,'SURGERY'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "3", "Code,Name", "3,'EYES SURGERY'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "4", "Code,Name", "4,'ORL'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "5", "Code,Name", "5,'ORTOPEDIA'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "6", "Code,Name", "6,'INT. MEDICINE'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "7", "Code,Name", "7,'CHRONICALS/GERIATRIA'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "8", "Code,Name", "8,'UROLOGY'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "9", "Code,Name", "9,'GINECOLOGY'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "Code", "10", "Code,Name", "10,'ONCOLOGY A'");

            //ISHPOZ
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "0", "Code,Name", "0,'TERROR ATTACK'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "1", "Code,Name", "1,'WORK ACCIDENT'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "2", "Code,Name", "2,'CAR ACCIDENT'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "3", "Code,Name", "3,'SUICIDE'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "4", "Code,Name", "4,'FIGHT CASE'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "5", "Code,Name", "5,'DISASTER'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "6", "Code,Name", "6,'SICKNESS'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "7", "Code,Name", "7,'BIRTH'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "8", "Code,Name", "8,'TRAUMA'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_ISHPOZ", "Code", "9", "Code,Name", "9,'UNKNOWN'");

            //INSURANCE
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_INSURANCE", "Code", "0", "Code,Name", "0,'SELF'");
            // The insurance codes run 0 to 4. SOG_Kopot, seeded further down, has its own five
            // codes 0 to 4.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_INSURANCE", "Code", "1", "Code,Name", "1,'KLALIT'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_INSURANCE", "Code", "2", "Code,Name", "2,'LEUMIT'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_INSURANCE", "Code", "3", "Code,Name", "3,'MEUHEDET'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_INSURANCE", "Code", "4", "Code,Name", "4,'MACCABI'");

            //COUNTRY
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_COUNTRY", "Code", "'IS'", "Code,Name", "'IS','ISRAEL'");
            // Text keys are passed with their quotes, both as the key value and in the value list,
            // because SOG_COUNTRY.CODE is nvarchar.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_COUNTRY", "Code", "'RUS'", "Code,Name", "'RUS','RUSIA'");

            //SEX
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_SEX", "Code", "'M'", "Code,Name", "'M','MALE'");
            // The same quoting applies to SOG_SEX. 'M' and 'F' also fit the one-character
            // PATIENTS.SEX.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_SEX", "Code", "'F'", "Code,Name", "'F','FEMALE'");

            //SOG_DocHoraot
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DocHoraot", "Code", "0", "Code,Name", "0,'הוראה כללית'");

            //SOG_Medicines
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Medicines", "MedicineNum", "1", "MedicineNum,MedicineName", "1,'Acamol'");

            //SOG_MedicineShapes
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineShapes", "Code", "0", "Code,Name", "0,''");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineShapes", "Code", "1", "Code,Name", "1,'T.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineShapes", "Code", "2", "Code,Name", "2,'Syr.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineShapes", "Code", "3", "Code,Name", "3,'Sol.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineShapes", "Code", "4", "Code,Name", "4,'Liq.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineShapes", "Code", "5", "Code,Name", "5,'Amp.'");

            //SOG_MedicineGiving
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGiving", "Code", "1", "Code,Name", "1,'P.O.'");
            // The giving routes start at code 1 and have no blank code 0, unlike shapes and units.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGiving", "Code", "2", "Code,Name", "2,'I.M.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGiving", "Code", "3", "Code,Name", "3,'S.C'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGiving", "Code", "4", "Code,Name", "4,'I.V'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGiving", "Code", "5", "Code,Name", "5,'P.Z'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGiving", "Code", "6", "Code,Name", "6,'P.R'");


            //SOG_MedicineUnit
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "0", "Code,Name", "0,''");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "1", "Code,Name", "1,'mg'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "2", "Code,Name", "2,'gr.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "3", "Code,Name", "3,'cc'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "4", "Code,Name", "4,'ml'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "5", "Code,Name", "5,'mcq.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "6", "Code,Name", "6,'units'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "7", "Code,Name", "7,'Tab.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineUnit", "Code", "8", "Code,Name", "8,'Drop.'");

            //SOG_MedicineStatus
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineStatus", "Code", "1", "Code,Name", "1,'פעיל'");
            // Medicine status has two codes, 1 and 2, with no blank code 0.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineStatus", "Code", "2", "Code,Name", "2,'הופסק'");

            //SOG_MedicineStep
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineStep", "Code", "1", "Code,Name,Color", "1,'קליטה','White'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineStep", "Code", "2", "Code,Name,Color", "2,'במתן','PaleGreen'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineStep", "Code", "3", "Code,Name,Color", "3,'הושלם','DeepSkyBlue'");

            //SOG_MedicineGivingPeriod
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGivingPeriod", "Code", "0", "Code,Name", "0,'קבועה'");
            // The giving period codes 0 to 2 fit the tinyint GivingPeriod of Medicines.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGivingPeriod", "Code", "1", "Code,Name", "1,'לתקופה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineGivingPeriod", "Code", "2", "Code,Name", "2,'לפי הצורך (SOS)'");

            //SOG_Instructions
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Instructions", "Code", "1", "Code,Name", "1,'כללי'");

            //SOG_Status_Prescription
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Status_Prescription", "Code", "0", "Code,Name", "0,'פתוח'");
            // The prescription status codes are 0 to 3 plus 9. Code 9 is the cancelled state and
            // stands apart from the 0 to 3 sequence.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Status_Prescription", "Code", "1", "Code,Name", "1,'בהכנה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Status_Prescription", "Code", "2", "Code,Name", "2,'מוכן'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Status_Prescription", "Code", "3", "Code,Name", "3,'נמסר'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Status_Prescription", "Code", "9", "Code,Name", "9,'מבוטל'");

            //SOG_MedicineHandleStatus
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineHandleStatus", "Code", "0", "Code,Name,Color", "0,'פתוחה בהמתנה לאישור','Yellow'");
            // Handle status uses the same 0, 1, 2 and 9 pattern, with a colour for each code.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineHandleStatus", "Code", "1", "Code,Name,Color", "1,'מאושרת להכנה','PeachPuff'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineHandleStatus", "Code", "2", "Code,Name,Color", "2,'ההכנה בוצעה','PaleGreen'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MedicineHandleStatus", "Code", "9", "Code,Name,Color", "9,'ההכנה בוטלה','Gainsboro'");
            // The SOG_Kopot codes 0 to 4 fit the tinyint PATIENTS.Kopa column added by
            // AlterTables.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Kopot", "Code", "0", "Code,Name", "0,'פרטי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Kopot", "Code", "1", "Code,Name", "1,'מאוחדת'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Kopot", "Code", "2", "Code,Name", "2,'מכבי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Kopot", "Code", "3", "Code,Name", "3,'לאומית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Kopot", "Code", "4", "Code,Name", "4,'כללית'");
            // ProgWorkPermit has no unique key, so each row is guarded by a condition on the
            // PrimaryFunc and SecondaryFunc pair.
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=1 And  SecondaryFunc=0", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "1,0,'תיקים',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=1 And  SecondaryFunc=1", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "1,1,'חיפוש תיק',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=1 And  SecondaryFunc=2", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "1,2,'קליטת תיק',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=1 And  SecondaryFunc=3", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "1,3,'עדכון תיק',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=1 And  SecondaryFunc=4", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "1,4,'אינדקס תיקים',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=1 And  SecondaryFunc=5", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "1,5,'תיק רפואי',1");

            // Groups 2 and 3 have only their head entry, SecondaryFunc 0, while group 4 has
            // entries 0 to 3. Every seeded row starts with Permits 1.
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=2 And  SecondaryFunc=0", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "2,0,'ניתוחים',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=3 And  SecondaryFunc=0", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "3,0,'בדיקות מעבדה',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=4 And  SecondaryFunc=0", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "4,0,'תרופות',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=4 And  SecondaryFunc=1", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "4,1,'מרשמים לאשר מתן',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=4 And  SecondaryFunc=2", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "4,2,'מתן תרופות',1");
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "ProgWorkPermit", "PrimaryFunc=4 And  SecondaryFunc=3", "PrimaryFunc,SecondaryFunc,FuncName,Permits", "4,3,'מרשמי תרופות להכנה',1");

            //סימון מתן התרופה כשחסר
            CDB.ExecuteMyQuery(CN, "UPDATE Medicines_Given SET WasGiven = 'True' WHERE WasGiven is NULL");
            //SOG_Medicine_Stability
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Medicine_Stability", "Code", "0", "Code,Name", "0,'לשמור בטמפרטורת החדר'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Medicine_Stability", "Code", "1", "Code,Name", "1,'לשמור במקרר'");

            // This fills FullTimeGiven for the rows selected, then leaves CN closed.
            Fill_FullTimeGivenIfEmpty(PB);

            // The value 0 matches the code 0 with an empty name seeded in SOG_MedicineShapes.
            // UnitKind 0 matches the empty code 0 in SOG_MedicineUnit.
            CDB.ExecuteMyQuery(CN, "UPDATE SOG_Medicines SET MedicineShape =0 WHERE MedicineShape is NULL");
            CDB.ExecuteMyQuery(CN, "UPDATE SOG_Medicines SET UnitKind =0 WHERE UnitKind is NULL");

            // ADM_TRAN_DEP is text. If any row still has a NULL DEP_TREATING and a department that
            // is not numeric or does not fit a tinyint (above 255), the whole UPDATE fails and no
            // row is filled.
            CDB.ExecuteMyQuery(CN, "UPDATE RECEPTIONS SET DEP_TREATING = CONVERT(int, ADM_TRAN_DEP) WHERE DEP_TREATING is null");


            //SOG_DocHoraaKind
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DocHoraaKind", "Code", "0", "Code,Name,Color", "0,'תרופה למתן','Aqua'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DocHoraaKind", "Code", "1", "Code,Name,Color", "1,'הוראה לביצוע','Gold'");
            // The value 0 matches the code 0 seeded just above in SOG_DocHoraaKind. These updates
            // need the DocHoraaKind columns added by AlterTables.
            CDB.ExecuteMyQuery(CN, "UPDATE Medicines SET DocHoraaKind =0 WHERE DocHoraaKind is NULL");
            CDB.ExecuteMyQuery(CN, "UPDATE Medicines_Given SET DocHoraaKind =0 WHERE DocHoraaKind is NULL");

            //Sog_Estimates
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "2", "Code,Name", "2,'אומדן VAS'");
            // The SOG_Estimates codes run from 2 to 15, with gaps at 8 and 11. UpdateSog_Esitames
            // later writes instructions and titles into some of these rows by code.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "3", "Code,Name", "3,'אומדן FLACC'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "4", "Code,Name", "4,'אומדן MUST'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "5", "Code,Name", "5,'אומדן NORTON'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "6", "Code,Name", "6,'אומדן סיכון לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "7", "Code,Name", "7,'אומדן סיכון לנפילה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "9", "Code,Name", "9,'אומדן כף רגל סוכרתית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "10", "Code,Name", "10,'אומדן שינוי תנוחה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "12", "Code,Name", "12,'אומדן מערכתי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "13", "Code,Name", "13,'אומדן תפקודי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "14", "Code,Name", "14,'אומדן פצע'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates", "Code", "15", "Code,Name", "15,'אומדן הפרשות'");

            //SOG_Estimates_FLACC_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FLACC_Kinds", "Code", "1", "Code,Name", "1,'הבעות פנים'");
            // There are five FLACC kinds, MainCode 1 to 5, and each has options 0 to 2 below.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FLACC_Kinds", "Code", "2", "Code,Name", "2,'תנוחות רגליים'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FLACC_Kinds", "Code", "3", "Code,Name", "3,'פעילות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FLACC_Kinds", "Code", "4", "Code,Name", "4,'בכי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FLACC_Kinds", "Code", "5", "Code,Name", "5,'יכולת להירגע'");

            //SOG_Estimates_FLACC
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,'ללא הבעת פנים מיוחדת או חיוך'");
            // If each chosen code is counted as its score, five kinds of 0 to 2 give totals from 0
            // to 10. That is the range set out in the FLACC instructions and in SOG_PainTableInfo.
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'מעוות פנים או מקמט פנים מידי פעם ,מכונס בעצמו,או אדיש'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "1", "Code", "2", "MainCode,Code,Name", "1,2,'סנטר רוטט לעיתים קרובות או באופן קבוע,לסתות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,'תנוחה רגילה ו/או נינוחה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'חסר מנוחה,אי שקט,מתוח'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "2", "Code", "2", "MainCode,Code,Name", "2,2,'סנטר רוטט לעיתים קרובות או באופן קבוע ,לסתות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,'שוכב בשקט,תנוחה רגילה, זז בקלות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "3", "Code", "1", "MainCode,Code,Name", "3,1,'מתפתל, נע הלוך ושוב, מתוח'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "3", "Code", "2", "MainCode,Code,Name", "3,2,'תנוחת קשת,נוקשה או נע בתנועות עוויתיות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "4", "Code", "0", "MainCode,Code,Name", "4,0,'ללא בכי (ער או יושן)'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "4", "Code", "1", "MainCode,Code,Name", "4,1,'נאנח או מייבב, מתלונן מידי פעם'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "4", "Code", "2", "MainCode,Code,Name", "4,2,'בוכה באופן קבוע, צווח או מתייפח, מתלונן לעיתים תכופות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "5", "Code", "0", "MainCode,Code,Name", "5,0,'שבע רצון, רגוע'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "5", "Code", "1", "MainCode,Code,Name", "5,1,'נרגע בתגובה למגע או חיבוק או שיחה שניתנים לו מידי פעם, ניתן להסיח את דעתו'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FLACC", "MainCode", "5", "Code", "2", "MainCode,Code,Name", "5,2,'קשה לנחם או להירגע'");

            //SOG_Estimates_MUST_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_MUST_Kinds", "Code", "1", "Code,Name", "1,'אינדקס מסת הגוף BMI'");
            // There are three MUST kinds.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_MUST_Kinds", "Code", "2", "Code,Name", "2,'ירידה לא מתוכננת במשקל 3-6 חודשים האחרונים'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_MUST_Kinds", "Code", "3", "Code,Name", "3,'המטופל כרגע חולה וצפוי לא לאכול ליותר מ 5 ימים'");

            //SOG_Estimates_MUST
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_MUST", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,'גדול מ- 20'");
            // MUST kinds 1 and 2 offer the codes 0 to 2. Kind 3 offers only 0 and 2, as seeded
            // below.
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_MUST", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'18.5 - 20'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_MUST", "MainCode", "1", "Code", "2", "MainCode,Code,Name", "1,2,'קטן מ- 18.5'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_MUST", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,'קטן מ- 5 אחוז'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_MUST", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'5-10 אחוז'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_MUST", "MainCode", "2", "Code", "2", "MainCode,Code,Name", "2,2,'גדול מ 10 אחוז'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_MUST", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,''");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_MUST", "MainCode", "3", "Code", "2", "MainCode,Code,Name", "3,2,'המטופל כרגע חולה וצפוי לא לאכול ליותר מ- 5 ימים'");

            //SOG_Estimates_NORTON_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_NORTON_Kinds", "Code", "1", "Code,Name", "1,'מצב גופני'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_NORTON_Kinds", "Code", "2", "Code,Name", "2,'מצב הכרה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_NORTON_Kinds", "Code", "3", "Code,Name", "3,'פעילות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_NORTON_Kinds", "Code", "4", "Code,Name", "4,'ניידות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_NORTON_Kinds", "Code", "5", "Code,Name", "5,'חוסר שליטה בסוגרים'");

            //SOG_Estimates_NORTON
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,''");
            // Each NORTON kind gets a code 0 with an empty name, plus codes 1 to 4. Taken as
            // scores, the codes 1 to 4 over five kinds give totals from 5 to 20, which falls
            // inside the 1 to 20 rows of SOG_NortonValueInfo.
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'מצוין'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "1", "Code", "2", "MainCode,Code,Name", "1,2,'טוב'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "1", "Code", "3", "MainCode,Code,Name", "1,3,'רע'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "1", "Code", "4", "MainCode,Code,Name", "1,4,'רע מאוד'");

            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,''");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'ערני'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "2", "Code", "2", "MainCode,Code,Name", "2,2,'אפטי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "2", "Code", "3", "MainCode,Code,Name", "2,3,'מבולבל'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "2", "Code", "4", "MainCode,Code,Name", "2,4,'מעורפל'");

            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,''");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "3", "Code", "1", "MainCode,Code,Name", "3,1,'עצמאי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "3", "Code", "2", "MainCode,Code,Name", "3,2,'הולך עם סיוע'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "3", "Code", "3", "MainCode,Code,Name", "3,3,'מרותק לכסא גלגלים'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "3", "Code", "4", "MainCode,Code,Name", "3,4,'מרותק למיטה'");

            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "4", "Code", "0", "MainCode,Code,Name", "4,0,''");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "4", "Code", "1", "MainCode,Code,Name", "4,1,'מלאה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "4", "Code", "2", "MainCode,Code,Name", "4,2,'מוגבלות חלקית'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "4", "Code", "3", "MainCode,Code,Name", "4,3,'מוגבלות קשה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "4", "Code", "4", "MainCode,Code,Name", "4,4,'מרותק'");

            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "5", "Code", "0", "MainCode,Code,Name", "5,0,''");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "5", "Code", "1", "MainCode,Code,Name", "5,1,'אין'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "5", "Code", "2", "MainCode,Code,Name", "5,2,'חלקי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "5", "Code", "3", "MainCode,Code,Name", "5,3,'שתן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_NORTON", "MainCode", "5", "Code", "4", "MainCode,Code,Name", "5,4,'שתן וצואה'");

            //SOG_Estimates_BEDSORE_RISK_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "1", "Code,Name", "1,'1) מצב תזונתי ירוד'");
            // There are seven bedsore risk kinds. Each is answered with no, code 0, or yes, code
            // 1, below.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "2", "Code,Name", "2,'2) מצב מנטאלי לקוי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "3", "Code,Name", "3,'3) מוגבלות ב- ADL'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "4", "Code,Name", "4,'4) מוגבלות בניידות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "5", "Code,Name", "5,'5) חוסר שליטה על מתן שתן /  צואה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "6", "Code,Name", "6,'6) אומדן מצב העור לקוי '");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "7", "Code,Name", "7,'7) החמרה במצבים/מחלות: סוכרת, אי ספיקת לב, ירידה בתפקוד המערכת החיסונית, הפרעות נוירולוגיות, אנמיה, הפרעות בחמצון לב ריאות, חום, SEPSIS, ממאירות, טראומה רב מערכתית, טיפול תרופתי (ציטוטוקסיקה, סטירואידים, הרגעה)'");

            //SOG_Estimates_BEDSORE_RISK
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,'לא'");
            // One yes/no pair is written out for each kind, call by call. The diabetic foot table
            // gets the same pairs from AddYesNoToSogEstimate instead.
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "3", "Code", "1", "MainCode,Code,Name", "3,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "4", "Code", "0", "MainCode,Code,Name", "4,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "4", "Code", "1", "MainCode,Code,Name", "4,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "5", "Code", "0", "MainCode,Code,Name", "5,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "5", "Code", "1", "MainCode,Code,Name", "5,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "6", "Code", "0", "MainCode,Code,Name", "6,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "6", "Code", "1", "MainCode,Code,Name", "6,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "7", "Code", "0", "MainCode,Code,Name", "7,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK", "MainCode", "7", "Code", "1", "MainCode,Code,Name", "7,1,'כן'");


            //SOG_Estimates_FALL_RISK_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK_Kinds", "Code", "1", "Code,Name", "1,'1) נפילות חוזרות בשנה אחרונה'");
            // There are six fall risk kinds, so the count of yes answers runs from 0 to 6, which
            // matches the SOG_FallRiskValueInfo codes.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK_Kinds", "Code", "2", "Code,Name", "2,'2) הפרעות בתנועתיות/ אי שיווי משקל/ שימוש באמצעי עזר לניידות (הליכון, מקל, כסא גלגלים וכדומה)'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK_Kinds", "Code", "3", "Code,Name", "3,'3) התמצאות לקויה / הפרעות במצבי הכרה/ הפרעות נפשיות (הכרה מעורפלת, בלבול, דיכאון וכדומה)'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK_Kinds", "Code", "4", "Code,Name", "4,'4) מכשולים סביבתיים באשפוז/ מגורים (חיבור למכשור רב, מבנה פיזי בעייתי וכדומה)'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK_Kinds", "Code", "5", "Code,Name", "5,'5) גיל מעל 65'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK_Kinds", "Code", "6", "Code,Name", "6,'6) מחלות/ מצבים מגבילים: בעיות נוירולוגיות (CVA, אטקסיה פרקינסון), בעיות אורטופדיות (פרקים, עצמות), חום גבוה, זיהום, סחרחורת, הפרעות תזונה, התייבשות, סכרת לא מאוזנת, דימום, אנמיה, תת לחץ דם ORTHOSTATIC HYPOTENSION)), ראייה לקויה, אי שליטה על סוגרים, טיפול תרופתי (תרופות פסיכיאטריות, מרדימות, נרקוטיות וכדומה) '");

            //SOG_Estimates_FALL_RISK
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "3", "Code", "1", "MainCode,Code,Name", "3,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "4", "Code", "0", "MainCode,Code,Name", "4,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "4", "Code", "1", "MainCode,Code,Name", "4,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "5", "Code", "0", "MainCode,Code,Name", "5,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "5", "Code", "1", "MainCode,Code,Name", "5,1,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "6", "Code", "0", "MainCode,Code,Name", "6,0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK", "MainCode", "6", "Code", "1", "MainCode,Code,Name", "6,1,'כן'");

            //SOG_Estimates_DIABETICFOOT_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_DIABETICFOOT_Kinds", "Code", "1", "Code,Name", "1,'מחלות רקע : סוכרת לא מאוזנת, מחלת כלי דם היקפית, מושתל כליה, מטופל בדיאליזה, השמנת יתר, רטינופטיה.'");
            // There are five diabetic foot kinds. Their options come from the loop further down.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_DIABETICFOOT_Kinds", "Code", "2", "Code,Name", "2,'סימנים איסכמיים : כאבים, פגיעה תחושתית בגפיים, כיב בכף הרגל /בעבר, העדר דפקים, רגל חמה / קרה, חוסר שיעור.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_DIABETICFOOT_Kinds", "Code", "3", "Code,Name", "3,'סימנים משניים בכף הרגל : שינויים גרמיים , צניחת ראשי אצבעות, אצבעות פטיש, קאלוס.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_DIABETICFOOT_Kinds", "Code", "4", "Code,Name", "4,'שינויים בכף הרגל : שינוי בגוון עור , פטרת בעור כף הרגל, פטרת בציפורניים, ציפורן חודרנית, עור יבש וסדוק.'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_DIABETICFOOT_Kinds", "Code", "5", "Code,Name", "5,'אחר : עישון , ניידות : זקוק לעזרה'");

            //SOG_Estimates_SYSTEMIC_Kinds

            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC_Kinds", "Code", "1", "Code,Name", "1,'אומדן מצב הכרה'");
            // For SYSTEMIC, each kind row is followed by its options. Kind 1 has the options 0 to
            // 8.
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,'מלאה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'ערני'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "2", "MainCode,Code,Name", "1,2,'חיוני'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "3", "MainCode,Code,Name", "1,3,'אפאטי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "4", "MainCode,Code,Name", "1,4,'ישנוני'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "5", "MainCode,Code,Name", "1,5,'חלקית'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "6", "MainCode,Code,Name", "1,6,'מבולבל'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "7", "MainCode,Code,Name", "1,7,'תנודות בהכרה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "1", "Code", "8", "MainCode,Code,Name", "1,8,'חוסר הכרה'");

            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC_Kinds", "Code", "2", "Code,Name", "2,'התמצאות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,'התמצאות בזמן ובמקום'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'חוסר התמצאות בזמן ובמקום'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "2", "Code", "2", "MainCode,Code,Name", "2,2,'התמצאות חלקית'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "2", "Code", "3", "MainCode,Code,Name", "2,3,'לסירוגין'");

            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC_Kinds", "Code", "3", "Code,Name", "3,'אומדן מצב המודינמית'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,'יציב'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "3", "Code", "1", "MainCode,Code,Name", "3,1,'לא יציב - לחץ דם נמוך'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "3", "Code", "2", "MainCode,Code,Name", "3,2,'לא יציב - לחץ דם גבוה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "3", "Code", "3", "MainCode,Code,Name", "3,3,'לא יציב - הפרעות קצב'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "3", "Code", "4", "MainCode,Code,Name", "3,4,'לא יציב - דימום'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "3", "Code", "5", "MainCode,Code,Name", "3,5,'לא יציב - הרצת נוזלים'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "3", "Code", "6", "MainCode,Code,Name", "3,6,'לא יציב - ידאדה בתפוקת השתן'");

            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC_Kinds", "Code", "4", "Code,Name", "4,'אומדן מצב נשימתית'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "4", "Code", "0", "MainCode,Code,Name", "4,0,'יציב'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "4", "Code", "1", "MainCode,Code,Name", "4,1,'לא יציב - טכיפנאה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "4", "Code", "2", "MainCode,Code,Name", "4,2,'לא יציב - דיספנאה'");

            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC_Kinds", "Code", "5", "Code,Name", "5,'דרכי נשימה והפרשות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "5", "Code", "0", "MainCode,Code,Name", "5,0,'אוויר חדר'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "5", "Code", "1", "MainCode,Code,Name", "5,1,'משקפי חמצן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "5", "Code", "2", "MainCode,Code,Name", "5,2,'מסיכת חמצן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "5", "Code", "3", "MainCode,Code,Name", "5,3,'טרכאוסטומיה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC", "MainCode", "5", "Code", "4", "MainCode,Code,Name", "5,4,'שאיבת הפרשות'");

            //SOG_Estimates_FUNCTIONING_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING_Kinds", "Code", "1", "Code,Name", "1,'ניידות'");
            // FUNCTIONING follows the same kind-then-options order, with four kinds.
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,'עמצאי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'הליכה עם עזרה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "1", "Code", "2", "MainCode,Code,Name", "1,2,'שימוש באבזרי עזר'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "1", "Code", "3", "MainCode,Code,Name", "1,3,'הורדה לכיסא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "1", "Code", "4", "MainCode,Code,Name", "1,4,'עזרה בשינוי תנוחה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "1", "Code", "5", "MainCode,Code,Name", "1,5,'מרותק למיטה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING_Kinds", "Code", "2", "Code,Name", "2,'רחצה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,'עמצאי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'במקלחת בעזרת הצוות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "2", "Code", "2", "MainCode,Code,Name", "2,2,'במקלחת בעזרת המשפחה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "2", "Code", "3", "MainCode,Code,Name", "2,3,'במיטה בעזרת הצוות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING_Kinds", "Code", "3", "Code,Name", "3,'שיתוף פעולה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "3", "Code", "1", "MainCode,Code,Name", "3,1,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "3", "Code", "2", "MainCode,Code,Name", "3,2,'לפי יכולתו'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING_Kinds", "Code", "4", "Code,Name", "4,'קשר עם הסביבה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "4", "Code", "0", "MainCode,Code,Name", "4,0,'תקין'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "4", "Code", "1", "MainCode,Code,Name", "4,1,'הפרעה בדיבור'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING", "MainCode", "4", "Code", "2", "MainCode,Code,Name", "4,2,'קשיי שפה'");

            //SOG_Estimates_WOUND_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "1", "Code,Name", "1,'סוג פצע'");
            // WOUND has eleven kinds. Kinds 8 to 11 each have a single option 0 named for free
            // text. All eleven MainCode values fit the tinyint column.
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,'פצע לחץ'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'פצע ניתוחי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "1", "Code", "2", "MainCode,Code,Name", "1,2,'פצע גידולי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "2", "Code,Name", "2,'דרגת פצע'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,'1. דרגה ראשונה - אדמומיות על פני העור, אודם שאינו חולף אחרי הקלה בלחץ.'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'2. דרגה שניה- איבוד רקמות חלקי בצורת שפשוף או שלפחיות או כיב שטחי עם גבולות, אודם, חום מקומי.'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "2", "Code", "2", "MainCode,Code,Name", "2,2,'3. דרגה שלישית - איבוד רקמות בצורת מכתש או גלד שחור (מעורבות תת עורית).'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "3", "Code,Name", "3,'הפרשה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,'ללא הפרשה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "3", "Code", "1", "MainCode,Code,Name", "3,1,'סרוטית'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "3", "Code", "2", "MainCode,Code,Name", "3,2,'דמית'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "3", "Code", "3", "MainCode,Code,Name", "3,3,'מוגלתית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "4", "Code,Name", "4,'ריח'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "4", "Code", "0", "MainCode,Code,Name", "4,0,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "4", "Code", "1", "MainCode,Code,Name", "4,1,'לא'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "5", "Code,Name", "5,'אודם סביב פצע'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "5", "Code", "0", "MainCode,Code,Name", "5,0,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "5", "Code", "1", "MainCode,Code,Name", "5,1,'לא'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "6", "Code,Name", "6,'תגובה לטיפול'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "6", "Code", "0", "MainCode,Code,Name", "6,0,'ריפוי מלא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "6", "Code", "1", "MainCode,Code,Name", "6,1,'הטבה'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "6", "Code", "2", "MainCode,Code,Name", "6,2,'ללא שינוי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "6", "Code", "3", "MainCode,Code,Name", "6,3,'הרעה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "7", "Code,Name", "7,'תפרים / סיכות'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "7", "Code", "0", "MainCode,Code,Name", "7,0,'כן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "7", "Code", "1", "MainCode,Code,Name", "7,1,'לא'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "8", "Code,Name", "8,'מיקום'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "8", "Code", "0", "MainCode,Code,Name", "8,0,'מלל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "9", "Code,Name", "9,'אורך'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "9", "Code", "0", "MainCode,Code,Name", "9,0,'מלל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "10", "Code,Name", "10,'רוחב'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "10", "Code", "0", "MainCode,Code,Name", "10,0,'מלל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "11", "Code,Name", "11,'עומק'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_WOUND", "MainCode", "11", "Code", "0", "MainCode,Code,Name", "11,0,'מלל'");

            //SOG_Estimates_EXCRETIONS_Kinds
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS_Kinds", "Code", "1", "Code,Name", "1,'מערכת שתן'");
            // EXCRETIONS has three kinds, with 2, 6 and 5 options.
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "1", "Code", "0", "MainCode,Code,Name", "1,0,'מתן תקין'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "1", "Code", "1", "MainCode,Code,Name", "1,1,'מתן לא תקין'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS_Kinds", "Code", "2", "Code,Name", "2,'דרך מתן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "2", "Code", "0", "MainCode,Code,Name", "2,0,'ספונטני שירותים'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "2", "Code", "1", "MainCode,Code,Name", "2,1,'ספונטני בקבוק'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "2", "Code", "2", "MainCode,Code,Name", "2,2,'ספונטני טיטול'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "2", "Code", "3", "MainCode,Code,Name", "2,3,'פנרוס'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "2", "Code", "4", "MainCode,Code,Name", "2,4,'קטטר שתן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "2", "Code", "5", "MainCode,Code,Name", "2,5,'עדיין לא הוטל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS_Kinds", "Code", "3", "Code,Name", "3,'אופי השתן'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "3", "Code", "0", "MainCode,Code,Name", "3,0,'צלול'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "3", "Code", "1", "MainCode,Code,Name", "3,1,'מרוכז'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "3", "Code", "2", "MainCode,Code,Name", "3,2,'עקור'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "3", "Code", "3", "MainCode,Code,Name", "3,3,'דמי'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS", "MainCode", "3", "Code", "4", "MainCode,Code,Name", "3,4,'בעל ריח'");

            // This adds the 0 (no) and 1 (yes) rows for MainCode 1 to 5, one for each of the five
            // SOG_Estimates_DIABETICFOOT_Kinds seeded above.
            for (short x = 1; x <= 5; x++)
            {
                AddYesNoToSogEstimate("SOG_Estimates_DIABETICFOOT", x);
            }

            //SOG_PainTableInfo
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "0", "Code,Name", "0,'ללא כאב'");
            // Each pain value from 0 to 10 gets a band name: 0 is no pain, 1 to 3 light, 4 to 7
            // medium and 8 to 10 strong. These are the same bands as the FLACC instructions.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "1", "Code,Name", "1,'כאב קל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "2", "Code,Name", "2,'כאב קל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "3", "Code,Name", "3,'כאב קל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "4", "Code,Name", "4,'כאב בינוני'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "5", "Code,Name", "5,'כאב בינוני'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "6", "Code,Name", "6,'כאב בינוני'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "7", "Code,Name", "7,'כאב בינוני'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "8", "Code,Name", "8,'כאב חזק'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "9", "Code,Name", "9,'כאב חזק'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_PainTableInfo", "Code", "10", "Code,Name", "10,'כאב חזק'");

            //SOG_MustValueInfo
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "0", "Code,Name", "0,'סיכון נמוך לתת תזונה'");
            // For MUST results from 0 to 10, 0 is low risk, 1 is medium and 2 or more is high,
            // with a referral text.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "1", "Code,Name", "1,'סיכון בינוני לתת תזונה - להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "2", "Code,Name", "2,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "3", "Code,Name", "3,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "4", "Code,Name", "4,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "5", "Code,Name", "5,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "6", "Code,Name", "6,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "7", "Code,Name", "7,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "8", "Code,Name", "8,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "9", "Code,Name", "9,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_MustValueInfo", "Code", "10", "Code,Name", "10,'סיכוי גבוהה לתת תזונה להפנות לדיאטנית'");

            //SOG_NortonValueInfo
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "1", "Code,Name", "1,'סיכון גבוה לפצע לחץ'");
            // NORTON results 1 to 12 are high risk, 13 to 16 medium and 17 to 20 low. This matches
            // the NORTON instruction text.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "2", "Code,Name", "2,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "3", "Code,Name", "3,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "4", "Code,Name", "4,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "5", "Code,Name", "5,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "6", "Code,Name", "6,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "7", "Code,Name", "7,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "8", "Code,Name", "8,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "9", "Code,Name", "9,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "10", "Code,Name", "10,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "11", "Code,Name", "11,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "12", "Code,Name", "12,'סיכון גבוה לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "13", "Code,Name", "13,'סיכון בינוני לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "14", "Code,Name", "14,'סיכון בינוני לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "15", "Code,Name", "15,'סיכון בינוני לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "16", "Code,Name", "16,'סיכון בינוני לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "17", "Code,Name", "17,'סיכון נמוך לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "18", "Code,Name", "18,'סיכון נמוך לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "19", "Code,Name", "19,'סיכון נמוך לפצע לחץ'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_NortonValueInfo", "Code", "20", "Code,Name", "20,'סיכון נמוך לפצע לחץ'");

            //SOG_Bedsore_RiskValueInfo
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Bedsore_RiskValueInfo", "Code", "1", "Code,Name", "1,'נא למלא טופס נורטון'");
            // Every bedsore result from 1 to 7 gets the same text asking for the NORTON form. No
            // row is seeded for 0.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Bedsore_RiskValueInfo", "Code", "2", "Code,Name", "2,'נא למלא טופס נורטון'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Bedsore_RiskValueInfo", "Code", "3", "Code,Name", "3,'נא למלא טופס נורטון'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Bedsore_RiskValueInfo", "Code", "4", "Code,Name", "4,'נא למלא טופס נורטון'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Bedsore_RiskValueInfo", "Code", "5", "Code,Name", "5,'נא למלא טופס נורטון'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Bedsore_RiskValueInfo", "Code", "6", "Code,Name", "6,'נא למלא טופס נורטון'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Bedsore_RiskValueInfo", "Code", "7", "Code,Name", "7,'נא למלא טופס נורטון'");

            //SOG_FallRiskValueInfo
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_FallRiskValueInfo", "Code", "0", "Code,Name", "0,'סיכון לנפילה נמוך'");
            // A fall risk result of 0 is low, and 1 to 6 are all raised.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_FallRiskValueInfo", "Code", "1", "Code,Name", "1,'סיכון לנפילה מוגבר'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_FallRiskValueInfo", "Code", "2", "Code,Name", "2,'סיכון לנפילה מוגבר'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_FallRiskValueInfo", "Code", "3", "Code,Name", "3,'סיכון לנפילה מוגבר'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_FallRiskValueInfo", "Code", "4", "Code,Name", "4,'סיכון לנפילה מוגבר'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_FallRiskValueInfo", "Code", "5", "Code,Name", "5,'סיכון לנפילה מוגבר'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_FallRiskValueInfo", "Code", "6", "Code,Name", "6,'סיכון לנפילה מוגבר'");

            //SOG_DiabeticFoot_ValueInfo
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DiabeticFoot_ValueInfo", "Code", "0", "Code,Name", "0,'ללא מסוכנות'");
            // A diabetic foot result of 0 means no risk, and 1 to 5 mean risk is present.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DiabeticFoot_ValueInfo", "Code", "1", "Code,Name", "1,'קיימת מסוכנות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DiabeticFoot_ValueInfo", "Code", "2", "Code,Name", "2,'קיימת מסוכנות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DiabeticFoot_ValueInfo", "Code", "3", "Code,Name", "3,'קיימת מסוכנות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DiabeticFoot_ValueInfo", "Code", "4", "Code,Name", "4,'קיימת מסוכנות'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_DiabeticFoot_ValueInfo", "Code", "5", "Code,Name", "5,'קיימת מסוכנות'");

            //SOG_InterventionProgram
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_InterventionProgram", "Code", "0", "Code,Name", "0,'אפשרות 1'");
            // The intervention program codes 0 to 2 are named as options 1 to 3.
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_InterventionProgram", "Code", "1", "Code,Name", "1,'אפשרות 2'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_InterventionProgram", "Code", "2", "Code,Name", "2,'אפשרות 3'");

            //SOG_Estimates_Instructions
            string MyTreatmentTitle = "תאור מצב";
            // These texts are joined into the value list between single quotes, one after another.
            string MyTreatmentText = "המטופל סוכרתי ומאוזן,  מודע לסוכרת והשלכותיה,  וללא גורמי סיכון לפתח כף רגל סוכרתית .";
            string MyRemarksTitle = "התערבות";
            string MyRemarksText = "הדרכת מטופל בקבלתו על פי נוהל קבלת חולים במחלקה.";
            // These texts are placed straight inside SQL literals. Any single quote in them must
            // be written doubled, as in the texts below.
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "SOG_Estimates_Instructions", "EsitimateCode=9 And (ResultFrom=0 And ResultTo=0)",
            "EsitimateCode,ResultFrom,ResultTo,TreatmentTitle,TreatmentText,RemarksTitle,RemarksText", "9,0,0,'" + MyTreatmentTitle + "','" + MyTreatmentText + "','" + MyRemarksTitle + "','" + MyRemarksText + "'");

            MyTreatmentTitle = "תאור מצב";
            MyTreatmentText = "המטופל נמצא בקבוצת סיכון זקוק: להדרכה, להפניה לייעוץ ולטיפול.";
            MyRemarksTitle = "התערבות";
            // The \r\n escapes put real line breaks into the stored text. The doubled quotes come
            // out in the database as single quotes.
            MyRemarksText = "הדרכת המטופל בהתאם לקטגוריות בהן זוהו גורמי הסיכון, תכנית ההדרכה תכלול :\r\n" +
                            "1.  הפניית המטופל לייעוץ רפואי רלוונטי כגון : רופא, פנימאי,  אנדוקרינולוג, כלי דם, אורטופד וכו''.\r\n" +
                            "2.  הפנייה לטיפול ע''י מומחה כף רגל.\r\n" +
                            "3.  הדרכת המטופל ומשפחתו להיגיינה יומית ושיטתית של כף הרגל. הדרכת המטופל ומשפחתו לחשיבות יצירת הקשר עם גורמי הקהילה לשם המשך טיפול ומעקב.";
            // The 1 to 5 range covers every positive score, because the diabetic foot estimate has
            // five yes/no categories worth at most 1 each.
            CDB.FillTableRowWithCondition(ClassPubVars.ConnStr, "SOG_Estimates_Instructions", "EsitimateCode=9 And (ResultFrom=1 And ResultTo=5)",
            "EsitimateCode,ResultFrom,ResultTo,TreatmentTitle,TreatmentText,RemarksTitle,RemarksText", "9,1,5,'" + MyTreatmentTitle + "','" + MyTreatmentText + "','" + MyRemarksTitle + "','" + MyRemarksText + "'");


            // The value is a comma-wrapped list holding user type 1. Its delimiters must stay, so
            // that a lookup can match ",1," as a whole entry.
            CDB.UpdateDbFieldIfNullValue(CN, "SOG_Medicines", "UserTypesAllowAdd", "',1,'", "");
            // Existing settings get a 90-day password change period only where the value is still
            // NULL.
            CDB.UpdateDbFieldIfNullValue(CN, "Settings", "DaysForUserToChangePass", "90", "");
            // UserStatus 1 matches the SOG_UserStatus code seeded just below as active.
            CDB.UpdateDbFieldIfNullValue(CN, "Users", "UserStatus", "1", "");

            // This must come after the Users.UserStatus default above and after AlterTables has
            // added DateLastChangeedPass.
            FillUsersInitPasswords(PB);
            // This writes titles, instructions and grade flags into the SOG_Estimates rows seeded
            // above.
            UpdateSog_Esitames();

            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_UserStatus", "Code", "1", "Code,Name", "1,'פעיל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_UserStatus", "Code", "2", "Code,Name", "2,'לא פעיל'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_UserStatus", "Code", "3", "Code,Name", "3,'בהמתנה'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Isulations", "Code", "1", "Code,Name", "1,'בידוד מגע'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Isulations", "Code", "2", "Code,Name", "2,'בידוד טיפתי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Isulations", "Code", "3", "Code,Name", "3,'בידוד אוויר'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_Isulations", "Code", "4", "Code,Name", "4,'בידוד מניעתי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_SeodiStages", "Code", "1", "Code,Name", "1,'קבלה סיעודית'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_SeodiStages", "Code", "2", "Code,Name", "2,'שוטף סיעודי'");
            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_SeodiStages", "Code", "3", "Code,Name", "3,'שחרור סיעודי'");

            // Existing measurements and estimates get CreateStage 2, which matches the
            // SOG_SeodiStages code 2 seeded just above.
            CDB.UpdateDbFieldIfNullValue(CN, "Measurements", "CreateStage", "2", "");
            CDB.UpdateDbFieldIfNullValue(CN, "TikEstimates", "CreateStage", "2", "");

            CDB.FillTableRowIfNotExist(ClassPubVars.ConnStr, "SOG_FoodMenu", "Code", "1", "Code,Name", "1,'רגיל'");

            // This message appears only if every step above returned without an exception.
            MessageBox.Show("ערכי ברירית מחדל נשמרו בהצלחה");

        }


        /// <summary>
        /// This adds Code 0 named no and Code 1 named yes under one MainCode, each guarded by the
        /// MainCode and Code pair. For example, MainCode 3 yields the value lists '3,0,...' and
        /// '3,1,...'.
        /// </summary>
        private void AddYesNoToSogEstimate(string MyTable, short MainCode)
        {
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, MyTable, "MainCode", MainCode.ToString(), "Code", "0", "MainCode,Code,Name", MainCode.ToString() + ",0,'לא'");
            CDB.FillTableRowIfNotExistTowFields(ClassPubVars.ConnStr, MyTable, "MainCode", MainCode.ToString(), "Code", "1", "MainCode,Code,Name", MainCode.ToString() + ",1,'כן'");

        }

        /// <summary>
        /// This loads every SOG_Estimates row and edits its title, instruction text and grade flag
        /// by code in memory. The changed rows are then written back in one adapter update over a
        /// connection of its own.
        /// </summary>
        private void UpdateSog_Esitames()
        {
            // This connection is opened on ClassPubVars.ConnStr, separate from CN, and it is
            // closed at the end of the method.
            SqlConnection myCN = new SqlConnection(ClassPubVars.ConnStr);
            myCN.Open();
            // Rows are written back by SqlCommandBuilder, which relies on RecNum being the primary
            // key of SOG_Estimates.
            string myquery = "SELECT * FROM SOG_Estimates ORDER BY CODE";
            SqlDataAdapter myda = new SqlDataAdapter(myquery, myCN);
            SqlCommandBuilder mycb = new SqlCommandBuilder(myda);
            DataTable myTB = new DataTable();
            myda.Fill(myTB);
            int mySogEstimateCode = 0;
            foreach (DataRow myRow in myTB.Rows)
            {
                // The value is reset before each parse. TryParse also sets 0 when the parse fails.
                mySogEstimateCode = 0;
                // A Code that does not parse stays 0 and is skipped, the same as a real code 0.
                int.TryParse(myRow["Code"].ToString(), out mySogEstimateCode);
                if (mySogEstimateCode != 0)
                {
                    // OptionsTitle is filled only when it is empty, so a title edited by hand is
                    // kept. Codes 12 to 15 below overwrite it anyway.
                    if (myRow["OptionsTitle"] == DBNull.Value)
                        myRow["OptionsTitle"] = "סעיפים";

                    // Codes without a case, such as 2 and 10, keep whatever Instructions and
                    // ShowGrades values they already hold.
                    switch (mySogEstimateCode)
                    {
                        //אומדן FLACC
                        case 3:
                            // Instructions and ShowGrades for the listed codes are overwritten on
                            // every run, so edits made in the database to these codes do not
                            // survive.
                            myRow["Instructions"] = "דירוג הכאב : \r\n 0 ללא כאב \r\n 1-3 כאב קל \r\n 4-7 כאב בינוני \r\n 8-10 כאב חזק";
                            // ShowGrades is true for FLACC, MUST and NORTON, the three estimates
                            // whose instruction texts list score bands.
                            myRow["ShowGrades"] = true;
                            break;
                        //אומדן MUST
                        case 4:
                            myRow["Instructions"] = "תוצאות הניקוד : \r\n 0 סיכון נמוך לתת תזונה \r\n 1 סיכון בינוני לתת תזונה - להפנות לדיאטנית \r\n 2 ויותר - סיכוי גבוהה לתת תזונה להפנות לדיאטנית";
                            myRow["ShowGrades"] = true;
                            break;
                        //אומדן NORTON
                        case 5:
                            myRow["Instructions"] = "סיכון לפתיח פצע לחץ :\r\n 17-20 סיכון נמוך לפצע לחץ\r\n 13-16 סיכון בינוני לפצע לחץ\r\n נמוך מ-13 סיכון גבוה לפצע לחץ";
                            myRow["ShowGrades"] = true;
                            break;
                        //אומדן סיכון לפצע לחץ
                        case 6:
                            myRow["Instructions"] = "תשובה חיובית אחת יש למלא טופס נורטון";
                            // ShowGrades is false for the yes/no risk estimates 6, 7 and 9 and for
                            // the estimates 12 to 15.
                            myRow["ShowGrades"] = false;
                            break;
                        //אומדן סיכון לנפילה
                        case 7:
                            myRow["Instructions"] = "סיכון נפילה מוגבר: \r\n תשובה חיובית אחת לפחות בסעיפים 1-4 \r\n ו/ או \r\n תשובות חיוביות בסעיפים 5 ו-6";
                            myRow["ShowGrades"] = false;
                            break;
                        //אומדן כף רגל סוכרתית
                        case 9:
                            // The text states five categories, each worth at most 1, which gives
                            // totals from 0 to 5. Those are the two ranges of the instruction rows
                            // seeded for code 9.
                            myRow["Instructions"] = "להלן 5 קטגוריות*  לאומדן רמת סיכון לפתח כף רגל סוכרתית. \r\n רמות סיכון: ללא מסוכנות      0 \r\n מסוכנות     > 1 \r\n * הציון המרבי בכל קטגוריה הינו =1";
                            myRow["ShowGrades"] = false;
                            break;

                        //אומדן מערכתי
                        case 12:
                            // Codes 12 to 15 use their own name as the options title, replacing
                            // the default title set above.
                            myRow["OptionsTitle"] = "אומדן מערכתי";
                            myRow["ShowGrades"] = false;
                            break;

                        //אומדן תפקודי
                        case 13:
                            myRow["OptionsTitle"] = "אומדן תפקודי";
                            myRow["ShowGrades"] = false;
                            break;

                        //אומדן פצע
                        case 14:
                            myRow["OptionsTitle"] = "אומדן פצע";
                            myRow["ShowGrades"] = false;
                            break;

                        //אומדן הפרשות
                        case 15:
                            myRow["OptionsTitle"] = "אומדן הפרשות";
                            myRow["ShowGrades"] = false;
                            break;

                    }

                }
            }

            myTB.GetChanges();
            // Update writes only the rows whose values changed in the loop.
            myda.Update(myTB);
            myCN.Close();
        }

        /// <summary>
        ///  מילוי זמן המתן המלא כשהוא חסר
        /// </summary>
        private void Fill_FullTimeGivenIfEmpty(ProgressBar pb)
        {
            // This uses the shared CN connection and closes it at the end, even if it was already
            // open before the call.
            if (CN.State == System.Data.ConnectionState.Closed) CN.Open();
            // Only rows whose FullTimeGiven is NULL are loaded, so rows that are already filled
            // are not read again.
            string MyQuery = "select * from Medicines_Given where FullTimeGiven is NULL";

            // Get new data
            SqlDataAdapter da = new SqlDataAdapter(MyQuery, CN);
            SqlCommandBuilder cb = new SqlCommandBuilder(da);
            System.Data.DataTable myTB = new System.Data.DataTable();
            // SqlCommandBuilder can write changes back only because Medicines_Given has the RecNum
            // primary key in the selected columns.
            da.Fill(myTB);

            DateTime myGivenDate = DateTime.MinValue;
            double myGivenHour = 0;

            // When no such rows exist, the bar is left alone and nothing is written.
            if (myTB.Rows.Count > 0)
            {
                // The progress bar runs over the rows that still lack FullTimeGiven. It is shown
                // only when there is at least one such row.
                pb.Maximum = myTB.Rows.Count;
                pb.Value = 0;
                pb.Visible = true;
                foreach (DataRow myRow in myTB.Rows)
                {
                    myGivenDate = DateTime.MinValue;
                    myGivenHour = 0;

                    // A DateGiven that fails to parse leaves myGivenDate at MinValue, so the row
                    // is skipped.
                    if (myRow["DateGiven"] != DBNull.Value)
                        DateTime.TryParse(myRow["DateGiven"].ToString(), out myGivenDate);
                    // A NULL or unparsable HourGiven leaves the hour at 0, so the result is
                    // midnight of DateGiven.
                    if (myRow["HourGiven"] != DBNull.Value)
                        double.TryParse(myRow["HourGiven"].ToString(), out myGivenHour);

                    // Rows with no usable DateGiven keep FullTimeGiven NULL, so every later run
                    // selects them again.
                    if (myGivenDate != DateTime.MinValue)
                    {
                        // Hour 24 is stored as 00:00 of the same DateGiven, not of the next day.
                        // For example, 2 at hour 24 becomes 2 at 00:00.
                        if (myGivenHour == 24)
                            myGivenHour = 0;
                        // Hours above 24 roll over into the next day, because AddHours adds across
                        // midnight. For example, 30 gives 06:00 on the day after DateGiven.
                        DateTime myFullDateTime;
                        // Builds FullTimeGiven from the date part of DateGiven plus HourGiven, so a
                        // fractional hour keeps its minutes. For example, HourGiven 8.5 gives 08:30
                        // and 23.5 gives 23:30.
                        myFullDateTime = myGivenDate.Date.AddHours(myGivenHour);
                        // The row changes only in memory here; da.Update below writes all the
                        // changed rows.
                        myRow["FullTimeGiven"] = myFullDateTime;
                    }
                    //Point of the Progress Bar 
                    pb.Value += 1;
                }

                myTB.GetChanges();
                // Update sends one UPDATE for each changed row, keyed by RecNum. Rows left
                // unchanged are not sent.
                da.Update(myTB);
                pb.Visible = false;
            }
            CN.Close();
        }


        /// <summary>
        /// טעינת סיסמאות ראשוניות
        /// </summary>
        private void FillUsersInitPasswords(ProgressBar pb)
        {
            // This runs only while UsersPasswords is empty, so the seeding happens once. After any
            // row exists, users are never copied again.
            if (CDB.CheckIfTableHasRowsByCondition(CN, "UsersPasswords", "") == false)
            {
                // The message appears once, before any password row is written.
                MessageBox.Show("Start Saving UsersPasswords Table for first time .");
                if (CN.State == System.Data.ConnectionState.Closed) CN.Open();
                string MyQuery = "select * from Users";

                // Get new data
                SqlDataAdapter da = new SqlDataAdapter(MyQuery, CN);
                SqlCommandBuilder cb = new SqlCommandBuilder(da);
                DataTable myTB = new DataTable();
                // All of Users is selected. SqlCommandBuilder builds its UPDATE from UserNum, the
                // primary key of Users.
                da.Fill(myTB);

                int MyUserNum = 0;
                string myPass = "";
                DateTime myCurrentDateTime;
                // One server timestamp is taken before the loop, so every seeded user gets the
                // same last-change date.
                myCurrentDateTime = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);

                if (myTB.Rows.Count > 0)
                {
                    pb.Maximum = myTB.Rows.Count;
                    pb.Value = 0;
                    pb.Visible = true;
                    foreach (DataRow myRow in myTB.Rows)
                    {
                        MyUserNum = 0;
                        myPass = "";

                        if (myRow["UserNum"] != DBNull.Value)
                            int.TryParse(myRow["UserNum"].ToString(), out MyUserNum);
                        // A NULL UserPass becomes an empty password in UsersPasswords.
                        if (myRow["UserPass"] != DBNull.Value)
                            myPass = myRow["UserPass"].ToString();

                        string MyFields = "(UserNum,Password)";
                        // Single quotes in the password are doubled so that the value stays one
                        // SQL string literal.
                        string MyValues = "(" + MyUserNum.ToString() + ",'" + myPass.Replace("'", "''") + "')";

                        // Each password row is inserted at once through ClassPubVars.ConnStr. The
                        // Users dates are saved only by da.Update after the loop, so an error in
                        // between leaves passwords stored without their dates, and the empty-table
                        // check skips the seeding on the next run.
                        CDB.InsertRowInTable(ClassPubVars.ConnStr, "UsersPasswords", MyFields, MyValues);
                        // DateLastChangeedPass is one of the columns added by AlterTables.
                        // AlterTables must run before FillDefaultValues, or writing this column
                        // fails.
                        myRow["DateLastChangeedPass"] = myCurrentDateTime;
                        //Point of the Progress Bar 
                        pb.Value += 1;
                    }

                    myTB.GetChanges();
                    da.Update(myTB);
                    pb.Visible = false;
                }
                CN.Close();
            }
        }


        /// <summary>
        /// יצירת אינדקסים בטבלאות למציאה מהירה
        /// </summary>
        public void CreateSQLIndexs()
        {
            int CommandRes = 0;
            // Each call adds its return value to CommandRes, and the total is shown as the number
            // of indexes created.
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_DOC_REPORT_ADM_NU_ID", "DOC_REPORT", "(ADM_NU Asc,ID Asc)");
            // Each call gives the index kind, the index name, the table and the column list with
            // its sort order as SQL text. The names follow the pattern IX_table_columns.
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_DOC_REPORT_SIKOM_ADM_NU_ID", "DOC_REPORT_SIKOM", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_DOCTOR_INSTRUCIONS_ADM_NU_ID", "DOCTOR_INSTRUCIONS", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_FISIO_ADM_NU_ID", "FISIO", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_ISHPOZ_ADM_NU_ID", "ISHPOZ", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_LogActions_ADM_NU_ID", "LogActions", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_Measurements_ADM_NU_ID", "Measurements", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_Medicines_ADM_NU_ID", "Medicines", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_Medicines_Given_ADM_NU_ID", "Medicines_Given", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_NURSING_ADM_NU_ID", "NURSING", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_NUTRITION_ADM_NU_ID", "NUTRITION", "(ADM_NU Asc,ID Asc)");
            // PATIENTS gets one index on ID and another on first name with family name.
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_PATIENTS_ID", "PATIENTS", "(ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_PATIENTS_FIRST_NAME_THIRD_NAME", "PATIENTS", "(FIRST_NAME Asc,THIRD_NAME Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_RECEPTIONS_ADM_NU_ID", "RECEPTIONS", "(ADM_NU Asc,ID Asc)");
            // RELEASES is indexed on AD_NU, its own name for the admission number.
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_RELEASES_AD_NU_ID", "RELEASES", "(AD_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_REPOI_ISOK_ADM_NU_ID", "REPOI_ISOK", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SOCIAL_ADM_NU_ID", "SOCIAL", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SOG_DIAGNOSIS_NEW_CODE_CODE2", "SOG_DIAGNOSIS_NEW", "(CODE Asc,CODE2 Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SOG_DIAGNOSIS_NEW_SHORT_TITLE", "SOG_DIAGNOSIS_NEW", "(SHORT_TITLE Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SOG_DIAGNOSIS_NEW_LONG_TITLE", "SOG_DIAGNOSIS_NEW", "(LONG_TITLE Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SOG_Medicines_MedicineNum", "SOG_Medicines", "(MedicineNum Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SOG_Medicines_MedicineName", "SOG_Medicines", "(MedicineName Asc)");
            // MedicineGenericName exists only after AlterTables has run, so this index depends on
            // that method.
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SOG_Medicines_MedicineGenericName", "SOG_Medicines", "(MedicineGenericName Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SubMeasurements_ADM_NU_ID", "SubMeasurements", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SURGERY_ADM_NU_ID", "SURGERY", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_SURGERY_DISMISS_ADM_NU_ID", "SURGERY_DISMISS", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_ADM_NU_ID", "TikEstimates", "(ADM_NU Asc,ID Asc)");
            // Each estimate file table built in BuildTables gets one index on ADM_NU with ID.
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_BEDSORE_RISK_ADM_NU_ID", "TikEstimates_BEDSORE_RISK", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_CENTRAL_CATHETER_FOLLOWUP_ADM_NU_ID", "TikEstimates_CENTRAL_CATHETER_FOLLOWUP", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_DIABETICFOOT_ADM_NU_ID", "TikEstimates_DIABETICFOOT", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_EXCRETIONS_ADM_NU_ID", "TikEstimates_EXCRETIONS", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_FALL_RISK_ADM_NU_ID", "TikEstimates_FALL_RISK", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_FLACC_ADM_NU_ID", "TikEstimates_FLACC", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_FUNCTIONAL_ADM_NU_ID", "TikEstimates_FUNCTIONAL", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_FUNCTIONING_ADM_NU_ID", "TikEstimates_FUNCTIONING", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_MUST_ADM_NU_ID", "TikEstimates_MUST", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_NORTON_ADM_NU_ID", "TikEstimates_NORTON", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_SYSTEMIC_ADM_NU_ID", "TikEstimates_SYSTEMIC", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_VAS_ADM_NU_ID", "TikEstimates_VAS", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_WOUND_ADM_NU_ID", "TikEstimates_WOUND", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_WOUNDS_ADM_NU_ID", "TikEstimates_WOUNDS", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TikEstimates_WOUNDS_FOLLOWUP_ADM_NU_ID", "TikEstimates_WOUNDS_FOLLOWUP", "(ADM_NU Asc,ID Asc)");
            CommandRes += CSQLindexes.CreateSQLTableIndex("NonClustered", "IX_TZONA_ADM_NU_ID", "TZONA", "(ADM_NU Asc,ID Asc)");

            // The shared connection is closed here if anything left it open.
            if (CN.State == System.Data.ConnectionState.Open)
                CN.Close();

            // The total counts only what the helper reported. A total of zero shows the warning
            // instead.
            if (CommandRes > 0)
                MessageBox.Show(CommandRes + " SQL Indexes Created Successfully.", "DefaultValues()", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            else
                MessageBox.Show("No Indexes Was Created !", "CreateSQLIndexs()", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// שינוי מדדי אינדקס בכל הטבלאות
        /// </summary>
        public void FixAllTablesIndexes(string TableName, double avg_frag_percent, string AlterCommand)
        {
            // Indexes on TableName whose average fragmentation reaches avg_frag_percent get
            // AlterCommand, and the return value is reported as the count affected.
            int CommandRes = CSQLindexes.SqlIndexesFix(TableName, avg_frag_percent, AlterCommand);

            // AlterCommand is also placed into the message. For example, the command REBUILD with
            // 3 indexes reads '(3) SQL Indexes REBUILD Successfully.'
            if (CommandRes > 0)
                MessageBox.Show("(" + CommandRes + ") SQL Indexes " + AlterCommand + " Successfully.", "FixAllTablesIndexes() " + AlterCommand, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            else
                MessageBox.Show("No Indexes Were " + AlterCommand + " !", "FixAllTablesIndexes()", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

    }
}
