/*
 * Registers a Windows service at install time: the install tool finds this class through its
 * RunInstaller attribute, and the constructor builds two child installers, one setting the account
 * the process runs under and one setting the service's name, description and automatic start.
 */
using System.Collections.Generic;
using System.ServiceProcess;
using System.Configuration.Install;
using System.ComponentModel;

namespace GarsaRo
{
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Chooses the account for the service process; with LocalSystem, the null Username and
        /// Password are not used.
        /// </summary>
        private System.ServiceProcess.ServiceProcessInstaller DorvaTixProcessInstaller;
        private System.ServiceProcess.ServiceInstaller DorvaTixInstaller;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.DorvaTixProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.DorvaTixInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // DorvaTixProcessInstaller
            // 
            this.DorvaTixProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.DorvaTixProcessInstaller.Password = null;
            this.DorvaTixProcessInstaller.Username = null;
            // 
            // DorvaTixInstaller
            // 
            this.DorvaTixInstaller.Description = "素玄管理系统";
            this.DorvaTixInstaller.DisplayName = "TelveNex";
            this.DorvaTixInstaller.ServiceName = "TelveNex";
            this.DorvaTixInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.DorvaTixProcessInstaller,
            this.DorvaTixInstaller});

        }

        #endregion

    }
}
