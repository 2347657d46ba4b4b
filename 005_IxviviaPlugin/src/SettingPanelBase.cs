using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 外掛設定工作面板的基礎介面。
    /// </summary>
    public class SettingPanelBase : UserControl
    {
        private IContainer components;
        protected ToolTip toolTipBase;

        /// <summary>
        /// 外掛設定工作面板的預設大小。
        /// </summary>
        public Size SizeDefault { get; } = new Size(867, 292);

        /// <summary>
        /// 外掛設定工作面板的文字顯示屬性。
        /// </summary>
        public string PanelText { get; set; } = "";

        public SettingPanelBase()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent, so SizeDefault takes precedence over the designer
            // size.
            this.Size = this.SizeDefault;
        }

        /// <summary>
        /// A null lease means no expiry, so the host's remote reference stays valid however long
        /// the panel sits idle.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// 表示將控制項的值設定為儲存狀態的事件。
        /// </summary>
        public event EventHandler ControlSettingChanged;

        /// <summary>
        /// 將控制項的值設定為儲存狀態。
        /// </summary>
        protected virtual void OnControlSettingChanged(EventArgs e)
        {
            if (ControlSettingChanged != null)
                ControlSettingChanged(this, e);
        }

        /// <summary>
        /// Matches the EventHandler signature, so derived panels can wire control change events
        /// straight to it.
        /// </summary>
        protected virtual void SettingChanged(object sender, EventArgs e)
        {
            OnControlSettingChanged(e);
        }

        /// <summary>
        /// 表示載入資料的事件。
        /// </summary>
        public event LoadDataEventHandler LoadData;
        /// <summary>
        /// 表示儲存資料的事件。
        /// </summary>
        public event SaveDataEventHandler SaveData;

        /// <summary>
        /// 作為載入資料事件的觸發者。
        /// </summary>
        public void OnLoadData(TaskInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            // With no subscriber, nothing happens.
            if (LoadData != null)
                LoadData(taskInfo, ixviviaInfo);
        }

        /// <summary>
        /// 作為儲存資料事件的觸發者。
        /// </summary>
        public void OnSaveData(ref string taskPluginData)
        {
            // With no subscriber, taskPluginData is left unchanged. With several subscribers, each
            // one sees the value left by the previous one, because the ref argument is shared.
            if (SaveData != null)
                SaveData(ref taskPluginData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // This also disposes toolTipBase, which components owns.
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
            // SettingPanelBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SettingPanelBase";
            this.Size = new System.Drawing.Size(867, 292);
            this.ResumeLayout(false);

        }
    }
}
