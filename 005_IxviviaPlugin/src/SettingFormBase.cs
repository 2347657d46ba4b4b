using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 外掛設定視窗的基礎介面。
    /// </summary>
    public class SettingFormBase : Form
    {
        public TaskInfo TaskInfo { get; set; }
        public IxviviaInfo IxviviaInfo { get; set; }
        /// <summary>
        /// A public field, not a property, and it starts as "".
        /// </summary>
        public string TaskPluginData = "";

        /// <summary>
        /// 外掛設定視窗的預設大小。
        /// </summary>
        public Size SizeDefault { get; } = new Size(903, 536);

        /// <summary>
        /// Unlike in SettingPanelBase, SizeDefault is not applied here. The window size comes from
        /// ClientSize in InitializeComponent.
        /// </summary>
        public SettingFormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returning null gives the remoting lease no expiry, so the host's reference to the form
        /// is never dropped for being idle.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        protected ToolTip toolTipBase;
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns toolTipBase, so the tooltip is disposed here too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipBase = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTipBase
            // 
            this.toolTipBase.AutoPopDelay = 20000;
            this.toolTipBase.InitialDelay = 500;
            this.toolTipBase.IsBalloon = true;
            this.toolTipBase.ReshowDelay = 100;
            // 
            // SettingFormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 497);
            this.Name = "SettingFormBase";
            this.Text = "SettingForm";
            this.ResumeLayout(false);

        }
    }
}
