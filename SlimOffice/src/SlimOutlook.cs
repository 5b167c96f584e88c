using System;
using Microsoft.Office.Interop.Outlook;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Forms;
namespace SlimOffice
{
    public class SlimOutlook
    {
        /// <summary>
        /// Send Massage
        /// </summary>
        public string SendEmailThroughOutlook(String SendToAddress,String MessageSubject,String MessageBody, String[] AttachmentFiles)
        {
            string retVal = "";
            
            try
            {
                //check if needed to run outlook
                int max = 0;
                // Outlook is started hidden only when no process named "Outlook" is running. An
                // existing session is reused otherwise.
                foreach (Process p in Process.GetProcessesByName("Outlook"))
                    max++;
                if (max == 0) RunOutlook(ProcessWindowStyle.Hidden);

                //handler session
                Microsoft.Office.Interop.Outlook.Application outlookApp = new Microsoft.Office.Interop.Outlook.Application();
                object missing = System.Reflection.Missing.Value;
                // Logging on with all arguments missing uses the default profile.
                outlookApp.Session.Logon(missing, missing, missing, missing);
                MailItem mailItem = outlookApp.CreateItem(OlItemType.olMailItem);
                mailItem.Subject = MessageSubject;
                mailItem.To = SendToAddress;
                mailItem.Body = MessageBody;

                //see if we added attachments
                if (AttachmentFiles != null)
                {
                    for(int Ind=0; Ind< AttachmentFiles.Length;Ind++)
                    {
                        // Null entries in the array are skipped. A null array means the mail has
                        // no attachments.
                        if (AttachmentFiles[Ind] != null)
                        {
                            mailItem.Attachments.Add(AttachmentFiles[Ind], missing, missing, missing);
                        }
                    }
                }
                mailItem.Importance = Microsoft.Office.Interop.Outlook.OlImportance.olImportanceHigh;
                ((Microsoft.Office.Interop.Outlook._MailItem)mailItem).Display(true);
            }
            catch (System.Exception ex)
            {
                // An empty string means success. Otherwise the exception message is returned
                // instead of being thrown.
                retVal = ex.Message;
            }
            finally
            {
            }
            return retVal;

        }
        public void RunOutlook(ProcessWindowStyle pws)
        {
            //check if outlook exist
            RegistryKey appPath = Registry.LocalMachine
                .OpenSubKey(@"Software\microsoft\windows\currentversion\app paths\OUTLOOK.EXE");
            // The registry Path value only serves as a presence check. The process is started by
            // the bare name OUTLOOK.EXE.
            string n = appPath != null ? (string)appPath.GetValue("Path") : null;
            if (n != null)
            {
                ProcessStartInfo psi = new ProcessStartInfo("OUTLOOK.EXE");
                psi.WindowStyle = pws;
                Process.Start(psi);
            }
            else MessageBox.Show("There is no Outlook in this computer!", "SystemError", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        

    }
}
