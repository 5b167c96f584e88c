using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Rentavel
{
    public partial class UC_Prescriptions : UserControl
    {
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
        SqlConnection CN2 = new SqlConnection(ClassPubVars.ConnStr);
        sbyte ProtocolStatus = -1;
        string ProtocolStatusName = "";
        string Title = "";
        public bool ChangesMade = false;
        DateTime DateInsert;


        public UC_Prescriptions()
        {
            InitializeComponent();
        }

        public void initControl ( sbyte _ProtocolStatus , DateTime _DateInsert  )
        {
            ProtocolStatus = _ProtocolStatus;
            // The status name is looked up once here. The title keeps it until initControl is
            // called again.
            ProtocolStatusName = ClassPubVars.CDB.GetOneFieldByCondition(CN , "SOG_Status_Prescription" , "Name" , "Code=" + ProtocolStatus);
            Title =  "בקשות מרשמי תרופות עם סטטוס = " + ProtocolStatusName;
            DateInsert = _DateInsert;
            // Only user type 0 gets the add, edit and delete buttons for every status. User type 1
            // gets them back below, but only for status 0.
            if (ClassPubVars.UserType != 0)
            {
                toolStripButton_PrescriptionAdd.Visible = false;
                toolStripButton_PrescriptionEdit.Visible = false;
                toolStripButton_PrescriptionDel.Visible = false;
            }

            // The title colour shows the status: 0 new, 1 in preparation, 2 preparation finished,
            // 3 collected, 9 cancelled. Any other code keeps the colour set in the designer.
            switch (ProtocolStatus)
            {
                case 0:
                    labelTitle.BackColor = Color.LemonChiffon;
                    switch (ClassPubVars.UserType)
                    {
                        case 1:  //רוקח
                            toolStripButton_PrescriptionAdd.Visible = true;
                            toolStripButton_PrescriptionEdit.Visible = true;
                            toolStripButton_PrescriptionDel.Visible = true;
                            break;
                    }
                    break;
                case 1:
                    labelTitle.BackColor = Color.NavajoWhite;
                    break;
                case 2:
                    labelTitle.BackColor = Color.PaleGreen;
                    break;
                case 3:
                    labelTitle.BackColor = Color.DeepSkyBlue;
                    break;
                case 9:
                    labelTitle.BackColor = Color.LightGray;
                    break;
            }
            // The grid must be filled before the side panel is docked. LoadPrescriptions also
            // loads the medicines of the current row.
            LoadPrescriptions( DateInsert);
            uC_ProtocolMedicines1.Dock = DockStyle.Fill;
        }


        public void LoadPrescriptions(DateTime dateInsert)
        {
            string SqlStr = "SELECT     dbo.PrescriptionsPreparations.RecNum, dbo.PrescriptionsPreparations.ID, " +
                              " dbo.PATIENTS.FIRST_NAME + ' ' + dbo.PATIENTS.SECOND_NAME + ' ' + dbo.PATIENTS.THIRD_NAME AS PatientName, dbo.PrescriptionsPreparations.ADM_NU, " +
                              " dbo.PrescriptionsPreparations.PrescriptionNum, dbo.PrescriptionsPreparations.ProtocolNum, dbo.SOG_MedicinesProtocols.ProtocolName, " +
                              " dbo.PrescriptionsPreparations.Date_Insert, dbo.Users.UserFullName, dbo.PrescriptionsPreparations.Status, dbo.SOG_Status_Prescription.Name AS StatusName, " +
                              " dbo.PrescriptionsPreparations.Date_Start_Prepare, dbo.PrescriptionsPreparations.Date_End_Prepare " +
                              " FROM         dbo.PrescriptionsPreparations LEFT OUTER JOIN " +
                              " dbo.SOG_MedicinesProtocols ON dbo.PrescriptionsPreparations.ProtocolNum = dbo.SOG_MedicinesProtocols.ProtocolNum LEFT OUTER JOIN " +
                              " dbo.PATIENTS ON dbo.PrescriptionsPreparations.ID = dbo.PATIENTS.ID LEFT OUTER JOIN " +
                              " dbo.Users ON dbo.PrescriptionsPreparations.UserNum = dbo.Users.UserNum LEFT OUTER JOIN " +
                              " dbo.SOG_Status_Prescription ON dbo.PrescriptionsPreparations.Status = dbo.SOG_Status_Prescription.Code";

            // The list shows only one status. The date passed in is shown in the title but does
            // not filter the rows.
            SqlStr += " Where Status=" + ProtocolStatus;
            SqlStr += " Order By Date_Insert";

            ClassPubVars.CG.GridFillDataSqlServr(dataGridView1, CN, SqlStr, false, true);
            ClassPubVars.CG.UpdateGridNamesAnSizes(dataGridView1);

            dataGridView1.Columns["RecNum"].Visible = false;
            dataGridView1.Columns["ProtocolNum"].Visible = false;
            dataGridView1.Columns["Status"].Visible = false;

            dataGridView1.Columns["ADM_NU"].Width = 70;
            dataGridView1.Columns["PatientName"].Width = 100;
            dataGridView1.Columns["PrescriptionNum"].Width = 50;
            dataGridView1.Columns["ProtocolName"].Width = 150;
            dataGridView1.Columns["StatusName"].Width = 50;
            dataGridView1.Dock = DockStyle.Fill;
        
       
            // The preparation date columns are shown only where they mean something. Status 1
            // shows the start date only, and status 2 keeps whatever UpdateGridNamesAnSizes set.
            switch(ProtocolStatus)
            {
                case 0 :  //חדש
                        dataGridView1.Columns["Date_Start_Prepare"].Visible = false;
                        dataGridView1.Columns["Date_End_Prepare"].Visible = false;
                        break;
                case 1 :   //בהכנה
                         dataGridView1.Columns["Date_Start_Prepare"].Visible = true;
                        dataGridView1.Columns["Date_End_Prepare"].Visible = false;
                        break;
                case 2:      //הסתיימה  הכנה
                        break;
                case 3 :     // נאסף
                case 9:      //בוטל
                        dataGridView1.Columns["Date_Start_Prepare"].Visible = false;
                        dataGridView1.Columns["Date_End_Prepare"].Visible = false;
                         break;
            }

            LoadMedicinesInProtocol();
            // The title is rebuilt on every load from the fixed status part plus the date passed
            // in.
            labelTitle.Text =Title + "    ,    עד תאריך : " + dateInsert.ToShortDateString(); 
        }


        //פריסת תרופות במרשם עפ"י המבנה של מרשמים קבוע 
        private void CopyProtocolMedicinesToPrescriptions(string ID, string ADM_NU, Int32 PrescriptionNum, Int32 ProtocolNum, Int32 UserNum  , bool DelLinesBefore)
        {
            // On edit, the old lines of this prescription are deleted first. Without that, copying
            // the protocol again would add a second set of lines numbered from 1.
            if(DelLinesBefore)
                ClassPubVars.CDB.DeleteByCondition(CN2  , "PrescriptionsMedicinesLines" ,
                    "ID ='" + (ID ?? "").Replace("'", "''") + "' And ADM_NU='" + (ADM_NU ?? "").Replace("'", "''") + "' And PrescriptionNum =" + PrescriptionNum);

           // Rows are copied in NumInProtocol order. MedicineLine is numbered from 1 in that
           // order, so a protocol with three medicines gives lines 1, 2 and 3.
           String SqlStr = "select * from SOG_MidicinesInProtocols Where ProtocolNum =" + ProtocolNum + " Order by NumInProtocol";
           if (CN.State == ConnectionState.Closed) CN.Open();
           SqlCommand cmd = new SqlCommand(SqlStr, CN);
           SqlDataReader dr = cmd.ExecuteReader();
           if (dr.HasRows)
           {
               // CN is still busy with the open reader. The inserts therefore go through CN2,
               // because one connection cannot run a second command while a reader is open on it.
               if (CN2.State == ConnectionState.Closed) CN2.Open();
               // This fills the whole PrescriptionsMedicinesLines table only so that the adapter
               // has the schema and the command builder can make the INSERT. Every existing row is
               // loaded on each copy.
               SqlDataAdapter da = new SqlDataAdapter("select * from PrescriptionsMedicinesLines", CN2);
               SqlCommandBuilder builder = new SqlCommandBuilder(da);
               DataTable DtSql = new DataTable();
               da.Fill(DtSql);

               Int32 ii = 1;
               while (dr.Read())
               {
                   DataRow drow = DtSql.Rows.Add();
                   drow["UserNum"] = UserNum;
                   drow["ID"] = ID;
                   drow["ADM_NU"] = ADM_NU;
                   drow["PrescriptionNum"] = PrescriptionNum;
                   drow["ProtocolNum"] = ProtocolNum;
                   drow["MedicineLine"] = ii;
                   drow["PreperationNumber"] = 0;
                   if (dr["MedicineNum"] != DBNull.Value) drow["MedicineNum"] = dr["MedicineNum"];
                   if (dr["Dosage"] != DBNull.Value) drow["Dosage"] = dr["Dosage"];
                   if (dr["CalcUnit"] != DBNull.Value) drow["CalcUnit"] = dr["CalcUnit"];
                   if (dr["UnitKind"] != DBNull.Value) drow["UnitKind"] = dr["UnitKind"];
                   // StabilityKind gets 0 when the protocol leaves it null, while the other
                   // columns stay null. Code that reads the lines can count on StabilityKind being
                   // set.
                   if (dr["StabilityKind"] != DBNull.Value) drow["StabilityKind"] = dr["StabilityKind"]; else drow["StabilityKind"] = 0 ;                   
                   if (dr["Duration"] != DBNull.Value) drow["Duration"] = dr["Duration"];
                   if (dr["Frequency"] != DBNull.Value) drow["Frequency"] = dr["Frequency"];
                   if (dr["Remarks"] != DBNull.Value) drow["DocRemarks"] = dr["Remarks"];                  
                   ii++;
               }
               DtSql.GetChanges();
               // Only the rows added above are in the Added state, so Update sends just those as
               // inserts.
               da.Update(DtSql);
               CN2.Close();
           }
           dr.Close();
           CN.Close();
       }



        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            LoadMedicinesInProtocol();
        }

        private void toolStripButton_PrescriptionAdd_Click(object sender, EventArgs e)
        {
            FormPrescriptionsAddUp f = new FormPrescriptionsAddUp("Add" , -1 , "" , "",""  );
            f.ShowDialog();
            //בוצע 'אישור' בטופס
            if (f.DialogResult == DialogResult.OK)
            {
                // A new request has no old lines, so nothing is deleted before the copy.
                CopyProtocolMedicinesToPrescriptions(f.ID, f.ADM_NU, f.PrescriptionNum, f.ProtocolNum ,  ClassPubVars.UserNum , false);
                LoadPrescriptions(DateInsert);
            }
        }

        private void toolStripButton_PrescriptionEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                // CurrentRow can be null even when rows exist, and then this throws.
                Int32 iRows = dataGridView1.CurrentRow.Index;
                Int32 RecNum = Int32.Parse( dataGridView1.Rows[iRows].Cells["RecNum"].Value.ToString());
                String ID = dataGridView1.Rows[iRows].Cells["ID"].Value.ToString();
                String ADM_NU = dataGridView1.Rows[iRows].Cells["ADM_NU"].Value.ToString();
                String PatientName = dataGridView1.Rows[iRows].Cells["PatientName"].Value.ToString();

                FormPrescriptionsAddUp f = new FormPrescriptionsAddUp("Up", RecNum, ID, ADM_NU, PatientName);
                f.ShowDialog();
                //בוצע 'אישור' בטופס
                if (f.DialogResult == DialogResult.OK)
                {
                    CopyProtocolMedicinesToPrescriptions(f.ID, f.ADM_NU, f.PrescriptionNum, f.ProtocolNum , ClassPubVars.UserNum , true);
                    LoadPrescriptions(DateInsert);
                }
            }
        }

        private void LoadMedicinesInProtocol()
        {
            // While the control is hidden nothing loads. SelectionChanged fires during grid
            // filling, and this avoids loading medicines for a screen that is not shown.
            if (!Visible) return;
            Int32 iRows=0;
            String ID ="";
            String ADM_NU ="";
            Int32 PrescriptionNum=0;
            // With no row selected, the side panel is called with an empty ID, an empty ADM_NU and
            // prescription 0.
            if  (dataGridView1.Rows.Count > 0)
                if (dataGridView1.CurrentRow != null)
                {
                    iRows = dataGridView1.CurrentRow.Index;
                    ID = dataGridView1.Rows[iRows].Cells["ID"].Value.ToString();
                    ADM_NU = dataGridView1.Rows[iRows].Cells["ADM_NU"].Value.ToString();
                    Int32.TryParse(dataGridView1.Rows[iRows].Cells["PrescriptionNum"].Value.ToString() , out PrescriptionNum);
             
                }
            uC_ProtocolMedicines1.LoadPrescriptionMedicines(ID, ADM_NU , PrescriptionNum , ProtocolStatus);
        }



        private void uC_ProtocolMedicines1_Leave(object sender, EventArgs e)
        {

        }

        private void UC_Prescriptions_Load(object sender, EventArgs e)
        {

        }

        private void toolStripButton_Refresh_Click(object sender, EventArgs e)
        {
            // Refresh clears the flag that other screens may set. The blinking label is left to
            // whoever stops timerBlinkRefresh.
            ChangesMade = false;
            LoadPrescriptions(DateInsert);
        }

        /// <summary>
        /// Every 500 ms the Refresh button toggles between red and the default colour, so it blinks
        /// while the timer runs.
        /// </summary>
        private void timerBlinkRefresh_Tick(object sender, EventArgs e)
        { 
            toolStripButton_Refresh.Text = "בוצע שינוי - לחץ רענן"; 
            if (toolStripButton_Refresh.BackColor == Control.DefaultBackColor )
            {
                toolStripButton_Refresh.BackColor = Color.Red ;
            }
            else
            {
                toolStripButton_Refresh.BackColor = Control.DefaultBackColor;
            }
        }

        private void toolStripButton_PrescriptionDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            { 
                if (MessageBox.Show("האם את/ה בטוה שברצונך למחוק בקשת מרשם זו ?", "מחיקת בקשת מרשם", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                    return;

                Int32 iRows = dataGridView1.CurrentRow.Index;
                Int32 RecNum = Int32.Parse(dataGridView1.Rows[iRows].Cells["RecNum"].Value.ToString());
                // The request row is deleted by RecNum. Its medicine lines are deleted afterwards
                // by ID, ADM_NU and PrescriptionNum, read from the same grid row. The grid is not
                // reloaded until both deletes are done, so the row still holds those values.
                ClassPubVars.CDB.DeleteByCondition(CN2 , "PrescriptionsPreparations" , "RecNum =" + RecNum );
                 
                String SID = dataGridView1.Rows[iRows].Cells["ID"].Value.ToString();
                String SADM_NU = dataGridView1.Rows[iRows].Cells["ADM_NU"].Value.ToString();
                Int32 iPrescriptionNum=0;
                // If PrescriptionNum cannot be parsed, it stays 0, and only lines with
                // PrescriptionNum 0 are deleted.
                Int32.TryParse(dataGridView1.Rows[iRows].Cells["PrescriptionNum"].Value.ToString() , out iPrescriptionNum);

                ClassPubVars.CDB.DeleteByCondition(CN2, "PrescriptionsMedicinesLines", "ID ='" + SID.Replace("'", "''") + "' And ADM_NU='" + SADM_NU.Replace("'", "''") + "' And PrescriptionNum =" + iPrescriptionNum );
                     
                LoadPrescriptions(DateInsert);
                // This is set after the reload so that a containing screen can tell that the data
                // changed.
                ChangesMade = true;
            }
        }

        private void toolStripButton_StartPrescriptionPrepare_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                if (MessageBox.Show("האם את/ה בטוה שברצונך להתחיל בהכנת מרשם זה ?", "הכנת מרשם", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                    return;

                Int32 iRows = dataGridView1.CurrentRow.Index;
                string ID = dataGridView1.Rows[iRows].Cells["ID"].Value.ToString();
                string ADM_NU = dataGridView1.Rows[iRows].Cells["ADM_NU"].Value.ToString();
                int PrescriptionNum = int.Parse( dataGridView1.Rows[iRows].Cells["PrescriptionNum"].Value.ToString());

                if (ClassPubVars.CDGS.CheckPrescriptionMedicinesHasDosage(ID, ADM_NU, PrescriptionNum) == false )
                {
                    MessageBox.Show("ישנן תרופות עם ערך מינון = 0 במרשם זה ! ", "הכנת מרשם", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // The dosage check above must pass before any change is written. If any medicine
                // has a zero dosage, nothing is started and the status stays as it was.
                ClassPubVars.CDGS.StartPrescriptionPrepare(ID, ADM_NU, PrescriptionNum, ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr));

                // The server clock is read again here, so Date_Start_Prepare can differ slightly
                // from the time given to StartPrescriptionPrepare.
                ClassPubVars.CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "PrescriptionsPreparations",
                    "Status=1,Date_Start_Prepare='" + ClassPubVars.sMAth.ConvertDateTimeToSqlDateTime( ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr)) + "'", 
                    "Where ID ='" + ID.Replace("'", "''") + "' And ADM_NU ='" + ADM_NU.Replace("'", "''") + "' And PrescriptionNum=" + PrescriptionNum);

                LoadPrescriptions(DateInsert);
                ChangesMade = true;
                // Changing the width by one pixel makes the control lay itself out again after the
                // reload.
                Width += 1;
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double click works the same as the edit button, but only when that button is shown
            // for the current user.
            if (toolStripButton_PrescriptionEdit.Available)
                toolStripButton_PrescriptionEdit_Click(null, null);
        }

        
    }
}
