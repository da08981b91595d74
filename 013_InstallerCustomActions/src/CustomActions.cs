using System;
using System.Collections;
using System.Configuration.Install;
using System.ComponentModel;

using System.IO;
using System.Windows.Forms;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;


namespace InstallerCustomActions
{
    /// <summary>
    /// Summary description for CustomActions.
    /// </summary>
    [RunInstaller(true)]
    public class CustomActions : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CustomActions()
        {
            // This call is required by the Designer.
            //
            try
            {
                InitializeComponent();
            }
            catch
            {
                // Dispose everything if there is an exception
                base.Dispose(true);
                throw;
            }
        }
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void DisposeMe()
        {
            if (components != null) 
            {
                components.Dispose();
            }
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion

        /// <summary>
        /// Run code to install software on user machine.
        /// </summary>
        /// <param name="stateSaver"></param>
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install (stateSaver);
        }

        /// <summary>
        /// Called after both the Install and the Commit methods have been called successfully.
        /// Opens up the shared data folder and removes the cached data files.
        /// </summary>
        /// <param name="savedState"></param>
        public override void Commit(System.Collections.IDictionary savedState)
        {
            Exception ex = null;

            try
            {
                changeDirectorySecurity();

                resetCommonApplicationDataFiles();
            }
            catch (Exception e)
            {
                ex = e;

                MessageBox.Show("CustomActions::Commit: " + ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }      

        }


        /// <summary>
        /// Undo a failed installation.
        /// </summary>
        /// <param name="savedState"></param>
        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback (savedState);
        }

        /// <summary>
        /// Undo what Install did.
        /// </summary>
        /// <param name="savedState"></param>
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall (savedState);
        }

        private void changeDirectorySecurity()
        {
            IEnumerator myEnumerator;
            DirectorySecurity dsAccessRules = null;
            string path = null;
            AuthorizationRuleCollection arc = null;
            DirectorySecurity ds = null;
            AuthorizationRule ar = null;
            Exception ex = null;

            try
            {
                // get "Common Application Data" folder path
                path = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);

                path = path + "\\DRAVEVIO\\EkipConnect";

                ds = Directory.GetAccessControl(path);

                arc = ds.GetAccessRules(true, false, typeof(SecurityIdentifier));

                dsAccessRules = new DirectorySecurity();

                myEnumerator = arc.GetEnumerator();

                while (myEnumerator.MoveNext())
                {
                    ar = (AuthorizationRule)myEnumerator.Current;

                    dsAccessRules.AddAccessRule((System.Security.AccessControl.FileSystemAccessRule)ar);
                }


                dsAccessRules.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), 
                                                                                                   System.Security.AccessControl.FileSystemRights.Modify,
                                                                                                    InheritanceFlags.ContainerInherit|InheritanceFlags.ObjectInherit,
                                                                                                   PropagationFlags.InheritOnly,
                                                                                                   AccessControlType.Allow));

                Directory.SetAccessControl(path, dsAccessRules);
            }
            catch (Exception e)
            {
                ex = e;

                MessageBox.Show("Change directory security: " + ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        private void resetCommonApplicationDataFiles()
        {
            string path = null;
            Exception ex = null;
            
            try
            {
                // get "Common Application Data" folder path
                path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect";

                File.Delete(path + "\\language.bin");
                File.Delete(path + "\\set.bin");
                File.Delete(path + "\\rog.bin");
                File.Delete(path + "\\Database\\TestData.xml");

                File.Delete(path + "\\Log\\LocalModbus.log");
            }
            catch (Exception e)
            {
                ex = e;

                MessageBox.Show("resetCommonApplicationDataFiles: " + ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }      
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                try 
                {
                    DisposeMe();
                }
                finally
                {
                    base.Dispose(true);
                }

            } else
                base.Dispose(false);

        }



    }
}
