/*
 * Drives the protocol add/update form against the fixture database. The test predicts the next
 * protocol number from the table and adds a protocol through the form's text boxes. It reopens the
 * form in update mode with that number in Tag, checks that the row loads, and inspects the
 * medicines-list dialog through a modal handler. Last, it checks that the rename changed the same
 * single row.
 */
using System.Windows.Forms;
using Xunit;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class MedicineProtocolTests
    {
        private readonly DatabaseFixture db;

        public MedicineProtocolTests(DatabaseFixture db)
        {
            this.db = db;
        }

        // R1: a protocol is added with the next number, then updated through the key in Tag; its
        // medicines button lists the protocol's lines.
        [Fact]
        public void Protocol_IsAddedThenUpdatedByTheKeyInTag()
        {
            // ISNULL makes the expected number 1 on an empty table; with a current maximum of 7 it
            // is 8. The check that follows the add relies on the form choosing this same number.
            int next = (int)db.Scalar("SELECT ISNULL(MAX(ProtocolNum),0)+1 FROM SOG_MedicinesProtocols");
            using (FormMedicineProtocolAddUp add = new FormMedicineProtocolAddUp("Add", 0))
            {
                add.Show();
                add.Find<TextBox>("textBoxProtocolName").Text = "פרוטוקול כאב";
                add.Find<TextBox>("textBoxRemarks").Text = "לפי משקל";
                add.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            Assert.Equal("לפי משקל", db.Scalar("SELECT Remarks FROM SOG_MedicinesProtocols WHERE ProtocolName='פרוטוקול כאב' AND ProtocolNum=" + next));

            // Tag holds the number from the add step, so the name assertion below shows that the
            // update form loaded that row.
            using (FormMedicineProtocolAddUp up = new FormMedicineProtocolAddUp("Up", 0) { Tag = next })
            {
                up.Show();
                TextBox name = up.Find<TextBox>("textBoxProtocolName");
                Assert.Equal("פרוטוקול כאב", name.Text);
                name.Text = "פרוטוקול כאב חריף";
                // The line is inserted straight into the table before the medicines button is
                // clicked, so the list dialog should show exactly one row.
                db.Scalar("INSERT INTO SOG_MidicinesInProtocols (ProtocolNum, NumInProtocol, MedicineNum) VALUES (" + next + ", 1, 1)");
                int lines = -1;
                // The handler records the grid's row count and closes the dialog so PerformClick
                // can return; lines stays -1 if no dialog was handled.
                using (new ModalCloser(f => { lines = f.Find<DataGridView>("dataGridView1").Rows.Count; f.Close(); }))
                    up.Find<Button>("buttonMidicinesInProtocol").PerformClick();
                Assert.Equal(1, lines);
                up.Find<Button>("buttonOK").PerformClick();
            }
            Assert.Equal("פרוטוקול כאב חריף", db.Scalar("SELECT ProtocolName FROM SOG_MedicinesProtocols WHERE ProtocolNum=" + next));
            // A count of one shows the update changed the existing row and did not insert a second
            // one.
            Assert.Equal(1, db.Count("SOG_MedicinesProtocols", "ProtocolNum=" + next));
        }
    }
}
