/*
 * Registers the Windows service with the installer tooling. ProjectInstaller is marked
 * RunInstaller(true) and builds two installers: a process installer that runs the service under
 * the LocalSystem account, and a service installer that installs it as "DordaVia Sync Service"
 * with automatic start, the same name DordaViaSync sets as its ServiceName. DordaViaDataSync holds
 * only a designer container and an empty constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace DordaVia
{
    class DordaViaDataSync
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DordaViaDataSync()
        {
        }
    }

    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public System.ServiceProcess.ServiceProcessInstaller DordaViaServiceProcessInstaller;
        protected System.ServiceProcess.ServiceInstaller DordaViaSyncService;
        /// <summary>
        /// Both installer fields stay null until InitializeComponent creates and configures them
        /// and adds them to Installers, so the constructor has to call it.
        /// </summary>
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DordaViaServiceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.DordaViaSyncService = new System.ServiceProcess.ServiceInstaller();

            this.DordaViaServiceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.DordaViaServiceProcessInstaller.Password = null;
            this.DordaViaServiceProcessInstaller.Username = null;

            this.DordaViaSyncService.Description = "Ensures synchronization of flight information between your PC and the DordaVia DataServers.";
            this.DordaViaSyncService.DisplayName = "DordaVia Sync Service";
            this.DordaViaSyncService.ServiceName = "DordaVia Sync Service";
            this.DordaViaSyncService.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

            this.Installers.AddRange(new System.Configuration.Install.Installer[] { this.DordaViaServiceProcessInstaller, this.DordaViaSyncService });
        }
        
        #endregion
    }
}
