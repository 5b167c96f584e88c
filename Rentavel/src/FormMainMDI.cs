/*
 * Serves as the program's MDI main window. The constructor loads work permits and logo bytes,
 * fills the status strip, sets button visibility by user type, and builds ten estimate-type
 * drop-downs filled from database _Kinds tables. timerRunFuncs runs DoChecks (medicine expiry
 * update and approval counters) each time SecRunFuncs counts down to zero, and timerFirstLoad runs
 * it once after Load if the window is visible. timerIdle calls ForceCloseProg after MaxIdleMinutes
 * of Windows idle time, or once this user's UsersLoged row is gone. Buttons and menu items open
 * cached child windows or password-gated table editors, and FormClosing prompts unless ForceClose
 * is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Reflection;

using System.Data.SqlClient;


using SlimDbFunc;
using SlimMath;
using SlimStrings;
using SlimGrid;
using SlimSettings;
using SlimIOFiles;
using SlimControls;
using SlimOffice;


namespace Rentavel
{
    public partial class FormMainMDI : Form
    {
        /// <summary>
        /// Same helper class as CWF below, but this instance is used only in FormMainMDI_Load to
        /// apply the Main.jpg background.
        /// </summary>
        SlimWinForms.ClassWinForms sWinForm = new SlimWinForms.ClassWinForms();

        SlimInternet.ClassWeb CW = new SlimInternet.ClassWeb();
        SlimMath.ClassDates sMath = new SlimMath.ClassDates();
        /// <summary>
        /// Each launcher button asks this instance whether its cached form is still open and, when
        /// it is not, builds the form as a maximized MDI child through it. GetProgInfo sets the MDI
        /// background colour through it, and timerIdle_Tick reads the Windows idle time from it.
        /// </summary>
        SlimWinForms.ClassWinForms CWF = new SlimWinForms.ClassWinForms();



        /// <summary>
        /// The number of timerRunFuncs ticks between two DoChecks runs. GetProgInfo also loads it
        /// into SecRunFuncs, so the first timed run waits a full period and timerFirstLoad covers
        /// the first check.
        /// </summary>
        private const int MaxSecsToRunFuncs = 300;

        /// <summary>
        /// Compared in timerIdle_Tick with the Minutes part of the Windows idle TimeSpan. A value
        /// of 10 or more there forces the program closed through ForceCloseProg.
        /// </summary>
        private const int MaxIdleMinutes = 10;
        /// <summary>
        /// The ticks left before the next DoChecks run. timerRunFuncs_Tick lowers it by one per
        /// tick and resets it to MaxSecsToRunFuncs after each run.
        /// </summary>
        private int SecRunFuncs = 0;

        /// <summary>
        /// These are cached child windows. Each launcher builds its form only when
        /// CWF.CheckIfFormIsOpened reports the cached one as not open, so repeated clicks show one
        /// instance instead of stacking copies.
        /// </summary>
        FormSearchFiles frmSearchFiles = null;
        FormSearchFiles frmIndexFiles = null;
        FormMedicinesToGiveToAll frmMedicineToGiveToAll = null;

        /// <summary>
        /// Both fields hold FormMedicinesStoped, but the two launchers give them different SQL
        /// conditions: Status 1 with StepNum 1, versus Status 2 with StepNum 3 and no nurse
        /// approval. Because they are cached separately, both windows can be open at once.
        /// </summary>
        FormMedicinesStoped frmMedicinesToApprove = null;
        FormMedicinesStoped frmMedicinesStopedToApprove = null;
        FormPrescriptionsPreparations frmPrescriptionsPreparations = null;

        FormReports frmReports = null;

        /// <summary>
        /// Cached the same way as the fields above. The diagnosis import form is shown as a plain
        /// MDI child, while the food-menu form is shown maximized.
        /// </summary>
        FormImportDiagnosis formImportDiagnosis = null;
        FormPatientsFoodMenus formPatientsFoodMenus = null;

        /// <summary>
        /// There is one drop-down per estimate family. Each strip is created, attached to its menu
        /// item and first filled by its CreateContextMenu_Estimate_ method, and it is refilled from
        /// the database on every Opening.
        /// </summary>
        ContextMenuStrip ContextMenuStrip_FLACC;
        ContextMenuStrip ContextMenuStrip_MUST;
        ContextMenuStrip ContextMenuStrip_NORTON;
        ContextMenuStrip ContextMenuStrip_BEDSORE_RISK;
        ContextMenuStrip ContextMenuStrip_FALL_RISK;
        ContextMenuStrip ContextMenuStrip_DIABETICFOOT;

        ContextMenuStrip ContextMenuStrip_SYSTEMIC;
        ContextMenuStrip ContextMenuStrip_FUNCTIONING;
        ContextMenuStrip ContextMenuStrip_WOUND;
        ContextMenuStrip ContextMenuStrip_EXCRETIONS;


        /// <summary>
        /// In this form it is used only to record user log-in and log-out through SaveUserLogInOut,
        /// keyed by user number and machine name.
        /// </summary>
        ClassDBGetSet CDGS = new ClassDBGetSet(ClassPubVars.ConnStr);
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
        /// <summary>
        /// While false, FormMainMDI_FormClosing cancels every close and asks for confirmation.
        /// ForceCloseProg sets it to true so that an idle or session-lost shutdown closes without a
        /// prompt.
        /// </summary>
        private bool ForceClose = false;
        /// <summary>
        /// A re-entrancy flag for CheckMEdicinesExpired. It is true only while the expiry update
        /// call is running, and a call made in that time skips the update.
        /// </summary>
        bool CheckingMedicineExpiration = false;

        /// <summary>
        /// One filler shared by all ten estimate drop-downs. Each Opening handler passes it its own
        /// strip, its own _Kinds table and its own click handler.
        /// </summary>
        SlimContextMenu slimContMenu = new SlimContextMenu();//Add the class

        #region Main Form constructor - start
        /// <summary>
        /// Main Form constructor
        /// </summary>
        public FormMainMDI()
        {
            // The designer controls must exist before anything below touches the buttons, labels,
            // timers or menu items.
            InitializeComponent();

            // Besides reading permits and the logo, this sets SecRunFuncs to a full period before
            // timerRunFuncs is enabled at the end of the constructor.
            GetProgInfo();
            // Only copies the company name into the status strip, so it needs nothing prepared
            // beforehand.
            GetCompanyInfo();

            buttonSwitchUser.Visible = true;
            // Applies the current ClassPubVars user to the status label and to the optional
            // buttons. buttonSwitchUser_Click calls it again after a user change.
            ChangeUserInfo();
            // Each of these calls builds a drop-down and fills it at once from its _Kinds table. A
            // failing read would therefore surface while the main window is still being
            // constructed.
            CreateContextMenu_Estimate_Flacc();
            CreateContextMenu_Estimate_MUST();
            CreateContextMenu_Estimate_NORTON();
            CreateContextMenu_Estimate_BEDSORE_RISK();
            CreateContextMenu_Estimate_FALL_RISK();
            CreateContextMenu_Estimate_DIABETICFOOT();

            CreateContextMenu_Estimate_SYSTEMIC();
            CreateContextMenu_Estimate_FUNCTIONING();
            CreateContextMenu_Estimate_WOUND();
            CreateContextMenu_Estimate_EXCRETIONS();

            // Kept hidden until Shift+F11 in FormMainMDI_KeyDown reveals it. Nothing in this form
            // hides it again after that.
            programmerToolsToolStripMenuItem.Visible = false;
            // Starts the countdown that calls DoChecks once SecRunFuncs reaches zero.
            timerRunFuncs.Enabled = true;
        }
        #endregion Main Form constructor - end

        #region CreateContextMenu_Estimate_Flacc - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_Flacc()//Creating The System Context Menu 
        {
            // ToolStripMenuItem_FLACC_Click calls this method again after its kinds table is
            // edited. Each call replaces the field with a brand-new strip, and the Opening handler
            // below is attached to that new strip only.
            ContextMenuStrip_FLACC = new ContextMenuStrip();//Creating The System Context Menu 
            // The handler reloads the items each time the strip opens, so kinds added in the
            // editor appear without restarting.
            ContextMenuStrip_FLACC.Opening += new System.ComponentModel.CancelEventHandler(EstimateFlaccContextMenu_Opening);//Adding Opening Event
            // Makes the strip the item's drop-down, which replaces any strip attached by an
            // earlier call.
            ToolStripMenuItem_FLACC.DropDown = ContextMenuStrip_FLACC;//fixing it to the menu item.
            // Shows the drop-down while it is still empty. The direct Opening call that follows is
            // what loads its items.
            ToolStripMenuItem_FLACC.ShowDropDown();
            // Filled now: an empty strip never opens, so its Opening would not fill it.
            EstimateFlaccContextMenu_Opening(ContextMenuStrip_FLACC, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_Flacc - end

        #region EstimateFlaccContextMenu_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void EstimateFlaccContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing first is required because this handler runs on each opening and also once
            // from CreateContextMenu_Estimate_Flacc; without it, every run would append another
            // copy of each row. The filler then adds one item per row of
            // SOG_Estimates_FLACC_Kinds, with Name as text, ordered by Code, and each item clicks
            // into AddNewFlaccSog_Button_Click.
            ContextMenuStrip_FLACC.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_FLACC, ClassPubVars.ConnStr, "SOG_Estimates_FLACC_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNewFlaccSog_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion EstimateFlaccContextMenu_Opening - end

        #region AddNewFlaccSog_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNewFlaccSog_Button_Click(object sender, System.EventArgs e)
        {
            // The sender is an item created by the filler, and its Tag is parsed below as the code
            // of the kind that was clicked.
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            // The -1 does not survive a failed parse, because TryParse writes its out argument in
            // every case.
            Int16 Code = -1;
            // A Tag of "3" gives Code 3. A Tag that is not a valid Int16, such as "abc" or
            // "40000", makes TryParse return false and sets Code to 0, so the editor then filters
            // on MainCode=0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            // Editing is gated by the UserPro2Password check, and the dialog title is a fixed
            // prefix followed by the clicked item's text.
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // For Code 3 this builds "select Code,Name from SOG_Estimates_FLACC where
                // MainCode=3", so only the detail rows under the clicked kind are listed.
                string strSQL = "select Code,Name from SOG_Estimates_FLACC" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_FLACC", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text,"heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                // With deletion turned off, rows can be viewed and edited here but not removed.
                frmTableIndex.AllowDel = false;
                // MainCodeField and MainCode give the editor the parent column and its value,
                // which is the same value used in the WHERE clause above.
                frmTableIndex.MainCodeField = "MainCode";
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNewFlaccSog_Button_Click - end


        //============================================================
        #region CreateContextMenu_Estimate_SYSTEMIC - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_SYSTEMIC()//Creating The System Context Menu 
        {
            // Same build-and-fill sequence as the FLACC drop-down, applied to the SYSTEMIC family.
            // יToolStripMenuItem_SYSTEMIC_Click calls this again after its kinds table is edited,
            // which replaces ContextMenuStrip_SYSTEMIC with a fresh strip.
            ContextMenuStrip_SYSTEMIC = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_SYSTEMIC.Opening += new System.ComponentModel.CancelEventHandler(EstimateContextMenu_SYSTEMIC_Opening);//Adding Opening Event
            ToolStripMenuItem_SYSTEMIC.DropDown = ContextMenuStrip_SYSTEMIC;//fixing it to the menu item.
            // ShowDropDown runs before the direct fill on the next line, so at this point the
            // strip has no items.
            ToolStripMenuItem_SYSTEMIC.ShowDropDown();
            // Fills the strip at once, since an empty strip would not open and would never raise
            // its own Opening.
            EstimateContextMenu_SYSTEMIC_Opening(ContextMenuStrip_SYSTEMIC, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_SYSTEMIC - end

        #region EstimateContextMenu_SYSTEMIC_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void EstimateContextMenu_SYSTEMIC_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears before refilling because this runs on every opening and once from
            // CreateContextMenu_Estimate_SYSTEMIC. The items then come from
            // SOG_Estimates_SYSTEMIC_Kinds ordered by Code, and each item clicks into
            // AddNewSog_SYSTEMIC_Button_Click.
            ContextMenuStrip_SYSTEMIC.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_SYSTEMIC, ClassPubVars.ConnStr, "SOG_Estimates_SYSTEMIC_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNewSog_SYSTEMIC_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion EstimateContextMenu_SYSTEMIC_Opening - end

        #region AddNewSog_SYSTEMIC_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNewSog_SYSTEMIC_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // A Tag of "12" yields Code 12. A Tag that fails Int16 parsing sets Code to 0 instead
            // of leaving -1.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            // The password check comes before any database work, so a cancelled dialog opens
            // nothing.
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 12 this reads "... from SOG_Estimates_SYSTEMIC where MainCode=12",
                // which limits the list to that kind's rows.
                string strSQL = "select Code,Name from SOG_Estimates_SYSTEMIC" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_SYSTEMIC", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // Gives the editor the parent value for the MainCode column, matching the filter
                // above. Deletion is switched off on the line before.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNewSog_SYSTEMIC_Button_Click - end


        //============================================================
        #region CreateContextMenu_Estimate_FUNCTIONING - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_FUNCTIONING()//Creating The System Context Menu 
        {
            // Builds the FUNCTIONING drop-down in the same order as the FLACC one: create, hook
            // Opening, attach, show, fill. ToolStripMenuItem_FUNCTIONING_Click rebuilds it after
            // its kinds table is edited.
            ContextMenuStrip_FUNCTIONING = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_FUNCTIONING.Opening += new System.ComponentModel.CancelEventHandler(EstimateContextMenu_FUNCTIONING_Opening);//Adding Opening Event
            ToolStripMenuItem_FUNCTIONING.DropDown = ContextMenuStrip_FUNCTIONING;//fixing it to the menu item.
            ToolStripMenuItem_FUNCTIONING.ShowDropDown();
            // The direct call loads the first set of items, because an empty strip would not raise
            // Opening by itself.
            EstimateContextMenu_FUNCTIONING_Opening(ContextMenuStrip_FUNCTIONING, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_FUNCTIONING - end

        #region EstimateContextMenu_FUNCTIONING_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void EstimateContextMenu_FUNCTIONING_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Emptying the strip first keeps each refill from duplicating rows. The filler reads
            // SOG_Estimates_FUNCTIONING_Kinds ordered by Code and wires every item to
            // AddNewSog_FUNCTIONING_Button_Click.
            ContextMenuStrip_FUNCTIONING.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_FUNCTIONING, ClassPubVars.ConnStr, "SOG_Estimates_FUNCTIONING_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNewSog_FUNCTIONING_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion EstimateContextMenu_FUNCTIONING_Opening - end

        #region AddNewSog_FUNCTIONING_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNewSog_FUNCTIONING_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // For example, a Tag of "5" gives Code 5, and an unparsable or out-of-range Tag gives
            // Code 0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 5 the query lists SOG_Estimates_FUNCTIONING rows whose MainCode is 5.
                string strSQL = "select Code,Name from SOG_Estimates_FUNCTIONING" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_FUNCTIONING", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // The editor receives the same parent code used in the query, through the MainCode
                // column named on the line above.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNewSog_FUNCTIONING_Button_Click - end


        //============================================================
        #region CreateContextMenu_Estimate_WOUND - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_WOUND()//Creating The System Context Menu 
        {
            // Builds the WOUND drop-down in the same way as the FLACC one.
            // ToolStripMenuItem_WOUND_Click calls this again after editing, so the field always
            // refers to the newest strip.
            ContextMenuStrip_WOUND = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_WOUND.Opening += new System.ComponentModel.CancelEventHandler(EstimateContextMenu_WOUND_Opening);//Adding Opening Event
            ToolStripMenuItem_WOUND.DropDown = ContextMenuStrip_WOUND;//fixing it to the menu item.
            ToolStripMenuItem_WOUND.ShowDropDown();
            // Loads the items immediately so the drop-down has content to open with.
            EstimateContextMenu_WOUND_Opening(ContextMenuStrip_WOUND, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_WOUND - end

        #region EstimateContextMenu_WOUND_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void EstimateContextMenu_WOUND_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears the strip before reloading it from SOG_Estimates_WOUND_Kinds, ordered by
            // Code. Every item it adds clicks into AddNewSog_WOUND_Button_Click.
            ContextMenuStrip_WOUND.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_WOUND, ClassPubVars.ConnStr, "SOG_Estimates_WOUND_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNewSog_WOUND_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion EstimateContextMenu_WOUND_Opening - end

        #region AddNewSog_WOUND_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNewSog_WOUND_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // For example, a Tag of "2" gives Code 2, and a Tag that fails Int16 parsing gives
            // Code 0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 2 the editor sees only the SOG_Estimates_WOUND rows with MainCode=2.
                string strSQL = "select Code,Name from SOG_Estimates_WOUND" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_WOUND", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // Passes the same parent code to the editor for the MainCode column. Deletion is
                // disabled two lines above.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNewSog_WOUND_Button_Click - end


        //============================================================
        #region CreateContextMenu_Estimate_EXCRETIONS - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_EXCRETIONS()//Creating The System Context Menu 
        {
            // Builds the EXCRETIONS drop-down in the same way as the FLACC one.
            // ToolStripMenuItem_EXCRETIONS_Click rebuilds it after its kinds table changes.
            ContextMenuStrip_EXCRETIONS = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_EXCRETIONS.Opening += new System.ComponentModel.CancelEventHandler(EstimateContextMenu_EXCRETIONS_Opening);//Adding Opening Event
            ToolStripMenuItem_EXCRETIONS.DropDown = ContextMenuStrip_EXCRETIONS;//fixing it to the menu item.
            ToolStripMenuItem_EXCRETIONS.ShowDropDown();
            // Loads the first set of items, since an empty strip would not raise Opening on its
            // own.
            EstimateContextMenu_EXCRETIONS_Opening(ContextMenuStrip_EXCRETIONS, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_EXCRETIONS - end

        #region EstimateContextMenu_EXCRETIONS_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void EstimateContextMenu_EXCRETIONS_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each run first clears and then reloads the strip from SOG_Estimates_EXCRETIONS_Kinds
            // ordered by Code, wiring each item to AddNewSog_EXCRETIONS_Button_Click.
            ContextMenuStrip_EXCRETIONS.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_EXCRETIONS, ClassPubVars.ConnStr, "SOG_Estimates_EXCRETIONS_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNewSog_EXCRETIONS_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion EstimateContextMenu_EXCRETIONS_Opening - end

        #region AddNewSog_EXCRETIONS_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNewSog_EXCRETIONS_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // For example, a Tag of "9" gives Code 9, and a non-numeric Tag gives Code 0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 9 the query returns SOG_Estimates_EXCRETIONS rows where MainCode=9.
                string strSQL = "select Code,Name from SOG_Estimates_EXCRETIONS" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_EXCRETIONS", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // Uses the same parent code as the query, so the editor and the filter agree on
                // the kind.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNewSog_EXCRETIONS_Button_Click - end


        #region CreateContextMenu_Estimate_MUST - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_MUST()//Creating The System Context Menu 
        {
            // Builds the MUST drop-down in the same way as the FLACC one.
            // ToolStripMenuItem_MUST_Click calls this again after its kinds table is edited.
            ContextMenuStrip_MUST = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_MUST.Opening += new System.ComponentModel.CancelEventHandler(EstimateMUSTContextMenu_Opening);//Adding Opening Event
            ToolStripMenuItem_MUST.DropDown = ContextMenuStrip_MUST;//fixing it to the menu item.
            ToolStripMenuItem_MUST.ShowDropDown();
            // Fills the strip right away, because its Opening event would not fire while the strip
            // is empty.
            EstimateMUSTContextMenu_Opening(ContextMenuStrip_MUST, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_MUST - end

        #region EstimateMUSTContextMenu_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void EstimateMUSTContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears the strip so that a refill does not add duplicates, then loads
            // SOG_Estimates_MUST_Kinds ordered by Code with AddNewMUSTSog_Button_Click as each
            // item's handler.
            ContextMenuStrip_MUST.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_MUST, ClassPubVars.ConnStr, "SOG_Estimates_MUST_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNewMUSTSog_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion EstimateMUSTContextMenu_Opening - end

        #region AddNewMUSTSog_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNewMUSTSog_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // For example, a Tag of "4" gives Code 4, and a failed parse gives Code 0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 4 the editor lists SOG_Estimates_MUST rows where MainCode=4.
                string strSQL = "select Code,Name from SOG_Estimates_MUST" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_MUST", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // The parent code for the MainCode column, which is the same value as in the
                // query.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNewMUSTSog_Button_Click - end



        #region CreateContextMenu_Estimate_NORTON - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_NORTON()//Creating The System Context Menu 
        {
            // Builds the NORTON drop-down in the same way as the FLACC one.
            // ToolStripMenuItem_NORTON_Click calls this again after editing.
            ContextMenuStrip_NORTON = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_NORTON.Opening += new System.ComponentModel.CancelEventHandler(Estimate_NORTON_ContextMenu_Opening);//Adding Opening Event
            ToolStripMenuItem_NORTON.DropDown = ContextMenuStrip_NORTON;//fixing it to the menu item.
            ToolStripMenuItem_NORTON.ShowDropDown();
            // The direct call supplies the first items, because an empty strip would not raise
            // Opening.
            Estimate_NORTON_ContextMenu_Opening(ContextMenuStrip_NORTON, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_NORTON - end

        #region Estimate_NORTON_ContextMenu_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void Estimate_NORTON_ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears and then reloads from SOG_Estimates_NORTON_Kinds ordered by Code. Each item
            // clicks into AddNew_NORTON_Sog_Button_Click.
            ContextMenuStrip_NORTON.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_NORTON, ClassPubVars.ConnStr, "SOG_Estimates_NORTON_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNew_NORTON_Sog_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion Estimate_NORTON_ContextMenu_Opening - end

        #region AddNew_NORTON_Sog_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNew_NORTON_Sog_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // For example, a Tag of "1" gives Code 1, and an unparsable Tag gives Code 0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 1 the query lists SOG_Estimates_NORTON rows with MainCode=1.
                string strSQL = "select Code,Name from SOG_Estimates_NORTON" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_NORTON", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // Hands the editor the same parent code as the query. Deletion is disabled just
                // above.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNew_NORTON_Sog_Button_Click - end




        #region CreateContextMenu_Estimate_BEDSORE_RISK - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_BEDSORE_RISK()//Creating The System Context Menu 
        {
            // Builds the BEDSORE_RISK drop-down in the same way as the FLACC one.
            // ToolStripMenuItem_BEDSORE_RISK_Click rebuilds it after its kinds table is edited.
            ContextMenuStrip_BEDSORE_RISK = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_BEDSORE_RISK.Opening += new System.ComponentModel.CancelEventHandler(Estimate_BEDSORE_RISK_ContextMenu_Opening);//Adding Opening Event
            ToolStripMenuItem_BEDSORE_RISK.DropDown = ContextMenuStrip_BEDSORE_RISK;//fixing it to the menu item.
            ToolStripMenuItem_BEDSORE_RISK.ShowDropDown();
            // Fills the strip immediately so it has items to open with.
            Estimate_BEDSORE_RISK_ContextMenu_Opening(ContextMenuStrip_BEDSORE_RISK, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_BEDSORE_RISK - end

        #region Estimate_BEDSORE_RISK_ContextMenu_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void Estimate_BEDSORE_RISK_ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each refill starts from an empty strip, then reads SOG_Estimates_BEDSORE_RISK_Kinds
            // ordered by Code and wires each item to AddNew_BEDSORE_RISK_Sog_Button_Click.
            ContextMenuStrip_BEDSORE_RISK.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_BEDSORE_RISK, ClassPubVars.ConnStr, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNew_BEDSORE_RISK_Sog_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion Estimate_BEDSORE_RISK_ContextMenu_Opening - end

        #region AddNew_BEDSORE_RISK_Sog_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNew_BEDSORE_RISK_Sog_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // For example, a Tag of "6" gives Code 6, and a failed parse gives Code 0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 6 only the SOG_Estimates_BEDSORE_RISK rows with MainCode=6 are shown.
                string strSQL = "select Code,Name from SOG_Estimates_BEDSORE_RISK" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_BEDSORE_RISK", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // The same parent code as the query, applied to the MainCode column.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNew_BEDSORE_RISK_Sog_Button_Click - end



        #region CreateContextMenu_Estimate_FALL_RISK - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_FALL_RISK()//Creating The System Context Menu 
        {
            // Builds the FALL_RISK drop-down in the same way as the FLACC one.
            // ToolStripMenuItem_FALL_RISK_Click calls this again after editing.
            ContextMenuStrip_FALL_RISK = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_FALL_RISK.Opening += new System.ComponentModel.CancelEventHandler(Estimate_FALL_RISK_ContextMenu_Opening);//Adding Opening Event
            ToolStripMenuItem_FALL_RISK.DropDown = ContextMenuStrip_FALL_RISK;//fixing it to the menu item.
            ToolStripMenuItem_FALL_RISK.ShowDropDown();
            // The direct fill runs because an empty strip would not raise Opening.
            Estimate_FALL_RISK_ContextMenu_Opening(ContextMenuStrip_FALL_RISK, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_FALL_RISK - end

        #region Estimate_FALL_RISK_ContextMenu_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void Estimate_FALL_RISK_ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears and then reloads from SOG_Estimates_FALL_RISK_Kinds ordered by Code. Each
            // item clicks into AddNew_FALL_RISK_Sog_Button_Click.
            ContextMenuStrip_FALL_RISK.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_FALL_RISK, ClassPubVars.ConnStr, "SOG_Estimates_FALL_RISK_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNew_FALL_RISK_Sog_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion Estimate_FALL_RISK_ContextMenu_Opening - end

        #region AddNew_FALL_RISK_Sog_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNew_FALL_RISK_Sog_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // For example, a Tag of "8" gives Code 8, and a Tag that fails to parse gives Code 0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 8 the editor lists SOG_Estimates_FALL_RISK rows where MainCode=8.
                string strSQL = "select Code,Name from SOG_Estimates_FALL_RISK" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_FALL_RISK", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // Gives the editor the same parent code as the query for the MainCode column.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNew_FALL_RISK_Sog_Button_Click - end


        #region CreateContextMenu_Estimate_DIABETICFOOT - start
        ///Configure ContextMenu For the menu item
        private void CreateContextMenu_Estimate_DIABETICFOOT()//Creating The System Context Menu 
        {
            // Builds the DIABETICFOOT drop-down in the same way as the FLACC one.
            // טבלתסוגיאומדןכףרגלסוכרתיתToolStripMenuItem_Click calls this again after its kinds
            // table is edited.
            ContextMenuStrip_DIABETICFOOT = new ContextMenuStrip();//Creating The System Context Menu 
            ContextMenuStrip_DIABETICFOOT.Opening += new System.ComponentModel.CancelEventHandler(Estimate_DIABETICFOOT_ContextMenu_Opening);//Adding Opening Event
            ToolStripMenuItem_DIABETICFOOT.DropDown = ContextMenuStrip_DIABETICFOOT;//fixing it to the menu item.
            ToolStripMenuItem_DIABETICFOOT.ShowDropDown();
            // Loads the first set of items at once, since an empty strip would not open.
            Estimate_DIABETICFOOT_ContextMenu_Opening(ContextMenuStrip_DIABETICFOOT, new System.ComponentModel.CancelEventArgs());
        }
        #endregion CreateContextMenu_Estimate_DIABETICFOOT - end

        #region Estimate_DIABETICFOOT_ContextMenu_Opening - start
        ///Dynamic Fill From the DB Before The ContextMenu Opening
        private void Estimate_DIABETICFOOT_ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears before refilling from SOG_Estimates_DIABETICFOOT_Kinds ordered by Code. Each
            // item clicks into AddNew_DIABETICFOOT_Sog_Button_Click.
            ContextMenuStrip_DIABETICFOOT.Items.Clear();//Make Sure The Context Items Collection is empty 
            //Fill the table from the DB 
            slimContMenu.ContextMenuPopulateBasedFromDBTable(ContextMenuStrip_DIABETICFOOT, ClassPubVars.ConnStr, "SOG_Estimates_DIABETICFOOT_Kinds", "Code", "Name", "", "Order by Code", new EventHandler(AddNew_DIABETICFOOT_Sog_Button_Click));
            e.Cancel = false;//The context menu is shown
        }
        #endregion Estimate_DIABETICFOOT_ContextMenu_Opening - end

        #region AddNew_DIABETICFOOT_Sog_Button_Click - start
        ///Handling the click event of the button created by the dynamic context menu
        private void AddNew_DIABETICFOOT_Sog_Button_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;//The button
            Int16 Code = -1;
            // For example, a Tag of "10" gives Code 10, and a failed parse gives Code 0.
            Int16.TryParse(menu.Tag.ToString(), out Code);
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי " + menu.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // With Code 10 the query lists SOG_Estimates_DIABETICFOOT rows with MainCode=10.
                string strSQL = "select Code,Name from SOG_Estimates_DIABETICFOOT" +
                       " where MainCode=" + Code;
                FormTableIndex frmTableIndex = new FormTableIndex(strSQL, "SOG_Estimates_DIABETICFOOT", "Code", "Name", "טבלת סוגי " + menu.Text, "", "", "טבלת סוגי " + menu.Text, "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, false, false, true);
                frmTableIndex.AllowDel = false;
                frmTableIndex.MainCodeField = "MainCode";
                // Passes the same parent code as the query to the editor. Deletion stays disabled.
                frmTableIndex.MainCode = Code;
                frmTableIndex.ShowDialog();
            }
        }
        #endregion AddNew_DIABETICFOOT_Sog_Button_Click - end



        #region Application_Idle Event - start
        private void Application_Idle(object sender, EventArgs e)
        {
        }
        #endregion Application_Idle Event - end

        #region Application_ApplicationExit - start
        /// Exit Application Event
        private void Application_ApplicationExit(object sender, EventArgs e)
        {
        }
        #endregion Application_ApplicationExit - end

        #region GetProgInfo - start
        /// Get Program Permmity By User

        private void GetProgInfo()
        {
            // If reading permits, reading the logo or setting the colour throws, the message is
            // shown and every later step in this block is skipped. For example, a failing permit
            // read leaves the title and background unset.
            try
            {
                // Starts the countdown at a full period, so timerRunFuncs does not call DoChecks
                // until MaxSecsToRunFuncs ticks have passed.
                SecRunFuncs = MaxSecsToRunFuncs;
                ClassPubVars.SS.ProgWorkPermits(this, ClassPubVars.ConnStr);
                // Without a logo file, Logo_PicBytes is not assigned here, and the title, panel
                // and colour steps still run.
                if (System.IO.File.Exists(ClassPubVars.LogoFile))
                {
                    ClassPubVars.Logo_fs = new FileStream(ClassPubVars.LogoFile, FileMode.Open);
                    ClassPubVars.Logo_br = new BinaryReader(ClassPubVars.Logo_fs);
                    // Reads the whole file into Logo_PicBytes in one call. The length is cast to
                    // int because ReadBytes takes an int count.
                    ClassPubVars.Logo_PicBytes = ClassPubVars.Logo_br.ReadBytes((int)ClassPubVars.Logo_fs.Length);
                    ClassPubVars.Logo_fs.Close();
                }
                //Set Program Vers
                this.Text = "רפואית - " + "גרסה  " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // The expired-medicines panel starts hidden.
                panelMedicinesExpired.Visible = false;
                // Colours the MDI background white through CWF.
                CWF.ChangeMdiBackgroundColor(this, Color.White);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion GetProgInfo - end

        #region GetCompanyInfo - start
        /// <summary>
        /// Fill Company Info ToolStripStatusLabel
        /// </summary>
        private void GetCompanyInfo()
        {
            // Copies the company name into the status strip.
            toolStripStatusLabelCompany.Text = ClassPubVars.CompName;
        }
        #endregion GetCompanyInfo - end

        /// <summary>
        /// Hides the three optional buttons first, so that nothing shown for a previous user
        /// survives a switch, and then reveals them by UserType. Type 0 gets lab tests and the food
        /// menu, types 3 and 11 get the food menu, and type 6 gets lab tests. Types 1, 2, 4, 5 and
        /// any other value keep all three hidden, and this method never makes buttonSurgery
        /// visible.
        /// </summary>
        private void ChangeUserInfo()
        {
            toolStripStatusLabelUserName.Text = "משתמש : " + ClassPubVars.UserFullName;
            buttonSurgery.Visible = false;
            buttonLabTests.Visible = false;
            button_PatientsFoodMenu.Visible = false;

            switch (ClassPubVars.UserType)
            {
                case 0://ניהולי מערכת
                    buttonLabTests.Visible = true;
                    button_PatientsFoodMenu.Visible = true;
                    break;
                case 2:
                case 4:
                    break;
                case 3:
                    button_PatientsFoodMenu.Visible = true;
                    break;
                case 6:
                    buttonLabTests.Visible = true;
                    break;
                case 11:
                    button_PatientsFoodMenu.Visible = true;
                    break;
                case 1:
                    break;
                case 5:
                    break;

            }
            // buttonCreateFile follows its own permission flag and does not depend on UserType.
            buttonCreateFile.Visible = ClassPubVars.UserCanInputFiles;
        }








        #region SaveLineToRow - start
        /// <summary>
        /// Saving line of a string to row for saving Lab Excell Results
        /// </summary>
        /// <param name="line"></param>
        /// <param name="dr"></param>
        /// <param name="RowNum"></param>
        /// <param name="ID"></param>
        private void SaveLineToRow(string line, DataRow dr, int RowNum, string ID)
        {
            string red;

            int startInd = 0;
            int endInd = 0;
            int col = 0;

            // The method skips the first three '~'-separated fields. For "a~b~c~d~e", startInd
            // becomes 1 and endInd 3, then startInd becomes 3 and endInd 5, so "a", "b" and "c"
            // are never stored. The walk assumes the line has at least three '~' separators.
            startInd = line.IndexOf("~", 0);
            endInd = line.IndexOf("~", startInd + 1);
            startInd = endInd;
            endInd = line.IndexOf("~", endInd + 1);
            // A RowNum of 0 leaves column 0 as it was.
            if (RowNum != 0)
            {
                dr[0] = RowNum; // Row Num
            }
            // An empty ID leaves column 1 as it was.
            if (ID != "")
            {
                dr[1] = ID; //ID Num
            }
            // Fields from the line start at column 2 because columns 0 and 1 hold the row number
            // and the ID.
            col = 2;


            // Each pass takes the text between two consecutive separators. For "a~b~c~d~e" the
            // only pass reads index 6, "d", into column 2; the test then finds no separator after
            // index 7 and the loop ends.
            while (line.IndexOf("~", endInd + 1) != -1)
            {
                startInd = endInd;
                endInd = line.IndexOf("~", endInd + 1);
                red = line.Substring(startInd + 1, (endInd - (startInd + 1)));
                // An empty field is not written, but col still advances, so that column keeps its
                // earlier value and later fields stay aligned.
                if (red != "")
                {
                    dr[col] = red;
                }
                col++;
            }
            //get last one
            startInd = endInd;
            // The text after the last separator is stored even when it is empty. In the example,
            // "e" goes into column 3.
            red = line.Substring(startInd + 1, (line.Length - (startInd + 1)));
            dr[col] = red;

        }
        #endregion SaveLineToRow - end

        #region DoChecks - start
        /// <summary>
        /// Runs the expiry update, then the approval counters, then the give-button reset. It is
        /// called by timerRunFuncs_Tick, by timerFirstLoad_Tick, after a user switch and after
        /// either approval window opens, so the counters refresh at each of those points.
        /// </summary>
        private void DoChecks()
        {

            CheckMEdicinesExpired();
            CheckMEdicinesToApprove();
            CheckMEdicinesToGive();
        }
        #endregion DoChecks - end

        #region CheckIfUserStillLoged - start
        /// Check If this user is ok by user load log. for way to insert more than one
        /// user with the same id to the program.
        private bool CheckIfUserStillLoged()
        {
            bool OK = true;
            // The result is true only when UsersLoged has a row for this UserNum on this machine
            // with IsLoged='true'. Single quotes in the machine name are doubled, so a name such
            // as A'B becomes 'A''B' in the condition. timerIdle_Tick closes the program once this
            // returns false.
            OK = ClassPubVars.CDB.CheckIfTableHasRowsByCondition(CN, "UsersLoged", "UserNum=" + ClassPubVars.UserNum + " And CoputerName='" + Environment.MachineName.Replace("'", "''") + "' And IsLoged='true'");
            return OK;
        }
        #endregion CheckIfUserStillLoged - end



        #region FormMainMDI_Load Event - start
        /// Do At First Load
        private void FormMainMDI_Load(object sender, EventArgs e)
        {
            // Sets the grid font sizes before the first child form is created.
            ClassPubVars.CG.FontSize = 9;
            ClassPubVars.CG.HeadFontSize = 10;
            // Applies the Main.jpg background to this form.
            sWinForm.Change_ControlBackgroundImage(this, "Main.jpg");

            // FormMain is the first MDI child. It is not stored in a field, so the user-switch
            // loop that closes all MdiChildren closes it too.
            FormMain frmMain = new FormMain();
            frmMain.MdiParent = this;
            frmMain.Show();

            // Marks the session as logged in once the main window has loaded.
            ClassPubVars.UserLoggedIn = true;

            // The first DoChecks is deferred to timerFirstLoad instead of running inside Load, and
            // it runs only if the window is visible when the timer fires.
            timerFirstLoad.Start();
            // The idle watch starts only after loading; before this point no idle shutdown can
            // happen.
            timerIdle.Enabled = true;
        }
        #endregion FormMainMDI_Load Event - end


        private void FormMainMDI_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void FormMainMDI_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #region FormMainMDI_KeyDown - start
        private void FormMainMDI_KeyDown(object sender, KeyEventArgs e)
        {
            // Both conditions must hold: Modifiers must be exactly Shift, so Ctrl+Shift+F11 does
            // nothing here.
            if (e.KeyCode == Keys.F11 && e.Modifiers == Keys.Shift)
            {
                programmerToolsToolStripMenuItem.Visible = true;
            }
        }
        #endregion FormMainMDI_KeyDown - end

        #region buttonSearchTik_Click - start
        private void buttonSearchTik_Click(object sender, EventArgs e)
        {
            // Reuses frmSearchFiles while CWF reports it open; otherwise it builds a fresh
            // "OpenTik"/"Search" instance as a maximized MDI child.
            Cursor.Current = Cursors.WaitCursor;
            if (!CWF.CheckIfFormIsOpened(this, frmSearchFiles))
            {
                frmSearchFiles = new FormSearchFiles("OpenTik", "Search");
                CWF.MakeMaximizedMdiChild(frmSearchFiles, this);
            }
            // Show brings up either the reused instance or the new one.
            frmSearchFiles.Show();
            Cursor.Current = Cursors.Default;
        }
        #endregion buttonSearchTik_Click - end

        #region buttonLabTests_Click - start
        private void buttonLabTests_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A new FormBdikot is created on every click, so several lab-test windows can be open
            // at once.
            FormBdikot frmBdiKot = new FormBdikot();
            CWF.MakeMaximizedMdiChild(frmBdiKot, this);
            frmBdiKot.Show();
        }
        #endregion buttonLabTests_Click - end

        #region buttonSurgery_Click - start
        private void buttonSurgery_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Used as a modal picker in "ChooseTik" mode, which is separate from the cached
            // frmSearchFiles.
            FormSearchFiles frmSearchTik = new FormSearchFiles("ChooseTik", "Search");
            frmSearchTik.ShowDialog();
            // The picker's IdNum, TikRefoeNum and PatientName are read only when it returns OK,
            // and they are passed to the modal surgery form.
            if (frmSearchTik.DialogResult == DialogResult.OK)
            {
                // Setting the form's own Cursor keeps the wait cursor until it is reset below,
                // whereas Cursor.Current is reset by WinForms at the next message loop pass.
                this.Cursor = Cursors.WaitCursor;
                FormTikSurgery frmTikSurgery = new FormTikSurgery(frmSearchTik.IdNum, frmSearchTik.TikRefoeNum, frmSearchTik.PatientName);
                frmTikSurgery.ShowDialog();
                this.Cursor = Cursors.Default;
            }
        }
        #endregion buttonSurgery_Click - end

        #region buttonAcceptTik_Click - start
        private void buttonAcceptTik_Click(object sender, EventArgs e)
        {
        }
        #endregion buttonAcceptTik_Click - end

        #region toolStripStatusLabel2_Click - start
        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            CW.GotoLink(toolStripStatusLabel2.Text);
        }
        #endregion toolStripStatusLabel2_Click - end

        #region FormMainMDI_FormClosing - start
        private void FormMainMDI_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Every close request passes through here, including buttonExit_Click and the Exit
            // menu item. Unless ForceClose is set, the close is cancelled first.
            if (ForceClose == false)
            {
                e.Cancel = true;
                // Answering No leaves the window open, because Cancel is already true.
                if (MessageBox.Show("האם ברוצונך לצאת מהתוכנה ?", "יציאה מהתוכנה", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    // On Yes, the log-out is recorded for this user and machine before the process
                    // ends.
                    CDGS.SaveUserLogInOut(ClassPubVars.UserNum, false, Environment.MachineName);
                    // Environment.Exit ends the whole process at once instead of letting this
                    // close continue, so no further closing logic in this form runs.
                    Environment.Exit(0);
                }
            }
        }
        #endregion FormMainMDI_FormClosing - end

        #region toolStripStatusLabel2_MouseEnter - start
        private void toolStripStatusLabel2_MouseEnter(object sender, System.EventArgs e)
        {
            // ToolStripStatusLabel has no Cursor property of its own, so the hand cursor is set on
            // the whole form while the pointer is over the label.
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }
        #endregion toolStripStatusLabel2_MouseEnter - end

        #region toolStripStatusLabel2_MouseMove - start
        private void toolStripStatusLabel2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Applying the hand cursor again on every move keeps it while the pointer stays over
            // the label.
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }
        #endregion toolStripStatusLabel2_MouseMove - end

        #region toolStripStatusLabel2_MouseLeave - start
        private void toolStripStatusLabel2_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the normal cursor on the form when the pointer leaves the label.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion toolStripStatusLabel2_MouseLeave - end

        #region timerRunFuncs_Tick - start
        private void timerRunFuncs_Tick(object sender, EventArgs e)
        {
            // With MaxSecsToRunFuncs 300 and SecRunFuncs starting at 300, ticks 1 to 300 count
            // down to 0 and tick 301 runs DoChecks and resets the counter. The checks therefore
            // repeat every 301 ticks.
            if (SecRunFuncs > 0)
                SecRunFuncs -= 1;
            else
            {

                DoChecks();

                // The reset comes after DoChecks, so the time spent inside the checks does not
                // count toward the next period.
                SecRunFuncs = MaxSecsToRunFuncs;
            }
        }
        #endregion timerRunFuncs_Tick - end

        #region CheckMEdicinesExpired - start
        private void CheckMEdicinesExpired()
        {
            // Only user types 0, 1 and 2 run the expiry update. This if has no braces and governs
            // the whole nested if below it.
            if (ClassPubVars.UserType == 0 || ClassPubVars.UserType == 1 || ClassPubVars.UserType == 2)

                if (CheckingMedicineExpiration == false)
                {
                    // The flag is raised before the update and lowered after it, so a call made
                    // while the update is still running skips the update.
                    CheckingMedicineExpiration = true;
                    ClassPubVars.CDGS.UpdateMedicinesForGiviningExpiration(ClassPubVars.UserNum);
                    CheckingMedicineExpiration = false;
                }
        }
        #endregion CheckMEdicinesExpired - end

        #region CheckMEdicinesToApprove - start
        private void CheckMEdicinesToApprove()
        {
            // Both approval buttons are hidden first, so after a user switch the other user types
            // no longer see them. Types 0 and 3 get them back below.
            buttonMedicinesToApprove.Visible = false;
            button_MedicinesStopedToApprove.Visible = false;
            if (ClassPubVars.UserType == 0 || ClassPubVars.UserType == 3)
            {
                buttonMedicinesToApprove.Visible = true;
                button_MedicinesStopedToApprove.Visible = true;
                int MedsCout = 0;
                // The returned count appears in the caption; for example, a count of 4 gives the
                // caption ending in "(4)".
                MedsCout = ClassPubVars.CDGS.GetMedicinesToApprove();
                buttonMedicinesToApprove.Text = "מרשמים לאשר (" + MedsCout + ")";
                // A positive count enables the button and turns it yellow. A count of 0 disables
                // it, sets it to white and stops timerBlink. The stopped-medicines button is only
                // made visible here; its caption and state are not updated.
                if (MedsCout > 0)
                {
                    buttonMedicinesToApprove.Enabled = true;
                    buttonMedicinesToApprove.BackColor = Color.Yellow;
                }
                else
                {
                    timerBlink.Enabled = false;
                    buttonMedicinesToApprove.Enabled = false;
                    buttonMedicinesToApprove.BackColor = Color.White;
                }
            }
        }
        #endregion CheckMEdicinesToApprove - end

        #region CheckMEdicinesToGive - start
        private void CheckMEdicinesToGive()
        {
            // DoChecks runs this last, so the give button is hidden again on every periodic check.
            buttonMedicinesToGive.Visible = false;
        }
        #endregion CheckMEdicinesToGive - end

        #region button2_Click - start
        private void button2_Click(object sender, EventArgs e)
        {
        }
        #endregion button2_Click - end

        #region buttonViewMedicinesExpired_Click - start
        private void buttonViewMedicinesExpired_Click(object sender, EventArgs e)
        {
        }
        #endregion buttonViewMedicinesExpired_Click - end

        #region buttonMedicinesToApprove_Click - start
        private void buttonMedicinesToApprove_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;


            if (!CWF.CheckIfFormIsOpened(this, frmMedicinesToApprove))
            {
                // The fifth argument is an extra SQL condition that begins with And. Here it
                // selects Medicines rows with Status 1 and StepNum 1, and the window is cached in
                // frmMedicinesToApprove.
                frmMedicinesToApprove = new FormMedicinesStoped("", "", false,"", " And (dbo.Medicines.Status =1) AND (dbo.Medicines.StepNum =1)", "", "מרשמי תרופות שיש לאשר להם מתן");
                CWF.MakeMaximizedMdiChild(frmMedicinesToApprove, this);
            }
            frmMedicinesToApprove.Show();
            // Running DoChecks right after opening refreshes the approval count and the button
            // states without waiting for the timer.
            DoChecks();
            Cursor.Current = Cursors.Default;
        }
        #endregion buttonMedicinesToApprove_Click - end

        #region timerBlink_Tick - start
        private void timerBlink_Tick(object sender, EventArgs e)
        {
        }
        #endregion timerBlink_Tick - end

        #region BlinkButton - start
        public void BlinkButton(Button btn, bool BlinkBackColor, Color back1, Color back2)
        {
            // Nothing changes while the button is hidden or when BlinkBackColor is false.
            if (btn.Visible == true)
            {

                if (BlinkBackColor == true)
                {
                    // Any colour other than back1 counts as back2's turn. For example, with back1
                    // Yellow and back2 White, a white button becomes yellow and a yellow one
                    // becomes white.
                    if (btn.BackColor == back1)
                        btn.BackColor = back2;
                    else
                        btn.BackColor = back1;
                }

            }

        }
        #endregion BlinkButton - end

        #region buttonMedicinesToGive_Click - start
        private void buttonMedicinesToGive_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Reuses the cached window while it is open; otherwise it builds a new one maximized
            // inside this form.
            if (!CWF.CheckIfFormIsOpened(this, frmMedicineToGiveToAll))
            {
                frmMedicineToGiveToAll = new FormMedicinesToGiveToAll();
                CWF.MakeMaximizedMdiChild(frmMedicineToGiveToAll, this);
            }
            frmMedicineToGiveToAll.Show();
            Cursor.Current = Cursors.Default;
        }
        #endregion buttonMedicinesToGive_Click - end

        #region buttonIndexFiles_Click - start
        private void buttonIndexFiles_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!CWF.CheckIfFormIsOpened(this, frmIndexFiles))
            {
                // Uses the same FormSearchFiles class as the search button, but in "Filter" mode
                // and cached in its own field, so both windows can be open together.
                frmIndexFiles = new FormSearchFiles("OpenTik", "Filter");
                CWF.MakeMaximizedMdiChild(frmIndexFiles, this);
            }
            frmIndexFiles.Show();
            Cursor.Current = Cursors.Default;
        }
        #endregion buttonIndexFiles_Click - end

        #region buttonExit_Click - start
        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            // Goes through FormMainMDI_FormClosing, so the confirmation prompt and log-out apply.
            this.Close();
        }
        #endregion buttonExit_Click - end

        #region buttonCreateFile_Click - start
        private void buttonCreateFile_Click(object sender, EventArgs e)
        {

            // Opens modally in "Add" mode with both numeric arguments 0. Nothing on this form is
            // refreshed afterwards.
            FormPatientFileAddUp frmCreateEditTik = new FormPatientFileAddUp("Add", 0, 0);
            frmCreateEditTik.ShowDialog();
        }
        #endregion buttonCreateFile_Click - end


        #region יציאהToolStripMenuItem_Click - start
        private void יציאהToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The null arguments are harmless because buttonExit_Click uses neither of them.
            buttonExit_Click(null, null);
        }
        #endregion יציאהToolStripMenuItem_Click - end

        #region פרוטוקוליתרופותToolStripMenuItem_Click - start
        private void פרוטוקוליתרופותToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The protocol table is gated by the UserPro2Password check.
            FormAdminPassword frmPass = new FormAdminPassword("טבלת פרוטוקול תרופה", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Two FormMedicineProtocolAddUp instances, one built with "Add" and one with "Up",
                // are handed to the query grid below.
                FormMedicineProtocolAddUp frmOpenSon = new FormMedicineProtocolAddUp("Add", -1);
                FormMedicineProtocolAddUp frmOpenFather = new FormMedicineProtocolAddUp("Up", -1);


                // Lists every column of SOG_MedicinesProtocols, sorted by ProtocolName.
                string strSQL = "select * from SOG_MedicinesProtocols order by ProtocolName";
                FormQueryTableIndex frmDBQuery = new FormQueryTableIndex(strSQL, "SOG_MedicinesProtocols", "ProtocolNum", "ProtocolName", "פרוטוקול תרופה", "SOG_MidicinesInProtocols", "ProtocolNum", "פרוטוקולי תרופרת", "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, "פרוטוקלי תרופות", "", "", "", "", frmOpenSon, frmOpenFather, null, true, true, true, false, false, true, 12, 10);

                frmDBQuery.ShowDialog();
            }
        }
        #endregion פרוטוקוליתרופותToolStripMenuItem_Click - end

        #region buttonSwitchUser_Click - start
        private void buttonSwitchUser_Click(object sender, EventArgs e)
        {
            // The idle timer is paused while the modal switch dialog is open, so time spent there
            // cannot trigger the idle shutdown. It is re-enabled whatever the dialog returns.
            timerIdle.Enabled = false;
            // Captured before the dialog runs, so the log-out below is recorded under the user who
            // was active before the switch.
            int LastUserNum =  ClassPubVars.UserNum;

            FormSwithUser frmSwitchUser = new FormSwithUser();
            frmSwitchUser.ShowDialog();
            if (frmSwitchUser.DialogResult == DialogResult.OK)
            {
                // The old user is logged out before the new one is logged in, both for this
                // machine.
                CDGS.SaveUserLogInOut(LastUserNum, false, Environment.MachineName);
                CDGS.SaveUserLogInOut(frmSwitchUser.NewUserNum, true, Environment.MachineName);
                // Refreshes the status label and the button visibility for the new user, and
                // DoChecks then recomputes the medicine counters under that user's type.
                ChangeUserInfo();
                DoChecks();


                // Closes every child window, including FormMain, so nothing opened under the
                // previous user stays on screen. The cached fields are rebuilt by their launchers
                // when CWF reports them not open.
                foreach (Form frm in MdiChildren)
                {
                    frm.Close();
                }
            }
            timerIdle.Enabled = true;
        }
        #endregion buttonSwitchUser_Click - end


        #region buttonDoc_PrescriptionsPreparations_Click - start
        private void buttonDoc_PrescriptionsPreparations_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            // Reuses the cached prescriptions window while it is open; otherwise it builds a new
            // one maximized.
            if (!CWF.CheckIfFormIsOpened(this, frmPrescriptionsPreparations))
            {
                frmPrescriptionsPreparations = new FormPrescriptionsPreparations();
                CWF.MakeMaximizedMdiChild(frmPrescriptionsPreparations, this);
            }
            frmPrescriptionsPreparations.Show();
            Cursor.Current = Cursors.Default;

        }
        #endregion buttonDoc_PrescriptionsPreparations_Click - end

        #region ייבואפרטוקוליתרופותToolStripMenuItem_Click - start
        private void ייבואפרטוקוליתרופותToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses ProgrammerPassword rather than UserPro2Password, as do the diagnosis import,
            // the users table and the programmer function below.
            FormAdminPassword frmPass = new FormAdminPassword("ייבוא מרשמי תרופות מקובץ חיצוני", ClassPubVars.ProgrammerPassword);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                FormImportMedicinesProtocols frmImport = new FormImportMedicinesProtocols();
                frmImport = new FormImportMedicinesProtocols();
                // Shown as a plain MDI child, neither maximized nor cached, so each confirmed
                // click opens another import window.
                frmImport.MdiParent = this;
                frmImport.Show();
            }
        }
        #endregion ייבואפרטוקוליתרופותToolStripMenuItem_Click - end

        #region הפקתדוחותToolStripMenuItem_Click - start
        private void הפקתדוחותToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Reuses the reports window while it is open; otherwise it creates a maximized one.
            if (!CWF.CheckIfFormIsOpened(this, frmReports))
            {
                frmReports = new FormReports();
                CWF.MakeMaximizedMdiChild(frmReports, this);
            }
            frmReports.Show();
            Cursor.Current = Cursors.Default;
        }
        #endregion הפקתדוחותToolStripMenuItem_Click - end

        #region ToolStripMenuItem_Medicines_Click - start
        private void ToolStripMenuItem_Medicines_Click(object sender, EventArgs e)
        {
            // The medicines table is gated by UserPro2Password.
            FormAdminPassword frmPass = new FormAdminPassword("טבלת תרופות", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Two FormSogMedicineAddUp instances are passed to the grid, one built with "Add"
                // and one with "Up".
                FormSogMedicineAddUp frmOpenSon = new FormSogMedicineAddUp("Add", -1);
                FormSogMedicineAddUp frmOpenFather = new FormSogMedicineAddUp("Up", -1);


                // Selects the listed SOG_Medicines columns, ordered by generic name, which is also
                // the display column given to the grid.
                string strSQL = @"SELECT     MedicineNum, MedicineName, MedicineGenericName, AtRisk , UserTypesAllowAdd
                      FROM         dbo.SOG_Medicines
                      ORDER BY MedicineGenericName  ";
                FormQueryTableIndex frmDBQuery = new FormQueryTableIndex(strSQL, "SOG_Medicines", "MedicineNum", "MedicineGenericName", "טבלת תרופות", "Medicines", "MedicineKind", "טבלת התרופות", "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, "תרופות", "", "", "", "", frmOpenSon, frmOpenFather, null, true, true, true, false, false, true, 10, 9);

                frmDBQuery.ShowDialog();
            }
        }
        #endregion ToolStripMenuItem_Medicines_Click - end

        #region timerIdle_Tick - start
        private void timerIdle_Tick(object sender, EventArgs e)
        {
            // Shows the Minutes part of the Windows idle time in the status strip on each tick.
            toolStripStatusLabelIdleMinutes.Text = CWF.GetWindowsIdleTime().Minutes.ToString();

            // Either condition closes the program: for example, 10 idle minutes, or no UsersLoged
            // row marked as logged in for this user and machine. The database check runs only when
            // the idle test is false, because || short-circuits.
            if (CWF.GetWindowsIdleTime().Minutes >= MaxIdleMinutes || (!CheckIfUserStillLoged()))
            {
                ForceCloseProg();
            }
        }
        #endregion timerIdle_Tick - end

        #region ForceCloseProg - start
        /// Close the program.
        private void ForceCloseProg()
        {
            // The log-out is recorded here because the close below does not go through the prompt
            // branch of FormClosing, which is where the log-out would otherwise be saved.
            CDGS.SaveUserLogInOut(ClassPubVars.UserNum, false, Environment.MachineName);
            // Shows the splash form again when ClassPubVars holds one.
            if (ClassPubVars.frmSplash != null)
                ClassPubVars.frmSplash.Show();
            // Must be set before Close, so that FormMainMDI_FormClosing does not cancel this
            // close.
            ForceClose = true;
            this.Close();
        }
        #endregion ForceCloseProg - end

        #region button_MedicinesStopedToApprove_Click - start

        private void button_MedicinesStopedToApprove_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!CWF.CheckIfFormIsOpened(this, frmMedicinesStopedToApprove))
            {
                frmMedicinesStopedToApprove = new FormMedicinesStoped("", "", false, "", " And (dbo.Medicines.Status = 2) AND (dbo.Medicines.StepNum = 3) And (dbo.Medicines.MedicineStoped_NurseApproved Is Null) ", "", "מרשמי תרופות שהופסקו שיש לאשר ");
                CWF.MakeMaximizedMdiChild(frmMedicinesStopedToApprove, this);
            }
            frmMedicinesStopedToApprove.Show();
            DoChecks();
            Cursor.Current = Cursors.Default;
        }
        #endregion button_MedicinesStopedToApprove_Click - end

        private void סוגיהוראותרופאToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי הוראות רופא", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Lists all columns of SOG_DocHoraot. Medicines and HoraaKind are passed as the
                // related table and column for these codes.
                string strSql = "select * from SOG_DocHoraot";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_DocHoraot", "Code", "Name",
                                       "טבלת סוגי הוראות רופא", "Medicines", "HoraaKind", "טבלת סוגי הוראות רופא", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void סוגימדידותToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי מדידות", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // The measurement kinds use their own modal form rather than the generic table
                // editor.
                FormSogSubMeasurements frmSogSubMeasurementsAddUp = new FormSogSubMeasurements();
                frmSogSubMeasurementsAddUp.ShowDialog();
            }
        }

        private void סוגיאומדניםToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens FormEstimatesFUNC_SetAddUp in "Set" mode with 1 as its second argument. The
            // wound-kind, daily and central items below open the same form with 8, 10 and 11.
            FormAdminPassword frmPass = new FormAdminPassword(סוגיאומדניםToolStripMenuItem.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                FormEstimatesFUNC_SetAddUp frmEstimatesFuncSetAddUp = new FormEstimatesFUNC_SetAddUp("Set",1,-1,"","","","");
                frmEstimatesFuncSetAddUp.ShowDialog();
            }
        }

        private void סוגימיקוםכאבToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי מיקום כאב", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits SOG_PainLocations, with TikEstimates_VAS.Code_PainLocation given as the
                // related table and column.
                string strSql = "select * from SOG_PainLocations";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_PainLocations", "Code", "Name",
                                       "טבלת סוגי מיקום כאב", "TikEstimates_VAS", "Code_PainLocation", "טבלת סוגי מיקום כאב", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void סוגיאופיכאבToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אופי כאב", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits SOG_PainNatures, paired with TikEstimates_VAS.Code_PainNature.
                string strSql = "select * from SOG_PainNatures";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_PainNatures", "Code", "Name",
                                       "טבלת סוגי אופי כאב", "TikEstimates_VAS", "Code_PainNature", "טבלת סוגי אופי כאב", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void סוגיתדירותכאבToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי תדירות כאב", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits SOG_PainRegularities, paired with TikEstimates_VAS.Code_PainRegularity.
                string strSql = "select * from SOG_PainRegularities";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_PainRegularities", "Code", "Name",
                                       "טבלת סוגי תדירות כאב", "TikEstimates_VAS", "Code_PainRegularity", "טבלת סוגי תדירות כאב", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void סוגיטיפולבכאבToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי טיפול בכאב", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits SOG_PainTreatments, paired with TikEstimates_VAS.Code_PainTreatment.
                string strSql = "select * from SOG_PainTreatments";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_PainTreatments", "Code", "Name",
                                       "טבלת סוגי טיפול בכאב", "TikEstimates_VAS", "Code_PainTreatment", "טבלת סוגי טיפול בכאב", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void סוגיהשפעתכאבToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי השפעת בכאב", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits SOG_PainEfects, paired with TikEstimates_VAS.Code_PainEfect.
                string strSql = "select * from SOG_PainEfects";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_PainEfects", "Code", "Name",
                                       "טבלת סוגי השפעת כאב", "TikEstimates_VAS", "Code_PainEfect", "טבלת סוגי השפעת כאב", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void FLACCToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem_FLACC_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן FLACC", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent FLACC kinds, with SOG_Estimates_FLACC.MainCode given as the
                // related table and column.
                string strSql = "select * from SOG_Estimates_FLACC_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_FLACC_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני FLACC", "SOG_Estimates_FLACC", "MainCode", "טבלת סוגי אומדן FLACC", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilding after the editor closes makes added or renamed kinds show up as
                // sub-items. It happens only when the password was accepted.
                CreateContextMenu_Estimate_Flacc();
            }
        }

        private void ToolStripMenuItem_MUST_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן MUST", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent MUST kinds, paired with SOG_Estimates_MUST.MainCode.
                string strSql = "select * from SOG_Estimates_MUST_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_MUST_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני MUST", "SOG_Estimates_MUST", "MainCode", "טבלת סוגי אומדן MUST", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the MUST drop-down so it reflects the edited kinds.
                CreateContextMenu_Estimate_MUST();
            }
        }

        private void ToolStripMenuItem_NORTON_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן סולם נורטון", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent NORTON kinds, paired with SOG_Estimates_NORTON.MainCode.
                string strSql = "select * from SOG_Estimates_NORTON_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_NORTON_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני סולם מורטון", "SOG_Estimates_NORTON", "MainCode", "טבלת סוגי אומדן סולם נורטון", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the NORTON drop-down after editing.
                CreateContextMenu_Estimate_NORTON();
            }
        }

        private void ToolStripMenuItem_BEDSORE_RISK_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן סיכון לפצע לחץ", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent BEDSORE_RISK kinds, paired with
                // SOG_Estimates_BEDSORE_RISK.MainCode.
                string strSql = "select * from SOG_Estimates_BEDSORE_RISK_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_BEDSORE_RISK_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני סיכון לפצע לחץ", "SOG_Estimates_BEDSORE_RISK", "MainCode", "טבלת סוגי אומדן סיכון לפצע לחץ", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the BEDSORE_RISK drop-down after editing.
                CreateContextMenu_Estimate_BEDSORE_RISK();
            }
        }

        private void ToolStripMenuItem_FALL_RISK_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן סיכון לנפילה", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent FALL_RISK kinds, paired with SOG_Estimates_FALL_RISK.MainCode.
                string strSql = "select * from SOG_Estimates_FALL_RISK_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_FALL_RISK_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני סיכון לנפילה", "SOG_Estimates_FALL_RISK", "MainCode", "טבלת סוגי אומדן סיכון לנפילה", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the FALL_RISK drop-down after editing.
                CreateContextMenu_Estimate_FALL_RISK();
            }
        }

        private void סוגיאומדניםToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אומדנים", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Selects only these columns of SOG_Estimates. No related table is given, and
                // AddAllow and AllowDel are turned off below, so existing estimate types can be
                // edited but not added or removed.
                string strSql = "select RecNum,Code,Name,Instructions,OptionsTitle from SOG_Estimates";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates", "Code", "Name",
                                       "טבלת סוגי אומדנים", "", "", "טבלת סוגי אומדנים", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.AllowAdd = false;
                frmTableIndex.AllowDel = false;
                frmTableIndex.ShowDialog();
            }
        }

        private void טבלתסוגיאומדןפצעיםToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword( טבלתסוגיאומדןפצעיםToolStripMenuItem.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Opens the same "Set" form as the estimate-kinds item, here with 8 as the second
                // argument.
                FormEstimatesFUNC_SetAddUp frmEstimatesFuncSetAddUp = new FormEstimatesFUNC_SetAddUp("Set", 8, -1, "", "", "", "");
                frmEstimatesFuncSetAddUp.ShowDialog();
            }
        }

        private void טבלתסוגיאומדןכףרגלסוכרתיתToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The password title is taken from ToolStripMenuItem_DIABETICFOOT's text rather than
            // from this item's own text.
            FormAdminPassword frmPass = new FormAdminPassword(ToolStripMenuItem_DIABETICFOOT.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                string strSql = "select * from SOG_Estimates_DIABETICFOOT_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_DIABETICFOOT_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדן כף רגל סוכרתית", "SOG_Estimates_DIABETICFOOT", "MainCode", "טבלת סוגי אומדן כף רגל סוכרתית", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the DIABETICFOOT drop-down after its kinds table is edited.
                CreateContextMenu_Estimate_DIABETICFOOT();
            }
        }

        private void טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword(טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Opens the "Set" form with 10 as the second argument.
                FormEstimatesFUNC_SetAddUp frmEstimatesFuncSetAddUp = new FormEstimatesFUNC_SetAddUp("Set", 10, -1, "", "", "", "");
                frmEstimatesFuncSetAddUp.ShowDialog();
            }
        }

        private void טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword(טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem.Text, ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Opens the "Set" form with 11 as the second argument.
                FormEstimatesFUNC_SetAddUp frmEstimatesFuncSetAddUp = new FormEstimatesFUNC_SetAddUp("Set", 11, -1, "", "", "", "");
                frmEstimatesFuncSetAddUp.ShowDialog();
            }
        }

        private void עריכתטבלתתכניתהתערבותToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת תכנית התערבות", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits SOG_InterventionProgram without any related table or column.
                string strSql = "select RecNum,Code,Name from SOG_InterventionProgram";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_InterventionProgram", "Code", "Name",
                                       "טבלת תכנית התערבות", "", "", "טבלת תכנית התערבות", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void יToolStripMenuItem_SYSTEMIC_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן מערכתי", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent SYSTEMIC kinds, paired with SOG_Estimates_SYSTEMIC.MainCode.
                string strSql = "select * from SOG_Estimates_SYSTEMIC_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_SYSTEMIC_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני מערכתי", "SOG_Estimates_SYSTEMIC", "MainCode", "טבלת סוגי אומדן מערכתי", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the SYSTEMIC drop-down after editing.
                CreateContextMenu_Estimate_SYSTEMIC();
            }

        }

        private void ToolStripMenuItem_FUNCTIONING_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן תפקודי", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent FUNCTIONING kinds, paired with
                // SOG_Estimates_FUNCTIONING.MainCode.
                string strSql = "select * from SOG_Estimates_FUNCTIONING_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_FUNCTIONING_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני תפקודי", "SOG_Estimates_FUNCTIONING", "MainCode", "טבלת סוגי אומדן תפקודי", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the FUNCTIONING drop-down after editing.
                CreateContextMenu_Estimate_FUNCTIONING();
            }
        }

        private void ToolStripMenuItem_WOUND_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן פצע", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent WOUND kinds, paired with SOG_Estimates_WOUND.MainCode.
                string strSql = "select * from SOG_Estimates_WOUND_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_WOUND_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני פצע", "SOG_Estimates_WOUND", "MainCode", "טבלת סוגי אומדן פצע", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the WOUND drop-down after editing.
                CreateContextMenu_Estimate_WOUND();
            }
        }

        private void ToolStripMenuItem_EXCRETIONS_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אמדן הפרשות", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits the parent EXCRETIONS kinds, paired with
                // SOG_Estimates_EXCRETIONS.MainCode.
                string strSql = "select * from SOG_Estimates_EXCRETIONS_Kinds";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_Estimates_EXCRETIONS_Kinds", "Code", "Name",
                                       "טבלת סוגי אומדני הפרשות", "SOG_Estimates_EXCRETIONS", "MainCode", "טבלת סוגי אומדן הפרשות", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
                // Rebuilds the EXCRETIONS drop-down after editing.
                CreateContextMenu_Estimate_EXCRETIONS();
            }
        }

        private void ToolStripMenuItem_ImportDiagnosis_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("ייבוא סוגי אבחנות מקובץ חיצוני", ClassPubVars.ProgrammerPassword);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Cached like the launchers, but attached as a plain MDI child, not a maximized
                // one.
                if (!CWF.CheckIfFormIsOpened(this, formImportDiagnosis))
                {
                    formImportDiagnosis = new FormImportDiagnosis();
                    formImportDiagnosis.MdiParent = this;
                }
                formImportDiagnosis.Show();
            }
        }

        private void פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("Programmer Functions", ClassPubVars.ProgrammerPassword);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // UpdateTikStatusIfTikHasRelease receives progressBar1, and the count it returns
                // is shown in a message box. The wait cursor is set on the form for the length of
                // the call.
                MessageBox.Show("מספר תיקים אשר הסטטוס שלהם השתנה לשחרור = " + ClassPubVars.CGFD.UpdateTikStatusIfTikHasRelease(progressBar1).ToString());
                this.Cursor = Cursors.Default;
            }
        }

        private void טבלתסוגיניתוחיםToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי ניתוחים", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits SOG_OPERATION, with SURGERY.OPERATION given as the related table and
                // column.
                string strSql = "select Code,Name from SOG_OPERATION";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_OPERATION", "Code", "Name",
                                       "טבלת סוגי ניתוחים", "SURGERY", "OPERATION", "טבלת סוגי ניתוחים", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void ToolStripMenuItem_Users_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("משתמשים", ClassPubVars.ProgrammerPassword);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // An "Insert" instance and an "Update" instance of FormUserAddUp are handed to the
                // users grid.
                FormUserAddUp frmUserOpenSon = new FormUserAddUp(ClassPubVars.ConnStr, "Users", "משתמש", "Insert", -1, "he");
                FormUserAddUp frmUserOpenFather = new FormUserAddUp(ClassPubVars.ConnStr, "Users", "משתמש", "Update", -1, "he");


                // Joins in the user-type and user-status names. Only users with UserType above 0
                // are listed, so type 0 accounts do not appear in this grid.
                string strSQL = @"SELECT dbo.Users.UserNum,  dbo.SOG_USER.Name as UserTypeName , dbo.Users.UserFullName, dbo.Users.UserId , dbo.SOG_UserStatus.Name as SogUserStatusName ,dbo.Users.DateLastChangeedPass FROM  dbo.Users LEFT OUTER JOIN dbo.SOG_USER ON dbo.Users.UserType = dbo.SOG_USER.Code LEFT OUTER JOIN dbo.SOG_UserStatus ON dbo.Users.UserStatus = dbo.SOG_UserStatus.Code Where dbo.Users.UserType >0 Order By UserNum asc";
                FormQueryTableIndex frmDBQuery = new FormQueryTableIndex(strSQL, "Users", "UserNum", "UserFullName", "משתמשים", "", "", "משתמשים", "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, "תרופות", "", "", "", "", frmUserOpenSon, frmUserOpenFather, null, true, true, false, false, false, true, 10, 9);

                frmDBQuery.ShowDialog();


            }
        }

        private void ToolStripMenuItem_DiagnosisICD9_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי אבחנות ICD9", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Lists the ICD9 diagnosis rows ordered by CODE. Both editor arguments to the grid
                // are passed as null.
                string strSQL = @"SELECT   CODE, CODE2, SHORT_TITLE , LONG_TITLE ,RECORD_TYPE ,SEX
                      FROM         dbo.SOG_DIAGNOSIS_NEW
                      ORDER BY CODE  ";
                FormQueryTableIndex frmQueryTableIndex = new FormQueryTableIndex(strSQL, "SOG_DIAGNOSIS_NEW", "CODE", "SHORT_TITLE", "טבלת סוגי אבחנות ICD9", "", "", "טבלת סוגי אבחנות ICD9", "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, false, "סוגי אבחנות ICD9", "", "", "", "", null, null, null, false, false, false, false, false, true, 10, 9);
                frmQueryTableIndex.ShowDialog();
            }
        }

        private void timerFirstLoad_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before anything else, so this tick runs only once.
            timerFirstLoad.Enabled = false;
            // If the window is not visible at this moment, the first check waits for timerRunFuncs
            // instead.
            if (this.Visible)
            {
                DoChecks();
            }
        }

        private void ToolStripMenuItem_SogFoodMenu_Click(object sender, EventArgs e)
        {
            FormAdminPassword frmPass = new FormAdminPassword("טבלת סוגי ארוחות", ClassPubVars.UserPro2Password);
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // Edits SOG_FoodMenu without any related table or column.
                string strSql = "select RecNum,Code,Name from SOG_FoodMenu";
                FormTableIndex frmTableIndex =
                    new FormTableIndex(strSql, "SOG_FoodMenu", "Code", "Name",
                                       "טבלת סוגי ארוחות", "", "", "טבלת סוגי ארוחות", "heb",
                                       ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                                       ClassPubVars.ConnStr, ClassPubVars.CompName, false,
                                       false, false, true);
                frmTableIndex.ShowDialog();
            }
        }

        private void button_PatientsFoodMenu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Reuses the cached food-menu window while it is open; otherwise it creates a
            // maximized one. The button itself is shown only to user types 0, 3 and 11.
            if (!CWF.CheckIfFormIsOpened(this, formPatientsFoodMenus))
            {
                formPatientsFoodMenus = new FormPatientsFoodMenus();
                CWF.MakeMaximizedMdiChild(formPatientsFoodMenus, this);
            }
            formPatientsFoodMenus.Show();
            Cursor.Current = Cursors.Default;
        }

    }




}
