using System;
using System.Drawing;

namespace Ixvivia.Plugin
{
    #region 创建网页快照事件
    /// <summary>
    /// 创建网页快照事件
    /// </summary>
    /// <param name="filePath">生成的快照路径</param>
    /// <param name="imageDefaultSize">快照大小</param>
    public delegate void CreateWebSnapshot(string filePath, Size imageDefaultSize);
    #endregion

    #region 暂停任务事件
    /// <summary>
    /// 暂停任务事件
    /// </summary>
    /// <param name="sender">触发事件的对象</param>
    /// <param name="e">事件参数</param>
    public delegate void PauseTaskEventHandler(object sender, EventArgs e);
    #endregion

    #region 停止任务事件
    /// <summary>
    /// 停止任务事件
    /// </summary>
    public delegate void StopTaskEventHandler(object sender, EventArgs e);
    #endregion

    #region 任务脱离暂停状态事件
    /// <summary>
    /// 任务脱离暂停状态事件
    /// </summary>
    /// <param name="sender">触发事件的对象</param>
    /// <param name="e">事件参数</param>
    public delegate void EnterTaskRecoveryEventHandler(object sender, EventArgs e);
    #endregion

    #region 任务操作
    /// <summary>
    /// 任务操作
    /// </summary>
    public enum TaskAction
    {
        /// <summary>
        /// 启动任务
        /// </summary>
        Start,

        /// <summary>
        /// 继续任务
        /// </summary>
        Continue,

        /// <summary>
        /// 暂停任务
        /// </summary>
        Pause,

        /// <summary>
        /// 停止任务
        /// </summary>
        Stop,

        /// <summary>
        /// 完成任务
        /// </summary>
        Finish,

        /// <summary>
        /// 输出结果
        /// </summary>
        PublishResult,

        /// <summary>
        /// 停止输出结果
        /// </summary>
        StopPublishing,

        /// <summary>
        /// 完成输出结果
        /// </summary>
        FinishPublishing
    }
    #endregion
}
