using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Reads and writes the application's own tables: the estimate table names, the estimate
    /// header rows, the action log, the login rows and the medicine checks. Each method opens its
    /// own connection from the connection string given to the constructor and closes it again.
    /// </summary>
    public class ClassDBGetSet
    {
        private string ConnStr = "";
        private SqlConnection CN;
        private SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        public ClassDBGetSet(string _ConnStr)
        {
            ConnStr = _ConnStr;
            CN = new SqlConnection(ConnStr);
        }

        #region ExecuteCommand - start
        /// <summary>
        /// Runs one parameterised statement on a connection of its own.
        /// </summary>
        private void ExecuteCommand(SqlCommand cmd)
        {
            using (SqlConnection cn = new SqlConnection(ConnStr))
            {
                cmd.Connection = cn;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
        #endregion ExecuteCommand - end

        #region AddLogAction - start
        /// <summary>
        /// Records that a user opened or saved something of a file: one LogActions row stamped with
        /// the server time. reportType is the report section (0 when none), bNum the lab test
        /// number (0 when none).
        /// </summary>
        public void AddLogAction(int userNum, string id, string admNu, string tableName, int reportType, int bNum, string rem)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO LogActions (UserNum, ActDateTime, ID, ADM_NU, TABLE_NAME, REPORT_TYPE, B_NUM, Rem) " +
                                            "VALUES (@UserNum, GETDATE(), @ID, @ADM_NU, @TABLE_NAME, @REPORT_TYPE, @B_NUM, @Rem)");
            cmd.Parameters.AddWithValue("@UserNum", userNum);
            cmd.Parameters.AddWithValue("@ID", id ?? "");
            cmd.Parameters.AddWithValue("@ADM_NU", admNu ?? "");
            cmd.Parameters.AddWithValue("@TABLE_NAME", tableName ?? "");
            cmd.Parameters.AddWithValue("@REPORT_TYPE", reportType);
            cmd.Parameters.AddWithValue("@B_NUM", bNum);
            cmd.Parameters.AddWithValue("@Rem", rem ?? "");
            ExecuteCommand(cmd);
        }
        #endregion AddLogAction - end

        #region AddUpTikEstimateLine - start
        /// <summary>
        /// Writes the header row of an estimate in TikEstimates. "Add" inserts it under the next
        /// EstimateNum; "Up" updates the row of estimateNum. Returns the EstimateNum, which keys the
        /// estimate's own lines.
        /// </summary>
        public int AddUpTikEstimateLine(string connStr, string action, string id, string admNu,
                                        DateTime createDateTime, int createUser, int estimateNum, byte sogEstimate,
                                        short codePainLocation, short codePainNature, byte painValue, float regularity,
                                        short codePainRegularity, short codePainEfect,
                                        string treatment, string interventionProgramList, string rem)
        {
            string sql;
            if (action == "Add")
            {
                estimateNum = CDB.GetLastValuePlusOne(connStr, "TikEstimates", "EstimateNum", "");
                sql = "INSERT INTO TikEstimates (ID, ADM_NU, EstimateNum, CreateDateTime, CreateUser, SogEstimate, Code_PainLocation, " +
                      "Code_PainNature, PainValue, Regularity, Code_PainRegularity, Code_PainEfect, Treatment, InterventionProgramList, Rem) " +
                      "VALUES (@ID, @ADM_NU, @EstimateNum, @CreateDateTime, @CreateUser, @SogEstimate, @Code_PainLocation, " +
                      "@Code_PainNature, @PainValue, @Regularity, @Code_PainRegularity, @Code_PainEfect, @Treatment, @InterventionProgramList, @Rem)";
            }
            else
            {
                sql = "UPDATE TikEstimates SET ID=@ID, ADM_NU=@ADM_NU, CreateDateTime=@CreateDateTime, CreateUser=@CreateUser, " +
                      "SogEstimate=@SogEstimate, Code_PainLocation=@Code_PainLocation, Code_PainNature=@Code_PainNature, " +
                      "PainValue=@PainValue, Regularity=@Regularity, Code_PainRegularity=@Code_PainRegularity, " +
                      "Code_PainEfect=@Code_PainEfect, Treatment=@Treatment, InterventionProgramList=@InterventionProgramList, Rem=@Rem " +
                      "WHERE EstimateNum=@EstimateNum";
            }
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@ID", id ?? "");
            cmd.Parameters.AddWithValue("@ADM_NU", admNu ?? "");
            cmd.Parameters.AddWithValue("@EstimateNum", estimateNum);
            cmd.Parameters.AddWithValue("@CreateDateTime", createDateTime);
            cmd.Parameters.AddWithValue("@CreateUser", createUser);
            cmd.Parameters.AddWithValue("@SogEstimate", sogEstimate);
            cmd.Parameters.AddWithValue("@Code_PainLocation", codePainLocation);
            cmd.Parameters.AddWithValue("@Code_PainNature", codePainNature);
            cmd.Parameters.AddWithValue("@PainValue", painValue);
            cmd.Parameters.AddWithValue("@Regularity", (double)regularity);
            cmd.Parameters.AddWithValue("@Code_PainRegularity", codePainRegularity);
            cmd.Parameters.AddWithValue("@Code_PainEfect", codePainEfect);
            cmd.Parameters.AddWithValue("@Treatment", treatment ?? "");
            cmd.Parameters.AddWithValue("@InterventionProgramList", interventionProgramList ?? "");
            cmd.Parameters.AddWithValue("@Rem", rem ?? "");
            ExecuteCommand(cmd);
            return estimateNum;
        }
        #endregion AddUpTikEstimateLine - end

        #region CalcBMI - start
        /// <summary>
        /// Body mass index from the weight in kg and the height in cm: kg / m², 2 decimals. 0 when
        /// either value is missing.
        /// </summary>
        public double CalcBMI(double weight, double height)
        {
            if (weight <= 0 || height <= 0) return 0;
            double m = height / 100;
            return Math.Round(weight / (m * m), 2);
        }
        #endregion CalcBMI - end

        #region CalcBSA - start
        /// <summary>
        /// Body surface area (Mosteller) from the weight in kg and the height in cm: the square root
        /// of cm × kg / 3600, 3 decimals. 0 when either value is missing.
        /// </summary>
        public double CalcBSA(double weight, double height)
        {
            if (weight <= 0 || height <= 0) return 0;
            return Math.Round(Math.Sqrt(height * weight / 3600), 3);
        }
        #endregion CalcBSA - end

        #region ChangePainValueNameDesignByVal - start
        /// <summary>
        /// Colours the grade-name label by the severity of the score for the estimate type: red for
        /// the highest grade, dark orange for the middle one, green for the lowest (the grades of
        /// GetPainValueBySogEstimate). Fall risk (7) has no numeric grade, so its label is red when
        /// it shows the increased-risk text.
        /// </summary>
        public void ChangePainValueNameDesignByVal(byte sogEstimate, byte score, Label nameLabel)
        {
            int level = sogEstimate == 7 ? (nameLabel.Text == FallRiskText ? 3 : 1) : GetGradeLevel(sogEstimate, score);
            if (level == 3) nameLabel.ForeColor = System.Drawing.Color.Red;
            else if (level == 2) nameLabel.ForeColor = System.Drawing.Color.DarkOrange;
            else if (level == 1) nameLabel.ForeColor = System.Drawing.Color.Green;
            else nameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        }
        #endregion ChangePainValueNameDesignByVal - end

        #region ChangeSubMEsurementsStyle - start
        /// <summary>
        /// Styles the sub-measurement rows of a measurement grid: a MeasureValue above its
        /// UpperValue or below its LowerValue (SOG_SubMeasurements) is shown in red.
        /// </summary>
        public void ChangeSubMEsurementsStyle(DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;
                double value, limit;
                bool outside = double.TryParse(row.Cells["MeasureValue"].Value + "", out value) &&
                    ((double.TryParse(row.Cells["UpperValue"].Value + "", out limit) && value > limit) ||
                     (double.TryParse(row.Cells["LowerValue"].Value + "", out limit) && value < limit));
                row.Cells["MeasureValue"].Style.ForeColor = outside ? System.Drawing.Color.Red : System.Drawing.Color.Empty;
            }
        }
        #endregion ChangeSubMEsurementsStyle - end

        #region CheckCurrHourWithBackwardsLimit - start
        /// <summary>
        /// The same rule as ClassGetFromDb.CheckIfMedicineGivePassesTimeLimit, backwards only: a
        /// time that lies hoursBack hours or more before the server time is refused with a message.
        /// </summary>
        public bool CheckCurrHourWithBackwardsLimit(DateTime serverNow, DateTime chosen, double hoursBack)
        {
            bool retVal = true;
            TimeSpan MyTimeSpan = chosen - serverNow;
            if (MyTimeSpan.TotalHours <= -hoursBack)
            {
                MessageBox.Show("לא ניתן להזין לשעה אחורה יותר מ " + hoursBack + " שעות ! ", "הגבלת זמן", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                retVal = false;
            }
            return retVal;
        }
        #endregion CheckCurrHourWithBackwardsLimit - end

        #region CheckPrescriptionMedicinesHasDosage - start
        /// <summary>
        /// False when a medicine line of the prescription has no dosage (empty or 0).
        /// </summary>
        public bool CheckPrescriptionMedicinesHasDosage(string id, string admNu, int prescriptionNum)
        {
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM PrescriptionsMedicinesLines WHERE ID=@ID AND ADM_NU=@ADM_NU " +
                                            "AND PrescriptionNum=@PrescriptionNum AND (Dosage IS NULL OR Dosage=0)");
            cmd.Parameters.AddWithValue("@ID", id ?? "");
            cmd.Parameters.AddWithValue("@ADM_NU", admNu ?? "");
            cmd.Parameters.AddWithValue("@PrescriptionNum", prescriptionNum);
            using (SqlConnection cn = new SqlConnection(ConnStr))
            {
                cmd.Connection = cn;
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar()) == 0;
            }
        }
        #endregion CheckPrescriptionMedicinesHasDosage - end

        #region Estimate tables - start
        /// <summary>
        /// The name part of the tables of the estimate types that are scored like FLACC (a kinds
        /// table, an options table and the file's lines), "" for any other type. The types are
        /// those of UC_TikEstimates.
        /// </summary>
        private string GetFlaccName(byte sogEstimate)
        {
            switch (sogEstimate)
            {
                case 3: return "FLACC";
                case 4: return "MUST";
                case 5: return "NORTON";
                case 6: return "BEDSORE_RISK";
                case 7: return "FALL_RISK";
                case 9: return "DIABETICFOOT";
                case 12: return "SYSTEMIC";
                case 13: return "FUNCTIONING";
                case 14: return "WOUND";
                case 15: return "EXCRETIONS";
            }
            return "";
        }

        /// <summary>
        /// The name part of the tables of the tree estimates: 1 ADL, 8 wound in each treatment, 10
        /// wounds follow-up, 11 central catheter follow-up. "" for any other type.
        /// </summary>
        private string GetFunctionalName(byte sogEstimate)
        {
            switch (sogEstimate)
            {
                case 1: return "FUNCTIONAL";
                case 8: return "WOUNDS";
                case 10: return "WOUNDS_FOLLOWUP";
                case 11: return "CENTRAL_CATHETER_FOLLOWUP";
            }
            return "";
        }

        /// <summary>
        /// The file's lines table of a FLACC-shaped estimate, e.g. 3 gives TikEstimates_FLACC.
        /// </summary>
        public string GetEstimateFlaccTable(byte sogEstimate)
        {
            string name = GetFlaccName(sogEstimate);
            return name == "" ? "" : "TikEstimates_" + name;
        }

        /// <summary>
        /// The kinds (categories) table of a FLACC-shaped estimate, e.g. 3 gives
        /// SOG_Estimates_FLACC_Kinds.
        /// </summary>
        public string GetSogFlaccKindTable(byte sogEstimate)
        {
            string name = GetFlaccName(sogEstimate);
            return name == "" ? "" : "SOG_Estimates_" + name + "_Kinds";
        }

        /// <summary>
        /// The options table of a FLACC-shaped estimate, e.g. 3 gives SOG_Estimates_FLACC.
        /// </summary>
        public string GetSogFlaccTable(byte sogEstimate)
        {
            string name = GetFlaccName(sogEstimate);
            return name == "" ? "" : "SOG_Estimates_" + name;
        }

        /// <summary>
        /// The tree-definition table of a tree estimate, e.g. 1 gives SOG_Estimates_FUNCTIONAL.
        /// </summary>
        public string GetSog_Estimate_Table(byte sogEstimate)
        {
            string name = GetFunctionalName(sogEstimate);
            return name == "" ? "" : "SOG_Estimates_" + name;
        }

        /// <summary>
        /// The file's table of any estimate type: TikEstimates_VAS for 2, the tree table for 1, 8,
        /// 10 and 11, and the lines table for the FLACC-shaped types.
        /// </summary>
        public string GetTikEstimateTable(byte sogEstimate)
        {
            if (sogEstimate == 2) return "TikEstimates_VAS";
            string name = GetFunctionalName(sogEstimate);
            if (name != "") return "TikEstimates_" + name;
            return GetEstimateFlaccTable(sogEstimate);
        }
        #endregion Estimate tables - end

        #region GetEstimate_Functional_ToTreeView - start
        /// <summary>
        /// Marks the saved sections of a tree estimate in the tree: each node whose Tag is a saved
        /// CodeEstimate is checked and bolded with its parents, and a saved note is added to its
        /// text as "name | note" (the format UC_EstimatesFUNC reads back).
        /// </summary>
        public void GetEstimate_Functional_ToTreeView(TreeView tree, string connStr, string tikTable, string id, string admNu, int estimateNum)
        {
            SqlCommand cmd = new SqlCommand("SELECT CodeEstimate, Rem FROM " + tikTable + " WHERE ID=@ID AND ADM_NU=@ADM_NU AND EstimateNum=@EstimateNum");
            cmd.Parameters.AddWithValue("@ID", id ?? "");
            cmd.Parameters.AddWithValue("@ADM_NU", admNu ?? "");
            cmd.Parameters.AddWithValue("@EstimateNum", estimateNum);
            System.Data.DataTable tb = new System.Data.DataTable();
            using (SqlConnection cn = new SqlConnection(connStr))
            {
                cmd.Connection = cn;
                new SqlDataAdapter(cmd).Fill(tb);
            }
            foreach (System.Data.DataRow row in tb.Rows)
            {
                foreach (TreeNode node in tree.Nodes) MarkSavedNode(tree, node, row["CodeEstimate"].ToString(), row["Rem"].ToString());
            }
        }

        private void MarkSavedNode(TreeView tree, TreeNode node, string code, string rem)
        {
            if (node.Tag != null && node.Parent != null && node.Tag.ToString() == code)
            {
                if (rem.Trim() != "") node.Text = node.Text + " | " + rem;
                node.Checked = true;
                for (TreeNode tn = node; tn != null; tn = tn.Parent)
                    tn.NodeFont = new System.Drawing.Font(tree.Font, System.Drawing.FontStyle.Bold);
            }
            foreach (TreeNode child in node.Nodes) MarkSavedNode(tree, child, code, rem);
        }
        #endregion GetEstimate_Functional_ToTreeView - end

        #region GetLastAndNewADM_NUM - start
        /// <summary>
        /// Proposes the next admission number: the highest numeric ADM_NU in RECEPTIONS plus one
        /// ("1" for the first admission). ADM_NU is text, so the numbers are compared in code.
        /// </summary>
        public string GetLastAndNewADM_NUM()
        {
            long last = 0;
            using (SqlConnection cn = new SqlConnection(ConnStr))
            using (SqlCommand cmd = new SqlCommand("SELECT ADM_NU FROM RECEPTIONS", cn))
            {
                cn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        long n;
                        if (long.TryParse(dr[0].ToString(), out n) && n > last) last = n;
                    }
                }
            }
            return (last + 1).ToString();
        }
        #endregion GetLastAndNewADM_NUM - end

        #region GetMedicinesToApprove - start
        /// <summary>
        /// How many medicines wait for approval: the same filter as the "to approve" window of
        /// FormMainMDI (Status 1, StepNum 1).
        /// </summary>
        public int GetMedicinesToApprove()
        {
            return CDB.GetCountRecsByCondition(CN, "Medicines", "(Status =1) AND (StepNum =1)");
        }
        #endregion GetMedicinesToApprove - end

        #region GetPainValueBySogEstimate - start
        private const string FallRiskText = "סיכון נפילה מוגבר";

        /// <summary>
        /// The grade of a score, by the bands of each type's instructions (SOG_Estimates.Instructions
        /// seeded in ClassBuildTables.UpdateSog_Esitames): 3 the highest grade, 2 the middle, 1 the
        /// lowest, 0 no grade.
        /// </summary>
        private int GetGradeLevel(byte sogEstimate, int score)
        {
            switch (sogEstimate)
            {
                case 3: return score >= 8 ? 3 : score >= 4 ? 2 : 1;   // FLACC: 0, 1-3, 4-7, 8-10
                case 4: return score >= 2 ? 3 : score == 1 ? 2 : 1;   // MUST: 0, 1, 2 and more
                case 5: return score == 0 ? 0 : score < 13 ? 3 : score <= 16 ? 2 : 1; // NORTON: 17-20, 13-16, under 13
                case 6:
                case 9: return score >= 1 ? 3 : 1;                    // one positive answer
            }
            return 0;
        }

        /// <summary>
        /// The grade name of a score for the estimate type, from the same bands as the type's
        /// instructions. Fall risk (7) is graded by its yes answers: when the FLACC form passes its
        /// options group, the combos there (AccessibleDescription = the item, value 1 = yes) are
        /// read. Other types have no grade names ("").
        /// </summary>
        public string GetPainValueBySogEstimate(byte sogEstimate, string score, GroupBox options, int optionsCount)
        {
            int value = 0;
            int.TryParse(score, out value);
            int level = GetGradeLevel(sogEstimate, value);
            switch (sogEstimate)
            {
                case 3: return value == 0 ? "ללא כאב" : level == 1 ? "כאב קל" : level == 2 ? "כאב בינוני" : "כאב חזק";
                case 4: return level == 1 ? "סיכון נמוך לתת תזונה" : level == 2 ? "סיכון בינוני לתת תזונה" : "סיכון גבוה לתת תזונה";
                case 5: return level == 0 ? "" : level == 1 ? "סיכון נמוך לפצע לחץ" : level == 2 ? "סיכון בינוני לפצע לחץ" : "סיכון גבוה לפצע לחץ";
                case 6: return level == 3 ? "יש למלא טופס נורטון" : "ללא סיכון לפצע לחץ";
                case 7:
                    System.Collections.Generic.List<string> yes = new System.Collections.Generic.List<string>();
                    if (options != null)
                    {
                        foreach (Control ctrl in options.Controls)
                        {
                            ComboBox cb = ctrl as ComboBox;
                            if (cb != null && cb.AccessibleDescription != null && cb.SelectedValue != null && cb.SelectedValue.ToString() == "1")
                                yes.Add(cb.AccessibleDescription);
                        }
                    }
                    return GetFallRiskText(yes);
                case 9: return level == 3 ? "מסוכנות" : "ללא מסוכנות";
            }
            return "";
        }

        /// <summary>
        /// The fall-risk rule of its instructions: increased risk with at least one yes in items
        /// 1-4, or yes in both items 5 and 6.
        /// </summary>
        private string GetFallRiskText(System.Collections.Generic.List<string> yesItems)
        {
            bool risk = yesItems.Contains("1") || yesItems.Contains("2") || yesItems.Contains("3") || yesItems.Contains("4") ||
                        (yesItems.Contains("5") && yesItems.Contains("6"));
            return risk ? FallRiskText : "ללא סיכון נפילה מוגבר";
        }
        #endregion GetPainValueBySogEstimate - end

        #region GetPainValueInfoWithYesNoOptions - start
        /// <summary>
        /// The score text of a fall-risk estimate from its yes/no items saved in its lines table
        /// (MainCode = the item, CodeValue 1 = yes), by the rule of GetPainValueBySogEstimate.
        /// </summary>
        public string GetPainValueInfoWithYesNoOptions(string tikTable, byte sogEstimate, string id, string admNu, int estimateNum)
        {
            System.Collections.Generic.List<string> yes = new System.Collections.Generic.List<string>();
            SqlCommand cmd = new SqlCommand("SELECT MainCode FROM " + tikTable + " WHERE ID=@ID AND ADM_NU=@ADM_NU AND EstimateNum=@EstimateNum AND CodeValue=1");
            cmd.Parameters.AddWithValue("@ID", id ?? "");
            cmd.Parameters.AddWithValue("@ADM_NU", admNu ?? "");
            cmd.Parameters.AddWithValue("@EstimateNum", estimateNum);
            using (SqlConnection cn = new SqlConnection(ConnStr))
            {
                cmd.Connection = cn;
                cn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read()) yes.Add(dr[0].ToString());
                }
            }
            return GetFallRiskText(yes);
        }
        #endregion GetPainValueInfoWithYesNoOptions - end

        #region SaveUserLogInOut - start
        /// <summary>
        /// Records a login or logout of the user on this computer in UsersLoged, which keeps the
        /// history: the user's open rows on this computer are closed, and a new row with the state
        /// and the server time is added. FormMainMDI stays open only while the user's last login row
        /// on this computer is open (IsLoged true).
        /// </summary>
        public void SaveUserLogInOut(int userNum, bool loggedIn, string computerName)
        {
            SqlCommand cmd = new SqlCommand("UPDATE UsersLoged SET IsLoged=0 WHERE UserNum=@UserNum AND CoputerName=@CoputerName AND IsLoged=1");
            cmd.Parameters.AddWithValue("@UserNum", userNum);
            cmd.Parameters.AddWithValue("@CoputerName", computerName);
            ExecuteCommand(cmd);
            cmd = new SqlCommand("INSERT INTO UsersLoged (UserNum, IsLoged, DateLoged, CoputerName) VALUES (@UserNum, @IsLoged, GETDATE(), @CoputerName)");
            cmd.Parameters.AddWithValue("@UserNum", userNum);
            cmd.Parameters.AddWithValue("@IsLoged", loggedIn);
            cmd.Parameters.AddWithValue("@CoputerName", computerName);
            ExecuteCommand(cmd);
        }
        #endregion SaveUserLogInOut - end

        #region StartPrescriptionPrepare - start
        /// <summary>
        /// Starts preparing a prescription: it takes the next preparation number
        /// (Settings.Last_PreperationNumber), each medicine line gets one PrescriptionsMedicinesCycles
        /// row per cycle (TotalCycles, 1 when empty), to prepare on the start day, and the lines
        /// are marked in preparation (Status 1) from now. The caller sets the request's own status.
        /// </summary>
        public void StartPrescriptionPrepare(string id, string admNu, int prescriptionNum, DateTime now)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlCommand cmd = new SqlCommand("SELECT * FROM PrescriptionsMedicinesLines WHERE ID=@ID AND ADM_NU=@ADM_NU AND PrescriptionNum=@PrescriptionNum ORDER BY MedicineLine");
            cmd.Parameters.AddWithValue("@ID", id ?? "");
            cmd.Parameters.AddWithValue("@ADM_NU", admNu ?? "");
            cmd.Parameters.AddWithValue("@PrescriptionNum", prescriptionNum);
            using (SqlConnection cn = new SqlConnection(ConnStr))
            {
                cmd.Connection = cn;
                new SqlDataAdapter(cmd).Fill(dt);
            }
            int PreperationNumber;
            using (SqlConnection cn = new SqlConnection(ConnStr))
            {
                cn.Open();
                PreperationNumber = Convert.ToInt32(new SqlCommand("SELECT ISNULL(MAX(Last_PreperationNumber),0)+1 FROM Settings", cn).ExecuteScalar());
                SqlCommand updateLast = new SqlCommand("UPDATE Settings SET Last_PreperationNumber=@Num", cn);
                updateLast.Parameters.AddWithValue("@Num", PreperationNumber);
                updateLast.ExecuteNonQuery();
            }
            foreach (System.Data.DataRow r in dt.Rows)
            {
                int cycles = r["TotalCycles"] == DBNull.Value || Convert.ToInt32(r["TotalCycles"]) == 0 ? 1 : Convert.ToInt32(r["TotalCycles"]);
                for (int c = 1; c <= cycles; c++)
                {
                    SqlCommand ins = new SqlCommand("INSERT INTO PrescriptionsMedicinesCycles (UserNum, ADM_NU, ID, PrescriptionNum, ProtocolNum, MedicineLine, MedicineNum, Dosage, CalcUnit, SerumCreat, DosageCalc, StabilityKind, Frequency, TotalCycles, CycleNum, DayNum, PrepareDate, DocRemarks, Status, PreperationNumber) " +
                                                    "VALUES (@UserNum, @ADM_NU, @ID, @PrescriptionNum, @ProtocolNum, @MedicineLine, @MedicineNum, @Dosage, @CalcUnit, @SerumCreat, @DosageCalc, @StabilityKind, @Frequency, @TotalCycles, @CycleNum, 1, @PrepareDate, @DocRemarks, 0, @PreperationNumber)");
                    foreach (string col in new string[] { "UserNum", "ADM_NU", "ID", "PrescriptionNum", "ProtocolNum", "MedicineLine", "MedicineNum", "Dosage", "CalcUnit", "SerumCreat", "DosageCalc", "StabilityKind", "Frequency", "TotalCycles", "DocRemarks" })
                        ins.Parameters.AddWithValue("@" + col, r[col]);
                    ins.Parameters.AddWithValue("@CycleNum", c);
                    ins.Parameters.AddWithValue("@PrepareDate", now.Date);
                    ins.Parameters.AddWithValue("@PreperationNumber", PreperationNumber);
                    ExecuteCommand(ins);
                }
            }
            SqlCommand up = new SqlCommand("UPDATE PrescriptionsMedicinesLines SET Status=1, Date_Start_Prepare=@Now, PreperationNumber=@PreperationNumber WHERE ID=@ID AND ADM_NU=@ADM_NU AND PrescriptionNum=@PrescriptionNum");
            up.Parameters.AddWithValue("@Now", now);
            up.Parameters.AddWithValue("@PreperationNumber", PreperationNumber);
            up.Parameters.AddWithValue("@ID", id ?? "");
            up.Parameters.AddWithValue("@ADM_NU", admNu ?? "");
            up.Parameters.AddWithValue("@PrescriptionNum", prescriptionNum);
            ExecuteCommand(up);
        }
        #endregion StartPrescriptionPrepare - end

        #region UpdateMedicinesForGiviningExpiration - start
        /// <summary>
        /// Stops the medicines in giving (Status 1, StepNum 2) whose giving finish day has passed,
        /// as a manual stop does: Status 2 (stopped), StepNum 3, stopped by the user at the server
        /// time. They then wait for a nurse's approval like any stopped medicine.
        /// </summary>
        public void UpdateMedicinesForGiviningExpiration(int userNum)
        {
            SqlCommand cmd = new SqlCommand("UPDATE Medicines SET Status=2, StepNum=3, MedicineStopedBy_UserNum=@UserNum, MedicineStoped_Date=GETDATE() " +
                                            "WHERE Status=1 AND StepNum=2 AND GivingFinishDay < GETDATE()");
            cmd.Parameters.AddWithValue("@UserNum", userNum);
            ExecuteCommand(cmd);
        }
        #endregion UpdateMedicinesForGiviningExpiration - end
    }
}
