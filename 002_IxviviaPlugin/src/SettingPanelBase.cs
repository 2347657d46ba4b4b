/*
 * Base user control for a plugin's settings page. SettingChanged is a handler that subclasses can
 * attach to their controls' change events; it raises ControlSettingChanged and sets
 * IsSettingsChanged. OnLoadData and OnSaveData pass the task plugin data string through the
 * LoadData and SaveData handlers, and only OnLoadData clears IsSettingsChanged.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace Ixvivia.Plugin
{
    public class SettingPanelBase : UserControl
    {
        #region Event
        public event EventHandler ControlSettingChanged;
        /// <summary>
        /// Unlike the On methods of PluginBase, raising this with no subscriber does nothing.
        /// </summary>
        protected virtual void OnControlSettingChanged(EventArgs e)
        {
            if (ControlSettingChanged != null)
            {
                ControlSettingChanged(this, e);
            }
        }
        #endregion

        #region Event handler
        protected virtual void SettingChanged(object sender, EventArgs e)
        {
            // The event fires before the flag is set, so its handlers still see the old
            // IsSettingsChanged, e.g. false on the first change after a load.
            OnControlSettingChanged(e);
            this.IsSettingsChanged = true;
        }
        #endregion

        #region Constructor
        public SettingPanelBase()
        {
            InitializeComponent();

            this.Size = this.SizeDefault;
        }
        #endregion

        #region Data
        public bool IsSettingsChanged { get; private set; }

        public TaskInfo TaskInfo { get; private set; }

        public IxviviaInfo IxviviaInfo { get; private set; }

        public Size SizeDefault { get; } = new Size(867, 292);

        public string PanelText { get; set; } = "";
        #endregion

        #region Override method
        public override object InitializeLifetimeService()
        {
            return null;
        }
        #endregion

        #region Virtual event
        public event LoadDataEventHandler LoadData;

        public event SaveDataEventHandler SaveData;

        /// <summary>
        /// TaskInfo and IxviviaInfo are set before LoadData runs, so handlers can read them.
        /// </summary>
        public void OnLoadData(string taskPluginData, TaskInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            this.TaskInfo = taskInfo;
            this.IxviviaInfo = ixviviaInfo;

            if (LoadData != null)
            {
                LoadData(taskPluginData, taskInfo, ixviviaInfo);
            }

            // Cleared after the handlers run, so change events fired while they fill the controls
            // do not leave the panel marked as changed.
            this.IsSettingsChanged = false;
        }

        public void OnSaveData(ref string taskPluginData)
        {
            if (SaveData != null)
            {
                // ref lets each handler rewrite the string; the caller gets the value left by the
                // last handler, or its own value if none is subscribed.
                SaveData(ref taskPluginData);
            }
        }
        #endregion


        #region 组件设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes toolTipBase.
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
            this.components = new System.ComponentModel.Container();
            this.toolTipBase = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTip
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

        #endregion

        protected System.Windows.Forms.ToolTip toolTipBase;

        #endregion
    }
}
