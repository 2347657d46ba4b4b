using System;
using System.Collections.Generic;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Contract every task plugin implements. GetRequiredOptionsByUI reports which of the per-step
    /// methods the plugin actually handles.
    /// </summary>
    public interface PelsaTec
    {
        #region 事件

        /// <summary>
        /// Log and the task-control events below are raised by the plugin, and the host subscribes
        /// to them. This lets a plugin pause, stop, restart, recycle the current URL or change task
        /// availability without calling the host directly.
        /// </summary>
        event LogEventHandler Log;
        event EventHandler PauseTask;
        event EventHandler StopTask;
        event RestartIxviviaEventHandler RestartIxvivia;
        event EventHandler EnterTaskRecovery;
        event EventHandler RecycleCurrentUrl;
        event EventHandler SetTaskAsAvailable;
        event EventHandler SetTaskAsUnavailable;
        /// <summary>
        /// Takes its own handler type, separate from the plain EventHandler events.
        /// </summary>
        event CreateWebScreenshotEventHandler CreateWebScreenshot;

        #endregion


        /// <summary>
        /// Settings UI comes in two forms, a standalone form and an embeddable panel. Both are
        /// built from the same TaskInfo and IxviviaInfo.
        /// </summary>
        SettingFormBase GetSettingFormByUI(TaskInfo taskInfo, IxviviaInfo ixviviaInfo);

        SettingPanelBase GetSettingPanelByUI(TaskInfo taskInfo, IxviviaInfo ixviviaInfo);

        /// <summary>
        /// 任务插件需要执行的功能（执行了哪些功能就返回哪些功能，界面根据返回值展现条件、执行流程，影响爬虫任务入库部分的xml文件的<function/>）
        /// </summary>
        RequiredOptions GetRequiredOptionsByUI(TaskInfo taskInfo);

        /// <summary>
        /// 获得全部提取规则的名称
        /// </summary>
        List<string> GetExtractionRuleNamesByUI(TaskInfo taskInfo);

        /// <summary>
        /// 获得全部字段名
        /// </summary>
        List<string> GetFieldNamesByUI(TaskInfo taskInfo);

        /// <summary>
        /// 获得特定不变值字段的全部替代值
        /// </summary>
        List<FieldFixedValue> GetFieldFixedValuesByUI(string extractionRule, string fieldName, TaskInfo taskInfo);

        /// <summary>
        /// 获得输入参数
        /// </summary>
        List<InputParameter> GetInputParametersByUI(string layer, TaskInfo taskInfo);

        /// <summary>
        /// 获得起始地址进行替换的参数
        /// </summary>
        List<StartingUrlParameter> GetStartingUrlParametersByUI(TaskInfo taskInfo);

        /// <summary>
        /// 替换起始地址参数
        /// </summary>
        string ReplaceStartingUrlParametersByUI(TaskInfo taskInfo, string startingUrl);

        /// <summary>
        /// 任务启动时调用插件的相关属性，但采集线程进入主循环前调用
        /// 仅设置taskInfo、ixviviaInfo由任务插件使用，其他操作都不要执行。
        /// </summary>
        /// <param name="pluginGlobalObject">插件全局对象，用于在采集线程和插件主线程间传递对象。插件全局对象成员的读写操作使用公共方法，不要直接访问成员。</param>
        void Create(TaskInfo taskInfo, IxviviaInfo ixviviaInfo, PluginCreateOccasion createOccasion,
            ref bool supportMuiltThreads, bool firstCall, ref object pluginGlobalObject);

        /// <summary>
        /// 任务关闭时调用插件，释放所有变量
        /// </summary>
        void Dispose(PluginDisposeOccasion disposeOccasion, ref string taskPluginData);

        /// <summary>
        /// 获得代理服务器
        /// </summary>
        /// <param name="requestingUrl">请求的Url</param>
        /// <param name="retryTimes">请求此url的次数</param>
        IxviviaWebProxy GetWebProxy(string requestingUrl, int retryTimes, string layer);

        /// <summary>
        /// 处理起始地址
        /// </summary>
        void ProcessStartingUrl(ref StartingUrlInfo startingUrl, string cookie);

        /// <summary>
        /// 登录
        /// </summary>
        string Login(string url);

        /// <summary>
        /// 决定具体的访问或发送方式GET或Post，决定刷新、访问或发送时使用的referer和Cookie等
        /// </summary>
        string Visit(string url, byte[] postData, string layer, string cookie, string referer);

        /// <summary>
        /// 挑选链接URL
        /// </summary>
        List<string> PickNextLayerUrls(LayerHtmlInfo layerHtml, string cookie,
            SmartNavigationType smartType, bool useClickXPath);

        /// <summary>
        /// 处理翻页链接
        /// </summary>
        void ProcessNextPageUrl(ref NextPageUrl nextPageUrl, LayerHtmlInfo layerHtml, string cookie);

        /// <summary>
        /// 过滤下层URL
        /// </summary>
        void FilterNextLayerUrls(ref List<NextLayerUrl> nextLayerUrls, LayerHtmlInfo layerHtml);

        /// <summary>
        /// 检查历史URL
        /// </summary>
        CheckHistoryUrlResult CheckHistoryUrl(string url, string parentLayer);

        /// <summary>
        /// 提取
        /// </summary>
        string ExtractResult(ExtractionRuleInfo extractionRule, LayerHtmlInfo layerHtml, ResultRowExt extractingResultRow,
            SmartExtractionType smartType);

        /// <summary>
        /// 获得替代值
        /// </summary>
        string ReplaceResult(string result, ExtractionRuleInfo extractionRule, LayerHtmlInfo layerHtml, ResultRowExt extractingResultRow,
            string extractionXPath);

        /// <summary>
        /// 过滤字段内容
        /// </summary>
        FilterResultResult FilterResult(string result, ExtractionRuleInfo extractionRule,
            ResultRowExt extractingResultRow, bool beforeDownload);

        /// <summary>
        /// 做类型转换、本地化处理等
        /// </summary>
        ProcessResultRowResult ProcessResultRow(ref List<ResultRowExt> extractedResultRows, LayerPageInfo layerPage, int currentResultCount);

        /// <summary>
        /// 结果输出
        /// </summary>
        void PublishResultRow(ResultRow extractedResultRow, bool isErrorRows);

        /// <summary>
        /// 下载文件
        /// </summary>
        string DownloadFile(string url, DownloadFileInfo downloadFileInfo, ExtractionRuleInfo extractionRule,
            ResultRowExt extractingResultRow, string cookie, string referer);

        /// <summary>
        /// 处理文件
        /// </summary>
        string ProcessFile(DownloadFileInfo downloadFileInfo, ExtractionRuleInfo extractionRule, ResultRowExt extractingResultRow);

        /// <summary>
        /// 检查操作失败
        /// </summary>
        CheckActionFailureResult CheckActionFailure(ActionFailureType failureType, int failureTimes, LayerHtmlInfo layerHtml, ResultRow extractingResultRow);

        /// <summary>
        /// 设置参数
        /// </summary>
        void SetInputParameters(ref Dictionary<string, InputParameter> parameters, LayerHtmlInfo layerHtml,
            ResultRow extractingResultRow, CaptchaInfo captchaInfo);

        /// <summary>
        /// 处理跳过当前页规则
        /// </summary>
        void ProcessSkipLayer(ref SkipLayerInfo skipLayerInfo);
    }
}
