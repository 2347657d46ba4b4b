/*
 * Base Windows Forms dialog for plugin settings: SetPluginData stores the task plugin data string,
 * TaskInfo and IxviviaInfo, and subclasses also get a shared balloon tooltip.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Plugin
{
    public class SettingFormBase : Form
    {
        #region Constructor
        public SettingFormBase()
        {
            InitializeComponent();
        }
        #endregion

        #region Data
        public TaskInfo TaskInfo { get; private set; }

        public IxviviaInfo IxviviaInfo { get; private set; }

        /// <summary>
        /// A public field, unlike the properties beside it, so any holder of the form can read or
        /// replace the data string.
        /// </summary>
        public string TaskPluginData = "";

        public Size SizeDefault { get; } = new Size(903, 536);
        #endregion

        #region Public method
        public void SetPluginData(string taskPluginData, TaskInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            this.TaskPluginData = taskPluginData;
            this.TaskInfo = taskInfo;
            this.IxviviaInfo = ixviviaInfo;
        }
        #endregion

        #region Override method
        /// <summary>
        /// A null lease keeps the form alive across remoting for as long as its application domain.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns toolTipBase, which InitializeComponent created with it, so
                // the tooltip is disposed here too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  Windows Form Designer generated code
        protected System.Windows.Forms.ToolTip toolTipBase;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTipBase = new System.Windows.Forms.ToolTip(components);
            SuspendLayout();
            toolTipBase.AutoPopDelay = 20000;
            toolTipBase.InitialDelay = 500;
            toolTipBase.IsBalloon = true;
            toolTipBase.ReshowDelay = 100;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(887, 497);
            Name = "SettingFormBase";
            Text = "SettingForm";
            ResumeLayout(false);
        }

        #endregion
    }
}
