/*
 * Runs the program's start-up as Program.Main does and checks login, user switching, forced
 * password change, the status-bar link and the admin password prompt. Users are inserted directly
 * into Users and UsersPasswords. A temporary settings file points the splash at the fixture's
 * server. Each test handles modal dialogs with a ModalCloser, whose Captions let tests assert
 * which prompts and messages appeared. Tests that open the main window end by clearing IsLoged and
 * waiting for the window to close, so the next test starts with none open.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class StartTests
    {
        private readonly DatabaseFixture db;

        public StartTests(DatabaseFixture db)
        {
            this.db = db;
            // The shared static connection objects are replaced before any form is built, so the
            // code under test reads and writes the fixture database.
            ClassPubVars.ConnStr = db.ConnStr;
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
            ClassPubVars.CGFD = new ClassGetFromDb(db.ConnStr);
        }

        /// <summary>An active administrator whose password was set now (or never, when changed is false).</summary>
        private int AddUser(string userId, string pass, bool changed = true)
        {
            // The next UserNum is the current maximum plus one, or 1 on an empty table; with users
            // 1 to 3 it is 4.
            int num = (int)db.Scalar("SELECT ISNULL(MAX(UserNum),0)+1 FROM Users");
            // The password also goes into UsersPasswords, so it is part of the user's history.
            // Only the date expression is concatenated into the SQL; the other values are
            // parameters.
            db.Scalar("INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName, UserStatus, DateLastChangeedPass) VALUES (@n, @id, @p, 0, @id, 1, " + (changed ? "GETDATE()" : "NULL") + "); INSERT INTO UsersPasswords (UserNum, Password) VALUES (@n, @p)",
                new SqlParameter("@n", num), new SqlParameter("@id", userId), new SqlParameter("@p", pass));
            return num;
        }

        private bool LoggedIn(int userNum)
        {
            // True when any UsersLoged row for the user has IsLoged set; the tests use it to
            // confirm both login and logout.
            return db.Count("UsersLoged", "UserNum=" + userNum + " AND IsLoged='true'") > 0;
        }

        /// <summary>The start as Program.Main runs it, with a Settings.ini that points at the fixture's server.</summary>
        private FormSplash StartSplash()
        {
            // A fresh file name per call keeps tests from sharing one settings file.
            string ini = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
            // The server is written as host,port using the fixture's port, and MainFolder points
            // at the temp folder.
            File.WriteAllText(ini, "SqlServerName=127.0.0.1," + db.Server.Port + "\nDataBaseName=Rentavel\nSqlUserName=sa\nSqlPassword=sa\nMainFolder=" + Path.GetTempPath() + "\n");
            // Set before the splash is created, so its start work reads this file.
            ClassPubVars.inifilename = ini;
            FormSplash splash = new FormSplash();
            splash.Show();
            // Credentials are typed only after the splash's start work has enabled the login
            // group.
            Until(() => splash.Find<GroupBox>("groupBoxLogin").Enabled);
            return splash;
        }

        private static void Login(FormSplash splash, string userId, string pass)
        {
            splash.Find<TextBox>("textBoxUserId").Text = userId;
            splash.Find<TextBox>("textBoxUserPass").Text = pass;
            splash.Find<Button>("buttonLogin").PerformClick();
        }

        private static FormMainMDI MainWindow()
        {
            // SingleOrDefault gives null when no main window is open and throws if two are, so a
            // duplicate window also fails the test.
            return Application.OpenForms.OfType<FormMainMDI>().SingleOrDefault();
        }

        // The login refuses a wrong password and opens the main window for the right one, where an
        // administrator gets both approval buttons; a forced logout (the user no longer logged in
        // on this computer) closes it and shows the login again.
        [Fact]
        public void Login_WrongThenRight_ThenForcedLogoutShowsTheLoginAgain()
        {
            int user = AddUser("start1", "pw1");
            // The closer wraps the splash, so it covers the refusal message as well as later
            // dialogs.
            using (ModalCloser closer = new ModalCloser())
            using (FormSplash splash = StartSplash())
            {
                Login(splash, "start1", "bad");
                Assert.Contains("כניסה למערכת", closer.Captions);
                Assert.Null(MainWindow());

                Login(splash, "start1", "pw1");
                Assert.NotNull(MainWindow());
                Assert.False(splash.Visible);
                Assert.Equal(user, ClassPubVars.UserNum);
                Assert.True(LoggedIn(user));
                // DoChecks is non-public and is invoked by reflection to run the checks that set
                // the approval buttons' visibility at once.
                MainWindow().GetType().GetMethod("DoChecks", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(MainWindow(), null);
                Assert.True(MainWindow().Find<Button>("buttonMedicinesToApprove").Visible);
                Assert.True(MainWindow().Find<Button>("button_MedicinesStopedToApprove").Visible);

                // Clearing IsLoged from outside the form stands for a logout made elsewhere; the
                // test then waits for the main window to close by itself.
                db.Scalar("UPDATE UsersLoged SET IsLoged=0 WHERE UserNum=" + user);
                Until(() => MainWindow() == null);
                Assert.True(splash.Visible);
                Assert.False(LoggedIn(user));
            }
        }

        // Switch user: the new user is logged in, the previous one out.
        [Fact]
        public void SwitchUser_LogsTheNewUserInAndThePreviousOneOut()
        {
            int first = AddUser("switch1", "pw1");
            int second = AddUser("switch2", "pw2");
            // The handler enters the second user's credentials in the switch dialog and closes any
            // other dialog.
            using (new ModalCloser(f =>
            {
                if (f is FormSwithUser)
                {
                    f.Find<TextBox>("textBoxUserId").Text = "switch2";
                    f.Find<TextBox>("textBoxUserPass").Text = "pw2";
                    f.Find<Button>("buttonOK").PerformClick();
                }
                else f.Close();
            }))
            using (FormSplash splash = StartSplash())
            {
                Login(splash, "switch1", "pw1");
                MainWindow().Find<Button>("buttonSwitchUser").PerformClick();
                Assert.Equal(second, ClassPubVars.UserNum);
                Assert.True(LoggedIn(second));
                Assert.False(LoggedIn(first));

                // Logging the second user out closes the main window before the splash is
                // disposed.
                db.Scalar("UPDATE UsersLoged SET IsLoged=0 WHERE UserNum=" + second);
                Until(() => MainWindow() == null);
            }
        }

        // A new user must set a password at login: a password the user had before is refused, a new
        // one is saved with its date and kept in the history.
        [Fact]
        public void NewUser_ChangesThePasswordAtLogin()
        {
            // With a NULL change date, the login treats the user as new and asks for a password
            // change.
            int user = AddUser("newuser", "first", false);
            // Putting older in the history makes the first attempt a reused password.
            db.Scalar("INSERT INTO UsersPasswords (UserNum, Password) VALUES (" + user + ", 'older')");
            string[] tries = { "older", "second" };
            int attempt = 0;
            using (ModalCloser closer = new ModalCloser(f =>
            {
                // The handler answers at most two change dialogs, first with older and then with
                // second; other dialogs, such as the refusal message, are closed.
                if (f is FormUserChangePassword && attempt < tries.Length)
                {
                    f.Find<TextBox>("textBoxOldPass").Text = "first";
                    f.Find<TextBox>("textBoxNewPass").Text = tries[attempt];
                    // The increment sits on the confirm field, so the new and confirm boxes both
                    // get the same try.
                    f.Find<TextBox>("textBoxConfirmPass").Text = tries[attempt++];
                    f.Find<Button>("buttonOK").PerformClick();
                }
                else if (!(f is FormUserChangePassword)) f.Close();
            }))
            {
                // UserLogin is static and is called without a splash.
                Assert.True(FormSplash.UserLogin("newuser", "first"));
                Assert.Contains("שינוי סיסמה", closer.Captions);
            }
            // Two attempts prove that the refused try led to a second change dialog.
            Assert.Equal(2, attempt);
            Assert.Equal("second", db.Scalar("SELECT UserPass FROM Users WHERE UserNum=" + user));
            Assert.NotEqual(DBNull.Value, db.Scalar("SELECT DateLastChangeedPass FROM Users WHERE UserNum=" + user));
            Assert.Equal(1, db.Count("UsersPasswords", "UserNum=" + user + " AND Password='second'"));
        }

        // M7: the status bar's web link, which has no scheme, is handed to the desktop's opener as
        // an http link.
        [Fact]
        public void WebLink_IsOpenedAsAnHttpLink()
        {
            int user = AddUser("weblink", "pw1");
            // The desktop's opener, first on PATH: xdg-open writes what it was asked to open.
            string bin = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string log = Path.Combine(bin, "opened.txt");
            Directory.CreateDirectory(bin);
            // The script appends its first argument and a newline to the log, which explains the
            // trailing newline in the final assertion.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + log + "\"\n");
            // chmod makes the script executable; without it the shell could not run it as the
            // opener.
            Process.Start(new ProcessStartInfo("chmod", "+x xdg-open") { WorkingDirectory = bin, UseShellExecute = false }).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
            try
            {
                using (new ModalCloser())
                using (FormSplash splash = StartSplash())
                {
                    Login(splash, "weblink", "pw1");
                    MainWindow().Field<ToolStripStatusLabel>("toolStripStatusLabel2").PerformClick();
                    // Opening happens in another process, so the test waits for the log to appear.
                    Until(() => File.Exists(log));
                    db.Scalar("UPDATE UsersLoged SET IsLoged=0 WHERE UserNum=" + user);
                    Until(() => MainWindow() == null);
                }
            }
            finally
            {
                // PATH is restored in finally, even when a step above throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // A single line shows the link was opened exactly once, with the http scheme added.
            Assert.Equal("http://www.sybebex.example\n", File.ReadAllText(log));
        }

        // The admin password prompt refuses a wrong password and lets the right one through.
        [Fact]
        public void AdminPassword_RefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            string[] typed = { "wrong", "secret" };
            int attempt = 0;
            using (FormAdminPassword frm = new FormAdminPassword("שמירת מנהל מערכת", "secret"))
            using (ModalCloser closer = new ModalCloser(f =>
            {
                // Only the prompt under test is filled, wrong password first; any other dialog is
                // closed.
                if (f == frm && attempt < typed.Length)
                {
                    f.Find<TextBox>("textBoxPassword").Text = typed[attempt++];
                    f.Find<Button>("buttonOK").PerformClick();
                }
                else if (f != frm) f.Close();
            }))
            {
                // OK is returned only after the second, correct entry.
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
                // The captions show the prompt, then the refusal message for the wrong password,
                // then the prompt again.
                Assert.Equal(new[] { "שמירת מנהל מערכת", "סיסמה", "שמירת מנהל מערכת" }, closer.Captions);
            }
        }
    }
}
