/*
 * Holds the program's shared state as static fields: connection settings, the logged-in user,
 * company details and folders, report filters, fixed passwords and limits, and one shared instance
 * of each helper from the Slim libraries. Other code reads and writes these fields directly, so
 * every value is process-wide and lasts until the program ends. Field initializers run in textual
 * order when the type is first used, so a field that a later initializer reads already holds its
 * declared value.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SlimGrid;
using SlimMath;
using SlimDbFunc;
using SlimSettings;
using SlimIOFiles;
using SlimControls;
using SlimStrings;
using SlimControls;

namespace Rentavel
{
    class ClassPubVars
    {
        /// <summary>
        /// Shared logo stream, reader and byte buffer; nothing here opens or fills them, so they
        /// stay null until other code assigns them.
        /// </summary>
        public static FileStream Logo_fs;
        public static BinaryReader Logo_br;
        public static byte[] Logo_PicBytes;

        #region Objects

        /// <summary>
        /// Both stay null until assigned; ClassGetFromDb takes a connection string in its
        /// constructor, so CGFD can be built only once a connection string is known.
        /// </summary>
        public static ClassDBGetSet CDGS;
        public static ClassGetFromDb CGFD;

        #endregion

        #region Forms
        public static FormSplash frmSplash;
        #endregion

        #region vars

        /// <summary>
        /// Private, so only code inside this class can create an instance, and AppVersion is filled
        /// only then. It takes Environment.Version, the runtime's version, as Major.Minor.Revision:
        /// 4.0.30319.42000 gives "4.0.42000", because Build is left out.
        /// </summary>
        private ClassPubVars() // constructor
        {
            Version v = Environment.Version;
            AppVersion = v.Major + "." + v.Minor + "." + v.Revision;
        }

        public static string AppVersion = "";
        /// <summary>
        /// Computed once at type initialization, so it always points at Settings.ini in the folder
        /// the executable started from.
        /// </summary>
        public static string inifilename = Application.StartupPath + "\\Settings.ini";

        #region  SQL Server Connection Properties

        public static string ServerName = "";
        public static string SqlServerName = "";
        public static string SqlSrvName = "";
        public static string DataBaseName = "";
        public static string SqlUserName = "";
        public static string SqlPassword = "";
        public static string ConnStr = "";
        public static string DataBaseFolder = "";

        #endregion

        #region Users Properties
        public static int UserNum = 0;
        public static string UserID = "";
        public static string UserPass = "";
        public static string UserFullName = "";
        /// <summary>
        /// Starts at -1, not 0, and keeps that value until a user's type is set.
        /// </summary>
        public static int UserType = -1;
        public static string UserPermitions = "";
        public static string Working_Departments = "";

        #endregion

        #region Company Folders
        public static string MainFolder = "";
        public static string TemplatesFolder = "";
        public static string FilesFolder = "";
        public static string ScanFolder = "";
        public static string LastFolder = "";
        public static string LogoFile = "";
        #endregion

        #region Company Properties
        public static sbyte CompType = 0;
        public static string CompName = "";
        public static string CompAddress = "";
        public static string CompTel = "";
        public static string CompFax = "";
        public static string CompMail = "";
        public static string DocDownRem = "";
        public static byte[] LogoUpImage = null;
        public static byte[] LogoDownImage = null;

        public static string LogoOption = "";

        #endregion

        #region Reports

        public static int GlobalYear = 0;
        public static int GlobalMonth = 0;
        public static string GlobalWorkOption = "";

        #endregion

        public static string AdminPassword = "";
        public static string ProgrammerPassword = "<PROGRAMMER_PASSWORD>";
        public static string UserPro1Password = "<USER_PRO1_PASSWORD>";
        public static string UserPro2Password = "<USER_PRO2_PASSWORD>";
        public static double HourBackwardsLimit = 12;

        #endregion

        #region יצירת אובייקטים
        /// <summary>
        /// CompName is still "" when this runs, because static initializers run in order. Strings
        /// are immutable, so a later change to CompName does not reach the value CG was given.
        /// </summary>
        public static ClassGrids CG = new ClassGrids("he", CompName, null, "Text");
        public static ClassDates sMAth = new ClassDates();
        public static ClassDB CDB = new ClassDB();
        public static ClassSettings SS = new ClassSettings();
        public static ClassFiles slimIoFiles = new ClassFiles();
        public static ClassFolders slimIOFolders = new ClassFolders();
        public static ComboBoxMaunal slimCBM = new ComboBoxMaunal();
        public static ClassStringFunc CSF = new ClassStringFunc(); // CSF-> Class String Functions 
        public static ClassControlString CCS = new ClassControlString(); // CCS -> Class Control String 
        public static SlimCheckedListBox SlimCLB = new SlimCheckedListBox();
        public static SlimCheckBoxItem SlimCBI = new SlimCheckBoxItem();

        #endregion

        #region שדות בדיקת משתמש
        public static bool UserLoggedIn = false;                      // האם נכנס....
        /// <summary>
        /// Held as a byte, so it can be at most 255 minutes.
        /// </summary>
        public static byte MaxMinutesIDLE = 1;
        public static bool UserCanInputFiles = false;
        public static bool UserCanEnterFile = true;
        /// <summary>
        /// An Int16, so it can be at most 32767 days; it matches the short day count that
        /// ClassGetFromDb.CheckUserLastDateChangePass takes.
        /// </summary>
        public static Int16 DaysForUserToChangePass = 0;                     // ימים שהמשתמש יכול להשתמש בסיסמתו       
        #endregion

        public static string Nutrition_MedicinesListAllowAdd = "";
        
    }
}
