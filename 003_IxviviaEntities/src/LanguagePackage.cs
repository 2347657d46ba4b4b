/*
 * Declares a class whose whole state is strings. There is one private static reference of the
 * class's own type, two private static strings, and a long run of public instance string fields,
 * each holding a single piece of text. No constructor, method or field initializer is declared
 * here, so every field starts as null and holds a value only once some code assigns it. Other code
 * reads and writes the public fields directly by name rather than looking text up by key, so an
 * entry nobody assigned shows up as null at the point of use rather than raising an error. The
 * fields are grouped by the prefix their names share, and the blank lines between groups have no
 * effect on behavior.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Ixvivia.Entities
{
    public partial class LanguagePackage
    {
        /// <summary>
        /// Static, so at most one LanguagePackage reference is stored here, and every instance sees
        /// the same one. It is null until assigned, and because it is private only code inside this
        /// class can set or read it.
        /// </summary>
        private static LanguagePackage lang;
        /// <summary>
        /// This and the next field are static, so they belong to the class and not to any one
        /// package object. Two LanguagePackage instances cannot hold different values here, and
        /// assigning through one affects what every other reader of the class sees. Being private,
        /// they are reachable only from this class's own members.
        /// </summary>
        private static string TipGetContextHelp;
        private static string TipVisitOnlineHelp;

        /// <summary>
        /// An instance field, unlike the static ones above, so each package object carries its own
        /// value. Like every field here it is null until assigned.
        /// </summary>
        public string LanguageName;

        /// <summary>
        /// From here on every member is a public instance field rather than a property. Assignment
        /// therefore runs no validation or change notification. A null, empty or very long string
        /// is stored exactly as given, and any caller can overwrite a value at any time.
        /// </summary>
        public string MainFormMenuFile;
        public string MainFormMenuPublishResult;
        public string MainFormMenuCancelResultPublication;
        public string MainFormMenuExportResultAs;
        public string MainFormMenuExportResultAsExcel;
        public string MainFormMenuExportResultAsText;
        public string MainFormMenuExportResultAsAccess;
        public string MainFormMenuViewrResult;
        public string MainFormMenuClearResult;
        public string MainFormMenuRepeatedRows;
        public string MainFormMenuViewRepeatedRows;
        public string MainFormMenuClearRepeatedRows;
        public string MainFormMenuErrorRows;
        public string MainFormMenuViewErrorRows;
        public string MainFormMenuClearErrorRows;
        public string MainFormMenuPublishErrorRows;
        public string MainFormMenuHistoryUrls;
        public string MainFormMenuViewHistoryUrls;
        public string MainFormMenuClearHistoryUrls;
        public string MainFormMenuEnableHistoryUrl;
        public string MainFormMenuDisableHistoryUrl;
        public string MainFormMenuLog;
        public string MainFormMenuViewLog;
        public string MainFormMenuClearLog;
        public string MainFormMenuExit;

        /// <summary>
        /// Each group of fields sharing a prefix is independent of the others. Setting a group's
        /// heading field, such as the one below, does not fill in the fields that follow it.
        /// </summary>
        public string MainFormMenuView;
        public string MainFormMenuToolbarVisible;
        public string MainFormMenuNotifyWindowVisible;

        public string MainFormMenuFolder;
        public string MainFormMenuCreateFolder;
        public string MainFormMenuRenameFolder;
        public string MainFormMenuDeleteFolder;
        public string MainFormMenuOpenDirectory;
        public string MainFormMenuRefreshFolder;

        /// <summary>
        /// Menu texts and the separate toolbar tip fields further down are distinct members.
        /// Changing one never changes the other, even when their names describe the same action.
        /// </summary>
        public string MainFormMenuTask;
        public string MainFormMenuDisplayRunningInformation;
        public string MainFormMenuStart;
        public string MainFormMenuContine;
        public string MainFormMenuPause;
        public string MainFormMenuStop;
        public string MainFormMenuNewTask;
        public string MainFormMenuEditTask;
        public string MainFormMenuCopyTask;
        public string MainFormMenuDeleteTask;
        public string MainFormMenuExportTask;
        public string MainFormMenuImportTask;
        public string MainFormMenuTaskFolder;
        public string MainFormMenuSelectAllTasks;

        public string MainFormMenuSettings;
        public string MainFormMenuHtmlMarks;
        public string MainFormMenuPreferredRuleNames;
        public string MainFormMenuRegularExpressions;
        public string MainFormMenuModifyPassword;

        public string MainFormMenuOptions;

        public string MainFormMenuTools;
        public string MainFormMenuHtmlView;
        public string MainFormMenuRegexTester;
        public string MainFormMenuUrlEncoder;
        public string MainFormMenuPoster;

        public string MainFormMenuBuy;

        /// <summary>
        /// The window-management entries sit apart from the menu groups above but are declared the
        /// same way. Only the field name, not its position in the class, decides how code refers to
        /// it.
        /// </summary>
        public string MainFormMenuCloseRunningInformation;
        public string MainFormMenuCloseAllRunningInformation;
        public string MainFormMenuCloseUnselectedRunningInformation;
        public string MainFormMenuRestore;
        public string MainFormMenuMinimize;
        public string MainFormMenuMaximize;

        /// <summary>
        /// Every field in this group ends in Tip and has no matching Help field. This differs from
        /// the configuration and editor groups below, where a Tip is usually followed by a Help
        /// field for the same control name.
        /// </summary>
        public string MainFormToolStripButtonStartTip;
        public string MainFormToolStripButtonPauseTip;
        public string MainFormToolStripButtonContinueTip;
        public string MainFormToolStripButtonStopTip;
        public string MainFormToolStripButtonNewTaskTip;
        public string MainFormToolStripButtonEditTaskTip;
        public string MainFormToolStripButtonDeleteTaskTip;
        public string MainFormToolStripButtonExportResultAsTip;
        public string MainFormToolStripButtonShutDownTip;
        public string MainFormToolStripButtonDisableScheduleTip;
        public string MainFormToolStripButtonOptionsTip;
        public string MainFormToolStripButtonOnlineHelpTip;
        public string MainFormToolStripButtonAboutTip;
        public string MainFormToolStripButtonExitTip;

        /// <summary>
        /// Each state has its own field, so code that shows a state must choose the field itself.
        /// Nothing here maps a state value to a string.
        /// </summary>
        public string MainFormTaskStateReady;
        public string MainFormTaskStateWaiting;
        public string MainFormTaskStateRunning;
        public string MainFormTaskStatePaused;
        public string MainFormTaskStateStopped;
        public string MainFormTaskStateFinished;
        public string MainFormTaskStateStarting;
        public string MainFormTaskStateContinuing;
        public string MainFormTaskStatePausing;
        public string MainFormTaskStatePublishingResult;

        /// <summary>
        /// Error, information and question texts use separate fields even when they concern the
        /// same subject. Assigning one kind never supplies text for another.
        /// </summary>
        public string MainFormErrorLoadingFolders;
        public string MainFormErrorLoadingTaskList;
        public string MainFormErrorLoadingTask;
        public string MainFormLabelTaskCount;
        public string MainFormLabelSelectedTaskCount;
        public string MainFormQuestionStopRunningTasksWhenExit;

        public string MainFormInfoNoResult;
        public string MainFormStringFileDialogFilterCsv;
        public string MainFormStringResultViewFormTitleResult;
        public string MainFormStringResultViewFormTitleRepeatedRows;
        public string MainFormStringResultViewFormTitleErrorRows;

        public string MainFormQuestionClearResult;
        public string MainFormQuestionClearRepeatedRows;
        public string MainFormQuestionClearErrorRows;
        public string MainFormQuestionClearHistoryUrls;

        /// <summary>
        /// Enabled and disabled, task-level and global-level, and optimized and unoptimized each
        /// appear as a pair of separate fields. A caller picking text for one side of a pair must
        /// pick the field itself, because nothing here ties the two together.
        /// </summary>
        public string MainFormStringHistoryUrl;
        public string MainFormStringHistoryUrlEnabled;
        public string MainFormStringHistoryUrlDisabled;
        public string MainFormStringHistoryUrlTaskLevel;
        public string MainFormStringHistoryUrlGlobalLevel;
        public string MainFormStringHistoryUrlOptimized;
        public string MainFormStringHistoryUrlUnOptimized;

        public string MainFormInfoHistoryUrlsNotSupported;

        public string MainFormInfoNoLog;
        public string MainFormQuestionClearLog;

        public string MainFormErrorCreatingFolder;
        public string MainFormInfoCanNotOperateFolder;
        public string MainFormQuestionDeleteFolder;
        public string MainFormNoFolderSelected;
        public string MainFormInfoDestinationFolderExisted;

        public string MainFormErrorLoadingTaskTemplate;
        public string MainFormErrorCopyingTask;
        public string MainFormQuestionDeleteTask;
        public string MainFormErrorDeletingTask;
        public string MainFormInfoTaskExportedWithoutConnectionString;
        public string MainFormInfoTaskExportedWithConnectionString;
        public string MainFormErrorExportingTask;

        public string MainFormInfoXmlVersionNotCompatible;
        public string MainFormInfoNoStartingUrls;

        public string TaskListViewColumnName;

        public string TaskListViewColumnFinishedPicking;
        public string TaskListViewColumnPickedUrls;
        public string TaskListViewColumnFinishedStarting;
        public string TaskListViewColumnStartingUrls;
        public string TaskListViewColumnHistoryUrls;
        public string TaskListViewColumnCurrentResult;
        public string TaskListViewColumnResultCount;
        public string TaskListViewColumnRepeatedRows;
        public string TaskListViewColumnErrorRows;

        public string TaskListViewColumnElapsedTime;
        public string TaskListViewColumnStartingTime;

        public string TaskListViewColumnState;

        public string TaskListViewColumnSmartExtractingFields;
        public string TaskListViewColumnSmartNavigatingLayers;

        public string TaskListViewColumnNextLayerUrlPattern;

        /// <summary>
        /// The four time units are four separate strings, not one combined pattern. Code building
        /// an elapsed-time display has to pick among them itself.
        /// </summary>
        public string TaskListViewItemElapsedTimeStringSeconds;
        public string TaskListViewItemElapsedTimeStringMinutes;
        public string TaskListViewItemElapsedTimeStringHours;
        public string TaskListViewItemElapsedTimeStringDays;

        public string ConfigurationFormTitle;

        public string ConfigurationFormButtonReset;

        public string ConfigurationFormTabPageGeneral;

        /// <summary>
        /// In this block a label or control field is followed by its Tip and then its Help field.
        /// For example, ConfigurationFormLabelRequestTimeout comes before
        /// ConfigurationFormNumericUpDownRequestTimeoutTip and
        /// ConfigurationFormNumericUpDownRequestTimeoutHelp. Keeping that order when adding a
        /// control makes each pair easy to find, though the compiler does not require it.
        /// </summary>
        public string ConfigurationFormGroupBoxUrlRequest;
        public string ConfigurationFormLabelRequestTimeout;
        public string ConfigurationFormNumericUpDownRequestTimeoutTip;
        public string ConfigurationFormNumericUpDownRequestTimeoutHelp;
        public string ConfigurationFormLabelAllowedRetryTimes;
        public string ConfigurationFormNumericUpDownAllowedRetryTimesTip;
        public string ConfigurationFormNumericUpDownAllowedRetryTimesHelp;
        public string ConfigurationFormLinkLabelExcludingRetryErrors;
        public string ConfigurationFormLinkLabelExcludingRetryErrorsTip;
        public string ConfigurationFormLinkLabelExcludingRetryErrorsHelp;
        public string ConfigurationFormLabelRetryInterval;
        public string ConfigurationFormNumericUpDownRetryIntervalTip;
        public string ConfigurationFormNumericUpDownRetryIntervalHelp;

        /// <summary>
        /// As in the group above, the Tip and Help fields for each numeric control sit next to each
        /// other. The check box at the end of this group has a Tip and Help pair of its own, while
        /// the final link label has neither.
        /// </summary>
        public string ConfigurationFormGroupBoxPauseTaskWhenActionFailed;
        public string ConfigurationFormLabelAllowedRequestFailures;
        public string ConfigurationFormNumericUpDownAllowedRequestFailuresTip;
        public string ConfigurationFormNumericUpDownAllowedRequestFailuresHelp;
        public string ConfigurationFormLabelAllowedPickingFailures;
        public string ConfigurationFormNumericUpDownAllowedPickingFailuresTip;
        public string ConfigurationFormNumericUpDownAllowedPickingFailuresHelp;
        public string ConfigurationFormLabelAllowedExtractingFailures;
        public string ConfigurationFormNumericUpDownAllowedExtractingFailuresTip;
        public string ConfigurationFormNumericUpDownAllowedExtractingFailuresHelp;
        public string ConfigurationFormCheckBoxFailuresNotifyEnabled;
        public string ConfigurationFormCheckBoxFailuresNotifyEnabledTip;
        public string ConfigurationFormCheckBoxFailuresNotifyEnabledHelp;
        public string ConfigurationFormLinkLabelFailuresNotifySmtp;

        public string ConfigurationFormGroupBoxTaskQueueAndSchedule;
        public string ConfigurationFormLabelMaximumRunningTasks;
        public string ConfigurationFormNumericUpDownMaximumRunningTasksTip;
        public string ConfigurationFormNumericUpDownMaximumRunningTasksHelp;
        public string ConfigurationFormCheckBoxDisableSchedule;
        public string ConfigurationFormCheckBoxDisableScheduleTip;
        public string ConfigurationFormCheckBoxDisableScheduleHelp;


        /// <summary>
        /// Tab-page fields hold the text for a page heading only. The group box fields below them
        /// are separate members and are not derived from the page text.
        /// </summary>
        public string ConfigurationFormTabPageAppearance;

        public string ConfigurationFormGroupBoxAppearance;
        public string ConfigurationFormCheckBoxNotifyIconEnabled;
        public string ConfigurationFormCheckBoxNotifyIconEnabledTip;
        public string ConfigurationFormCheckBoxNotifyIconEnabledHelp;

        public string ConfigurationFormGroupBoxIxviviaServiceEnabled;
        public string ConfigurationFormCheckBoxIxviviaServiceEnabled;
        public string ConfigurationFormCheckBoxIxviviaServiceEnabledTip;
        public string ConfigurationFormCheckBoxIxviviaServiceEnabledHelp;

        public string ConfigurationFormGroupBoxRunningInfo;
        public string ConfigurationFormCheckBoxShiftRunningInformationPageAutomatically;
        public string ConfigurationFormCheckBoxShiftRunningInformationPageAutomaticallyTip;
        public string ConfigurationFormCheckBoxShiftRunningInformationPageAutomaticallyHelp;
        public string ConfigurationFormLabelRunningInformationLogCapacity;
        public string ConfigurationFormNumericUpDownRunningInformationLogCapacityTip;
        public string ConfigurationFormNumericUpDownRunningInformationLogCapacityHelp;
        public string ConfigurationFormLabelRunningInformationResultCapacity;
        public string ConfigurationFormNumericUpDownRunningInformationResultCapacityTip;
        public string ConfigurationFormNumericUpDownRunningInformationResultCapacityHelp;
        public string ConfigurationFormLabelResultCacheSize;
        public string ConfigurationFormNumericUpDownResultCacheSizeTip;
        public string ConfigurationFormNumericUpDownResultCacheSizeHelp;

        public string ConfigurationFormGroupBoxRunArea;
        public string ConfigurationFormLabelRunningAreaCapacity;
        public string ConfigurationFormNumericUpDownRunningAreaCapacityTip;
        public string ConfigurationFormNumericUpDownRunningAreaCapacityHelp;
        public string ConfigurationFormCheckBoxShowResultRowsIfPluginProcessingFailed;
        public string ConfigurationFormCheckBoxShowResultRowsIfPluginProcessingFailedTip;
        public string ConfigurationFormCheckBoxShowResultRowsIfPluginProcessingFailedHelp;

        /// <summary>
        /// Some labels in this group have no Tip or Help companion, while the check box and the
        /// test address text box have both. Callers cannot assume every label has help text beside
        /// it.
        /// </summary>
        public string ConfigurationFormTabPageHttp;

        public string ConfigurationFormGroupBoxWebProxy;
        public string ConfigurationFormCheckBoxWebProxyEnabled;
        public string ConfigurationFormCheckBoxWebProxyEnabledTip;
        public string ConfigurationFormCheckBoxWebProxyEnabledHelp;
        public string ConfigurationFormLabelWebProxyHost;
        public string ConfigurationFormLabelWebProxyPort;
        public string ConfigurationFormLabelWebProxyUsername;
        public string ConfigurationFormLabelWebProxyPassword;
        public string ConfigurationFormLabelWebProxyTestUrl;
        public string ConfigurationFormTextBoxWebProxyTestUrlTip;
        public string ConfigurationFormTextBoxWebProxyTestUrlHelp;

        public string ConfigurationFormGroupBoxRequestHeaders;
        public string ConfigurationFormLinkLabelRequestHeaders;

        /// <summary>
        /// Radio-button groups list one field per choice. Some choices carry Tip and Help fields
        /// and others do not, as the log style buttons further down show.
        /// </summary>
        public string ConfigurationFormTabPageBehavior;

        public string ConfigurationFormGroupBoxShutDownMode;
        public string ConfigurationFormRadioButtonPowerOff;
        public string ConfigurationFormRadioButtonSleep;

        public string ConfigurationFormGroupBoxNotifyWindow;
        public string ConfigurationFormRadioButtonAllTask;
        public string ConfigurationFormRadioButtonCurrentFolder;
        public string ConfigurationFormRadioButtonCurrentTask;

        public string ConfigurationFormGroupBoxLog;
        public string ConfigurationFormLabelLogFileStyle;
        public string ConfigurationFormRadioButtonSingle;
        public string ConfigurationFormRadioButtonSingleTip;
        public string ConfigurationFormRadioButtonSingleHelp;
        public string ConfigurationFormRadioButtonMultiple;
        public string ConfigurationFormRadioButtonMultipleTip;
        public string ConfigurationFormRadioButtonMultipleHelp;
        public string ConfigurationFormLabelLogFileSize;
        public string ConfigurationFormNumericUpDownLogFileSizeTip;
        public string ConfigurationFormNumericUpDownLogFileSizeHelp;
        public string ConfigurationFormLabelLogCacheSize;
        public string ConfigurationFormNumericUpDownLogCacheSizeTip;
        public string ConfigurationFormNumericUpDownLogCacheSizeHelp;

        public string ConfigurationFormGroupBoxOthers;
        public string ConfigurationFormLabelStateSavingInterval;
        public string ConfigurationFormNumericUpDownStateSavingIntervalTip;
        public string ConfigurationFormNumericUpDownStateSavingIntervalHelp;
        public string ConfigurationFormLabelClearIdleCacheInterval;
        public string ConfigurationFormNumericUpDownClearIdleCacheIntervalTip;
        public string ConfigurationFormNumericUpDownClearIdleCacheIntervalHelp;
        public string ConfigurationFormCheckBoxRestartIfOutOfMemoryOrUnhandledException;
        public string ConfigurationFormCheckBoxRestartIfOutOfMemoryOrUnhandledExceptionTip;
        public string ConfigurationFormCheckBoxRestartIfOutOfMemoryOrUnhandledExceptionHelp;
        public string ConfigurationFormLabelSqlTimeout;
        public string ConfigurationFormNumericUpDownSqlTimeoutTip;
        public string ConfigurationFormNumericUpDownSqlTimeoutHelp;

        public string ConfigurationFormTabPageOthers;

        public string ConfigurationFormGroupBoxTemplateSettings;
        public string ConfigurationFormLabelDefaultResultReplacements;
        public string ConfigurationFormTextBoxDefaultResultReplacementsTip;
        public string ConfigurationFormTextBoxDefaultResultReplacementsHelp;

        /// <summary>
        /// This field and ConfigurationFormButtonBrowse2 below are separate members. Assigning text
        /// to one leaves the other null, so both must be set if both buttons are to show text.
        /// </summary>
        public string ConfigurationFormButtonBrowse;

        public string ConfigurationFormLabelTaskTemplate;
        public string ConfigurationFormTextBoxTaskTemplateTip;
        public string ConfigurationFormTextBoxTaskTemplateHelp;
        public string ConfigurationFormButtonBrowse2;

        public string ConfigurationFormTabPageSecurity;

        public string ConfigurationFormGroupBoxSecurity;
        public string ConfigurationFormCheckBoxDeleteConnectionStringNameWhenExport;
        public string ConfigurationFormCheckBoxDeleteConnectionStringNameWhenExportTip;
        public string ConfigurationFormCheckBoxDeleteConnectionStringNameWhenExportHelp;

        public string ConfigurationFormTabPageLanguagePackage;

        public string ConfigurationFormGroupBoxLanguagePackage;
        public string ConfigurationFormLabelCurrentLanguage;
        public string ConfigurationFormTextBoxCurrentLanguageTip;
        public string ConfigurationFormTextBoxCurrentLanguageHelp;
        public string ConfigurationFormLabelLanguagePackagePath;
        public string ConfigurationFormTextBoxLanguagePackagePathTip;
        public string ConfigurationFormTextBoxLanguagePackagePathHelp;
        public string ConfigurationFormButtonExportLanguagePackage;
        public string ConfigurationFormButtonBrowseLanguagePackage;

        /// <summary>
        /// Setting-error, question and information texts for the configuration window follow the
        /// control fields. They are plain strings and do nothing on their own, such as raising an
        /// error or showing a dialog.
        /// </summary>
        public string ConfigurationFormSettingErrorWebProxyHostRequired;
        public string ConfigurationFormSettingErrorSmtpServerRequired;
        public string ConfigurationFormQuestionRestartSoftware;
        public string ConfigurationFormSettingErrorRemotingServerAddressRequired;
        public string ConfigurationFormSettingErrorPortInvalid;
        public string ConfigurationFormInfoTestingFailed;
        public string ConfigurationFormInfoTestingSuccessful;
        public string ConfigurationFormQuestionReset;
        public string ConfigurationFormErrorReadingLanguagePackage;
        public string ConfigurationFormErrorExportingLanguagePackage;
        public string ConfigurationFormInfoIxviviaServiceInstalled;
        public string ConfigurationFormInfoIxviviaServiceUninstalled;

        public string ExcludingRetryErrorsFormTitle;

        public string RetryErrorRangeFormCheckedListBoxExcludingRetryErrorsTip;
        public string RetryErrorRangeFormCheckedListBoxExcludingRetryErrorsHelp;

        /// <summary>
        /// The SMTP form's label fields are followed by their own info texts. Each is a separate
        /// string, so validation messages for port, server and receivers can differ without
        /// affecting one another.
        /// </summary>
        public string FailuresNotifySmtpFormTitle;
        public string FailuresNotifySmtpFormLabelSmtpServer;
        public string FailuresNotifySmtpFormLabelSmtpPort;
        public string FailuresNotifySmtpFormCheckBoxAuthentication;
        public string FailuresNotifySmtpFormLabelSmtpUsername;
        public string FailuresNotifySmtpFormLabelSmtpPassword;
        public string FailuresNotifySmtpFormLabelReceivers;

        public string FailuresNotifySmtpFormInfoPortMustBeInteger;
        public string FailuresNotifySmtpFormInfoSmtpServerRequired;
        public string FailuresNotifySmtpFormInfoReceiversRequired;
        public string FailuresNotifySmtpFormInfoIxviviaEmailTesting;
        public string FailuresNotifySmtpFormInfoIxviviaEmailTestingSuccessful;
        public string FailuresNotifySmtpFormInfoTestingEmailSent;

        public string RequestHeadersFormTitle;

        public string RequestHeadersFormGroupBoxRequestHeaders;
        public string RequestHeadersFormListEditorTip;
        public string RequestHeadersFormListEditorHelp;
        public string RequestHeadersFormLabelName;
        public string RequestHeadersFormComboBoxNameTip;
        public string RequestHeadersFormComboBoxNameHelp;
        public string RequestHeadersFormLabelValue;
        public string RequestHeadersFormTextBoxValueTip;
        public string RequestHeadersFormTextBoxValueHelp;

        public string RequestHeadersFormErrorImportingRequestHeaders;
        public string RequestHeadersFormErrorExportingRequestHeaders;
        public string RequestHeadersFormInfoRequestHeadersImported;

        /// <summary>
        /// The task editor groups follow the same Label, Tip, Help layout as the configuration
        /// window, with each tab page field heading the group boxes declared after it.
        /// </summary>
        public string TaskEditorFormTitle;

        public string TaskEditorFormLinkLabelHtmlView;
        public string TaskEditorFormLinkLabelHtmlViewTip;
        public string TaskEditorFormLinkLabelHtmlViewHelp;
        public string TaskEditorFormTabPageGeneral;

        public string TaskEditorFormGroupBoxGeneral;
        public string TaskEditorFormLabelName;
        public string TaskEditorFormTextBoxNameTip;
        public string TaskEditorFormTextBoxNameHelp;
        public string TaskEditorFormLabelTaskID;
        public string TaskEditorFormTextBoxTaskIDTip;
        public string TaskEditorFormTextBoxTaskIDHelp;
        public string TaskEditorFormLabelDescription;
        public string TaskEditorFormTextBoxDescriptionTip;
        public string TaskEditorFormTextBoxDescriptionHelp;

        public string TaskEditorFormGroupBoxAdvanced;
        public string TaskEditorFormLabelThreadNumber;
        public string TaskEditorFormNumericUpDownThreadNumberTip;
        public string TaskEditorFormNumericUpDownThreadNumberHelp;
        public string TaskEditorFormLabelUrlEncoding;
        public string TaskEditorFormComboBoxUrlEncodingTip;
        public string TaskEditorFormComboBoxUrlEncodingHelp;
        public string TaskEditorFormButtonUrlEncodingTip;
        public string TaskEditorFormButtonUrlEncodingHelp;
        public string TaskEditorFormLabelHistoryUrlCapacity;
        public string TaskEditorFormNumericUpDownHistoryUrlCapacityTip;
        public string TaskEditorFormNumericUpDownHistoryUrlCapacityHelp;

        public string TaskEditorFormLabelLog;
        public string TaskEditorFormCheckBoxSaveLogToFile;
        public string TaskEditorFormCheckBoxSaveLogToFileTip;
        public string TaskEditorFormCheckBoxSaveLogToFileHelp;
        public string TaskEditorFormCheckBoxPluginErrorStackTrace;
        public string TaskEditorFormCheckBoxPluginErrorStackTraceTip;
        public string TaskEditorFormCheckBoxPluginErrorStackTraceHelp;
        public string TaskEditorFormCheckBoxIgnoreIfActionFailed;
        public string TaskEditorFormCheckBoxIgnoreIfActionFailedTip;
        public string TaskEditorFormCheckBoxIgnoreIfActionFailedHelp;
        public string TaskEditorFormGroupBoxLogin;
        public string TaskEditorFormRadioButtonLoginManually;
        public string TaskEditorFormRadioButtonLoginManuallyTip;
        public string TaskEditorFormRadioButtonLoginManuallyHelp;
        public string TaskEditorFormRadioButtonLoginAutomatically;
        public string TaskEditorFormRadioButtonLoginAutomaticallyTip;
        public string TaskEditorFormRadioButtonLoginAutomaticallyHelp;
        public string TaskEditorFormRadioButtonCookieDisabled;
        public string TaskEditorFormRadioButtonCookieDisabledTip;
        public string TaskEditorFormRadioButtonCookieDisabledHelp;
        public string TaskEditorFormLabelCookie;
        public string TaskEditorFormTextBoxCookieTip;
        public string TaskEditorFormTextBoxCookieHelp;
        public string TaskEditorFormLinkLabelLogin;
        public string TaskEditorFormLinkLabelSetAutoLogin;

        public string TaskEditorFormGroupBoxSchedule;
        public string TaskEditorFormCheckBoxScheduleEnabled;
        public string TaskEditorFormCheckBoxScheduleEnabledTip;
        public string TaskEditorFormCheckBoxScheduleEnabledHelp;
        public string TaskEditorFormRadioButtonScheduleModeTime;
        public string TaskEditorFormRadioButtonScheduleModeTimeTip;
        public string TaskEditorFormRadioButtonScheduleModeTimeHelp;
        public string TaskEditorFormRadioButtonScheduleModeInterval;
        public string TaskEditorFormRadioButtonScheduleModeIntervalTip;
        public string TaskEditorFormRadioButtonScheduleModeIntervalHelp;
        public string TaskEditorFormLabelScheduleDays;
        /// <summary>
        /// TaskEditorFormLabelScheduleHours and TaskEditorFormLabelScheduleHours2 are independent
        /// fields. Code naming one gets only that one's value.
        /// </summary>
        public string TaskEditorFormLabelScheduleHours;
        public string TaskEditorFormLabelScheduleHours2;
        public string TaskEditorFormLabelScheduleMinutes;
        public string TaskEditorFormCheckBoxScheduleLimitTimeRange;
        public string TaskEditorFormCheckBoxScheduleLimitTimeRangeTip;
        public string TaskEditorFormCheckBoxScheduleLimitTimeRangeHelp;
        public string TaskEditorFormLinkLabelSetTimeRange;
        public string TaskEditorFormCheckBoxDisableScheduleAfterFinish;
        public string TaskEditorFormCheckBoxDisableScheduleAfterFinishTip;
        public string TaskEditorFormCheckBoxDisableScheduleAfterFinishHelp;
        public string TaskEditorFormCheckBoxUsePluginOfCheckSchedule;
        public string TaskEditorFormCheckBoxUsePluginOfCheckScheduleTip;
        public string TaskEditorFormCheckBoxUsePluginOfCheckScheduleHelp;

        public string TaskEditorFormTabPageStartingUrl;

        public string TaskEditorFormTabPageNavigationRules;

        public string TaskEditorFormTabPageExtractionRules;

        public string TaskEditorFormTabPageResult;

        public string TaskEditorFormGroupBoxResult;
        public string TaskEditorFormRadioButtonSaveResultToFile;
        public string TaskEditorFormRadioButtonSaveResultToFileTip;
        public string TaskEditorFormRadioButtonSaveResultToFileHelp;
        public string TaskEditorFormRadioButtonSaveResultToDatabase;
        public string TaskEditorFormRadioButtonSaveResultToDatabaseTip;
        public string TaskEditorFormRadioButtonSaveResultToDatabaseHelp;

        public string TaskEditorFormGroupBoxSetDatabaseConnection;
        public string TaskEditorFormLabelDatabase;
        public string TaskEditorFormRadioButtonAccess;
        public string TaskEditorFormRadioButtonAccessTip;
        public string TaskEditorFormRadioButtonAccessHelp;
        public string TaskEditorFormRadioButtonSqlServer;
        public string TaskEditorFormRadioButtonSqlServerTip;
        public string TaskEditorFormRadioButtonSqlServerHelp;
        public string TaskEditorFormRadioButtonMySql;
        public string TaskEditorFormRadioButtonMySqlTip;
        public string TaskEditorFormRadioButtonMySqlHelp;
        public string TaskEditorFormRadioButtonOracle;
        public string TaskEditorFormRadioButtonOracleTip;
        public string TaskEditorFormRadioButtonOracleHelp;
        public string TaskEditorFormRadioButtonOdbc;
        public string TaskEditorFormRadioButtonOdbcTip;
        public string TaskEditorFormRadioButtonOdbcHelp;

        public string TaskEditorFormLabelConnectionString;
        public string TaskEditorFormTextBoxConnectionStringTip;
        public string TaskEditorFormTextBoxConnectionStringHelp;
        public string TaskEditorFormButtonSetConnectionString;
        public string TaskEditorFormButtonCreateTable;

        public string TaskEditorFormCheckBoxUseProcedure;
        public string TaskEditorFormCheckBoxUseProcedureTip;
        public string TaskEditorFormCheckBoxUseProcedureHelp;
        /// <summary>
        /// The two publication-target label fields are separate members, like the numbered pairs
        /// elsewhere. Each needs its own assignment.
        /// </summary>
        public string TaskEditorFormLabelPublicationTarget;
        public string TaskEditorFormLabelPublicationTarget2;
        public string TaskEditorFormComboBoxPublicationTargetTip;
        public string TaskEditorFormComboBoxPublicationTargetHelp;

        public string TaskEditorFormGroupBoxPublicationOptions;
        public string TaskEditorFormCheckBoxIgnoreDataColumnNotFound;
        public string TaskEditorFormCheckBoxIgnoreDataColumnNotFoundTip;
        public string TaskEditorFormCheckBoxIgnoreDataColumnNotFoundHelp;
        public string TaskEditorFormCheckBoxDeleteResultAfterPublication;
        public string TaskEditorFormCheckBoxDeleteResultAfterPublicationTip;
        public string TaskEditorFormCheckBoxDeleteResultAfterPublicationHelp;

        public string TaskEditorFormCheckBoxSaveRepeatedRows;
        public string TaskEditorFormCheckBoxSaveRepeatedRowsTip;
        public string TaskEditorFormCheckBoxSaveRepeatedRowsHelp;
        public string TaskEditorFormCheckBoxSaveErrorRows;
        public string TaskEditorFormCheckBoxSaveErrorRowsTip;
        public string TaskEditorFormCheckBoxSaveErrorRowsHelp;

        public string TaskEditorFormTabPagePlugin;

        public string TaskEditorFormGroupBoxPlugin;
        public string TaskEditorFormLabelPluginPath;
        public string TaskEditorFormTextBoxPluginPathTip;
        public string TaskEditorFormTextBoxPluginPathHelp;
        public string TaskEditorFormButtonBrowsePlugin;
        public string TaskEditorFormButtonSetPlugin;

        public string TaskEditorFormGroupBoxUsePluginOfGeneral;
        public string TaskEditorFormCheckBoxUsePluginOfProcessResultRow;
        public string TaskEditorFormCheckBoxUsePluginOfProcessResultRowTip;
        public string TaskEditorFormCheckBoxUsePluginOfProcessResultRowHelp;
        public string TaskEditorFormCheckBoxUsePluginOfFilter;
        public string TaskEditorFormCheckBoxUsePluginOfFilterTip;
        public string TaskEditorFormCheckBoxUsePluginOfFilterHelp;
        public string TaskEditorFormCheckBoxUsePluginOfCheckHistoryUrl;
        public string TaskEditorFormCheckBoxUsePluginOfCheckHistoryUrlTip;
        public string TaskEditorFormCheckBoxUsePluginOfCheckHistoryUrlHelp;

        public string TaskEditorFormGroupBoxUsePluginOfFileDownload;
        public string TaskEditorFormCheckBoxUsePluginOfDownloadFile;
        public string TaskEditorFormCheckBoxUsePluginOfDownloadFileTip;
        public string TaskEditorFormCheckBoxUsePluginOfDownloadFileHelp;
        public string TaskEditorFormCheckBoxUsePluginOfProcessFile;
        public string TaskEditorFormCheckBoxUsePluginOfProcessFileTip;
        public string TaskEditorFormCheckBoxUsePluginOfProcessFileHelp;

        public string TaskEditorFormGroupBoxUsePluginOfOthers;
        public string TaskEditorFormCheckBoxUsePluginOfPublishResult;
        public string TaskEditorFormCheckBoxUsePluginOfPublishResultTip;
        public string TaskEditorFormCheckBoxUsePluginOfPublishResultHelp;
        public string TaskEditorFormCheckBoxUsePluginOfGetWebProxy;
        public string TaskEditorFormCheckBoxUsePluginOfGetWebProxyTip;
        public string TaskEditorFormCheckBoxUsePluginOfGetWebProxyHelp;

        /// <summary>
        /// Two distinct button texts exist for list editing, each its own field. Choosing which to
        /// show rests with the code that reads them.
        /// </summary>
        public string TaskEditorFormButtonEditListWithPaused;
        public string TaskEditorFormButtonEditListWithManyTasks;

        public string TaskEditorFormStringEditTaskInBatches;

        /// <summary>
        /// Setting-error fields hold message text only. Declaring or assigning them performs no
        /// check of the task name, table or connection string.
        /// </summary>
        public string TaskEditorFormSettingErrorTaskNameRequired;
        public string TaskEditorFormSettingErrorTaskNameIncludeInvalidPathCharacters;
        public string TaskEditorFormSettingErrorConnectionStringRequired;
        public string TaskEditorFormSettingErrorProcedureRequired;
        public string TaskEditorFormSettingErrorTableRequired;
        public string TaskEditorFormSettingErrorTableNameRequired;
        public string TaskEditorFormErrorSavingTask;
        public string TaskEditorFormErrorAccessingDatabase;
        public string TaskEditorInfoCanNotFindPluginBaseType;
        public string TaskEditorInfoPluginNoSettingForm;
        public string TaskEditorErrorLoadingPlugin;
        public string TaskEditorFormErrorCreatingTable;
        public string TaskEditorInfoTableCreated;

        public string StartingUrlEditorGroupBoxStartingUrlList;

        public string StartingUrlEditorTabPageAddAndModify;
        public string StartingUrlEditorGroupBoxStartingUrl;
        public string StartingUrlEditorTextBoxStartingUrlTip;
        public string StartingUrlEditorTextBoxStartingUrlHelp;
        public string StartingUrlEditorButtonInsert;
        public string StartingUrlEditorButtonCaptureUrl;
        public string StartingUrlEditorButtonAdd;
        public string StartingUrlEditorButtonSave;
        public string StartingUrlEditorButtonBrowse;
        public string StartingUrlEditorButtonDelete;
        public string StartingUrlEditorButtonClear;
        public string StartingUrlEditorButtonMoveUp;
        public string StartingUrlEditorButtonMoveDown;
        public string StartingUrlEditorButtonImport;
        public string StartingUrlEditorButtonExport;

        /// <summary>
        /// The three numbered page-variable menu fields are independent. Their numbers are part of
        /// the names as written, and a caller must name each one exactly.
        /// </summary>
        public string StartingUrlEditorMenuInsertPageVariable1;
        public string StartingUrlEditorMenuInsertPageVariable2;
        public string StartingUrlEditorMenuInsertPageVariable3;
        public string StartingUrlEditorMenuInsertPostParametersPrefix;
        public string StartingUrlEditorMenuInsertPostParametersSubfix;
        public string StartingUrlEditorMenuRemovePostParameterPrefixAndSubfix;
        public string StartingUrlEditorMenuInsertTimeOfYear;
        public string StartingUrlEditorMenuInsertTimeOfMonth;
        public string StartingUrlEditorMenuInsertTimeOfDay;
        public string StartingUrlEditorMenuInsertTimeOfDate;
        public string StartingUrlEditorMenuEncode;
        public string StartingUrlEditorMenuDecode;
        public string StartingUrlEditorListBoxStartingUrlsTip;
        public string StartingUrlEditorListBoxStartingUrlsHelp;
        public string StartingUrlEditorLabelUrlTotal;
        public string StartingUrlEditorCheckBoxStartingUrlEncoded;
        public string StartingUrlEditorCheckBoxStartingUrlEncodedTip;
        public string StartingUrlEditorCheckBoxStartingUrlEncodedHelp;

        public string StartingUrlEditorTabPageAddInBatches;
        public string StartingUrlEditorLabelPatternUrl;
        public string StartingUrlEditorTextBoxPatternUrlTip;
        public string StartingUrlEditorTextBoxPatternUrlHelp;
        public string StartingUrlEditorGroupBoxAddInBatches;
        public string StartingUrlEditorLabelPatternKeyword;
        public string StartingUrlEditorTextBoxPatternKeywordTip;
        public string StartingUrlEditorTextBoxPatternKeywordHelp;
        public string StartingUrlEditorButtonAddInBatches;

        public string StartingUrlEditorGroupBoxExtractKeywords;
        public string StartingUrlEditorLabelParameterName;
        public string StartingUrlEditorComboBoxParametersTip;
        public string StartingUrlEditorComboBoxParametersHelp;
        public string StartingUrlEditorButtonExtractKeywords;
        public string StartingUrlEditorGroupBoxKeywords;
        public string StartingUrlEditorTextBoxKeywordsTip;
        public string StartingUrlEditorTextBoxKeywordsHelp;
        public string StartingUrlEditorLabelKeywordTotal;

        public string StartingUrlEditorTabPageLoadFromPlugin;
        public string StartingUrlEditorCheckBoxUsePluginOfLoadStartingUrl;
        public string StartingUrlEditorCheckBoxUsePluginOfLoadStartingUrlTip;
        public string StartingUrlEditorCheckBoxUsePluginOfLoadStartingUrlHelp;
        public string StartingUrlEditorLabelStartingUrlTemplate;
        public string StartingUrlEditorTextBoxStartingUrlTemplateTip;
        public string StartingUrlEditorTextBoxStartingUrlTemplateHelp;

        /// <summary>
        /// Error and information messages for the starting-address editor are kept after all its
        /// control texts. A message field being null does not stop an operation; it only affects
        /// what text a reader gets.
        /// </summary>
        public string StartingUrlEditorSettingErrorUrlInvalid;
        public string StartingUrlEditorSettingErrorPatternKeywordRequired;
        public string StartingUrlEditorSettingErrorPatternUrlNotIncludePatternKeyword;
        public string StartingUrlEditorInfoStartingUrlsAddedSuccessfully;
        public string StartingUrlEditorSettingErrorChooseParameterNameOfKeyword;
        public string StartingUrlEditorInfoKeywordsExtractedSuccessfully;
        public string StartingUrlEditorErrorImportingStartingUrls;
        public string StartingUrlEditorErrorExportingStartingUrls;

        /// <summary>
        /// The navigation and extraction rule editor groups again pair most controls with a Tip and
        /// a Help field. Some buttons, such as the regex conversion button, carry only the Tip and
        /// Help pair with no separate label field.
        /// </summary>
        public string NavigationRuleEditorGroupBoxNavigationRuleList;
        public string NavigationRuleEditorListEditorTip;
        public string NavigationRuleEditorListEditorHelp;
        public string NavigationRuleEditorLabelName;
        public string NavigationRuleEditorComboBoxNameTip;
        public string NavigationRuleEditorComboBoxNameHelp;
        public string NavigationRuleEditorLabelType;
        public string NavigationRuleEditorRadioButtonMiddle;
        public string NavigationRuleEditorRadioButtonMiddleTip;
        public string NavigationRuleEditorRadioButtonMiddleHelp;
        public string NavigationRuleEditorRadioButtonTerminal;
        public string NavigationRuleEditorRadioButtonTerminalTip;
        public string NavigationRuleEditorRadioButtonTerminalHelp;

        public string NavigationRuleEditorGroupBoxNextLayerUrlPattern;
        public string NavigationRuleEditorTextBoxNextLayerUrlPatternTip;
        public string NavigationRuleEditorTextBoxNextLayerUrlPatternHelp;
        public string NavigationRuleEditorButtonConvertToRegexTip;
        public string NavigationRuleEditorButtonConvertToRegexHelp;
        public string NavigationRuleEditorCheckBoxPickNextLayerUrls;
        public string NavigationRuleEditorCheckBoxPickNextLayerUrlsTip;
        public string NavigationRuleEditorCheckBoxPickNextLayerUrlsHelp;
        public string NavigationRuleEditorCheckBoxUseRegularExpression;
        public string NavigationRuleEditorCheckBoxUseRegularExpressionTip;
        public string NavigationRuleEditorCheckBoxUseRegularExpressionHelp;
        public string NavigationRuleEditorCheckBoxHistoryUrlEnabled;
        public string NavigationRuleEditorCheckBoxHistoryUrlEnabledTip;
        public string NavigationRuleEditorCheckBoxHistoryUrlEnabledHelp;
        public string NavigationRuleEditorCheckBoxHistoryUrlOptimization;
        public string NavigationRuleEditorCheckBoxHistoryUrlOptimizationTip;
        public string NavigationRuleEditorCheckBoxHistoryUrlOptimizationHelp;

        public string NavigationRuleEditorTabPagePickNextPageUrl;
        public string NavigationRuleEditorCheckBoxPickNextPageUrl;
        public string NavigationRuleEditorCheckBoxPickNextPageUrlTip;
        public string NavigationRuleEditorCheckBoxPickNextPageUrlHelp;
        public string NavigationRuleEditorLabelNextPageUrlPattern;
        public string NavigationRuleEditorTextBoxNextPageUrlPatternTip;
        public string NavigationRuleEditorTextBoxNextPageUrlPatternHelp;
        public string NavigationRuleEditorButtonInsertNextPageUrlParameterTip;
        public string NavigationRuleEditorButtonInsertNextPageUrlParameterHelp;
        public string NavigationRuleEditorLabelNextPageLargest;
        public string NavigationRuleEditorTextBoxNextPageLargestTip;
        public string NavigationRuleEditorTextBoxNextPageLargestHelp;

        public string NavigationRuleEditorTabPageUrlPickingRange;
        public string NavigationRuleEditorLabelPickingStartFlag;
        public string NavigationRuleEditorTextBoxPickingStartFlagTip;
        public string NavigationRuleEditorTextBoxPickingStartFlagHelp;
        public string NavigationRuleEditorLabelPickingEndFlag;
        public string NavigationRuleEditorTextBoxPickingEndFlagTip;
        public string NavigationRuleEditorTextBoxPickingEndFlagHelp;

        public string NavigationRuleEditorTabPageExtractionRange;
        public string NavigationRuleEditorLabelExtractionStartFlag;
        public string NavigationRuleEditorTextBoxExtractionStartFlagTip;
        public string NavigationRuleEditorTextBoxExtractionStartFlagHelp;
        public string NavigationRuleEditorLabelExtractionEndFlag;
        public string NavigationRuleEditorTextBoxExtractionEndFlagTip;
        public string NavigationRuleEditorTextBoxExtractionEndFlagHelp;

        public string NavigationRuleEditorTabPageIterationExtraction;
        public string NavigationRuleEditorLabelIterationFlag;
        public string NavigationRuleEditorTextBoxIterationFlagTip;
        public string NavigationRuleEditorTextBoxIterationFlagHelp;

        public string NavigationRuleEditorTabPageAdvancedOptions;
        public string NavigationRuleEditorLabelRestInterval;
        public string NavigationRuleEditorNumericUpDownRestIntervalTip;
        public string NavigationRuleEditorNumericUpDownRestIntervalHelp;
        public string NavigationRuleEditorLabelContentEncoding;
        public string NavigationRuleEditorComboBoxContentEncodingTip;
        public string NavigationRuleEditorComboBoxContentEncodingHelp;
        public string NavigationRuleEditorLabelNextLayerUrlReferer;
        public string NavigationRuleEditorTextBoxNextLayerUrlRefererTip;
        public string NavigationRuleEditorTextBoxNextLayerUrlRefererHelp;
        public string NavigationRuleEditorCheckBoxNextLayerUrlEncoded;
        public string NavigationRuleEditorCheckBoxNextLayerUrlEncodedTip;
        public string NavigationRuleEditorCheckBoxNextLayerUrlEncodedHelp;
        public string NavigationRuleEditorCheckBoxResolveScripts;
        public string NavigationRuleEditorCheckBoxResolveScriptsTip;
        public string NavigationRuleEditorCheckBoxResolveScriptsHelp;
        public string NavigationRuleEditorCheckBoxJsUnescape;
        public string NavigationRuleEditorCheckBoxJsUnescapeTip;
        public string NavigationRuleEditorCheckBoxJsUnescapeHelp;
        public string NavigationRuleEditorLabelSkipToIfPickingFailed;
        public string NavigationRuleEditorComboBoxSkipToIfPickingFailedTip;
        public string NavigationRuleEditorComboBoxSkipToIfPickingFailedHelp;

        public string NavigationRuleEditorCheckBoxUsePluginOfVisit;
        public string NavigationRuleEditorCheckBoxUsePluginOfVisitTip;
        public string NavigationRuleEditorCheckBoxUsePluginOfVisitHelp;
        public string NavigationRuleEditorCheckBoxUsePluginOfPickNextLayerUrls;
        public string NavigationRuleEditorCheckBoxUsePluginOfPickNextLayerUrlsTip;
        public string NavigationRuleEditorCheckBoxUsePluginOfPickNextLayerUrlsHelp;
        public string NavigationRuleEditorCheckBoxUsePluginOfPickNextPageUrl;
        public string NavigationRuleEditorCheckBoxUsePluginOfPickNextPageUrlTip;
        public string NavigationRuleEditorCheckBoxUsePluginOfPickNextPageUrlHelp;

        public string NavigationRuleEditorTabPageReplacements;
        public string NavigationRuleEditorStringSourceReplacements;

        /// <summary>
        /// The setting-error messages for navigation rules are plain text. Any check they describe
        /// is carried out by whatever code chooses to read them, not by these fields.
        /// </summary>
        public string NavigationRuleEditorSettingErrorNameRequired;
        public string NavigationRuleEditorSettingErrorCanNotUseTerminatorDefaultName;
        public string NavigationRuleEditorSettingErrorNameExisted;
        public string NavigationRuleEditorSettingErrorNextLayerUrlPatternRequired;
        public string NavigationRuleEditorSettingErrorNextPageUrlPatternIncorrect;
        public string NavigationRuleEditorSettingErrorMiddleLayerMustPickNextLayerUrls;
        public string NavigationRuleEditorSettingErrorClickXPathRequired;
        public string NavigationRuleEditorInfoReachedMaximumNumberOfNavigationLayer;

        public string ExtractionRuleEditorGroupBoxExtractionRuleList;
        public string ExtractionRuleEditorListEditorTip;
        public string ExtractionRuleEditorListEditorHelp;
        public string ExtractionRuleEditorLabelName;
        public string ExtractionRuleEditorComboBoxNameTip;
        public string ExtractionRuleEditorComboBoxNameHelp;
        public string ExtractionRuleEditorLabelLayer;
        public string ExtractionRuleEditorComboBoxLayerTip;
        public string ExtractionRuleEditorComboBoxLayerHelp;
        public string ExtractionRuleEditorLabelDataColumn;
        /// <summary>
        /// ExtractionRuleEditorLabelDataColumn and ExtractionRuleEditorLabelDataColumn2 are
        /// separate fields, each null until assigned on its own.
        /// </summary>
        public string ExtractionRuleEditorLabelDataColumn2;
        public string ExtractionRuleEditorComboBoxDataColumnTip;
        public string ExtractionRuleEditorComboBoxDataColumnHelp;
        public string ExtractionRuleEditorCheckBoxDataUnique;
        public string ExtractionRuleEditorCheckBoxDataUniqueTip;
        public string ExtractionRuleEditorCheckBoxDataUniqueHelp;
        public string ExtractionRuleEditorLabelPreviousFlag;
        public string ExtractionRuleEditorTextBoxPreviousFlagTip;
        public string ExtractionRuleEditorTextBoxPreviousFlagHelp;
        public string ExtractionRuleEditorLabelFollowingFlag;
        public string ExtractionRuleEditorTextBoxFollowingFlagTip;
        public string ExtractionRuleEditorTextBoxFollowingFlagHelp;
        public string ExtractionRuleEditorButtonPreviousFlagTip;
        public string ExtractionRuleEditorButtonPreviousFlagHelp;
        public string ExtractionRuleEditorButtonFollowingFlagTip;
        public string ExtractionRuleEditorButtonFollowingFlagHelp;

        public string ExtractionRuleEditorTabPageAdvancedOptions;
        public string ExtractionRuleEditorCheckBoxGlobal;
        public string ExtractionRuleEditorCheckBoxGlobalTip;
        public string ExtractionRuleEditorCheckBoxGlobalHelp;
        public string ExtractionRuleEditorCheckBoxStatic;
        public string ExtractionRuleEditorCheckBoxStaticTip;
        public string ExtractionRuleEditorCheckBoxStaticHelp;
        public string ExtractionRuleEditorCheckBoxEssential;
        public string ExtractionRuleEditorCheckBoxEssentialTip;
        public string ExtractionRuleEditorCheckBoxEssentialHelp;
        public string ExtractionRuleEditorCheckBoxUsePlugin;
        public string ExtractionRuleEditorCheckBoxUsePluginTip;
        public string ExtractionRuleEditorCheckBoxUsePluginHelp;
        public string ExtractionRuleEditorCheckBoxDownloadImages;
        public string ExtractionRuleEditorCheckBoxDownloadImagesTip;
        public string ExtractionRuleEditorCheckBoxDownloadImagesHelp;
        public string ExtractionRuleEditorCheckBoxDownloadFlashes;
        public string ExtractionRuleEditorCheckBoxDownloadFlashesTip;
        public string ExtractionRuleEditorCheckBoxDownloadFlashesHelp;
        public string ExtractionRuleEditorCheckBoxDownloadAttachments;
        public string ExtractionRuleEditorCheckBoxDownloadAttachmentsTip;
        public string ExtractionRuleEditorCheckBoxDownloadAttachmentsHelp;
        public string ExtractionRuleEditorLabelAttachmentUrlPattern;
        public string ExtractionRuleEditorComboBoxAttachmentUrlPatternTip;
        public string ExtractionRuleEditorComboBoxAttachmentUrlPatternHelp;
        public string ExtractionRuleEditorCheckBoxIsDownloadUrl;
        public string ExtractionRuleEditorCheckBoxIsDownloadUrlTip;
        public string ExtractionRuleEditorCheckBoxIsDownloadUrlHelp;
        public string ExtractionRuleEditorCheckBoxDetectRealUrl;
        public string ExtractionRuleEditorCheckBoxDetectRealUrlTip;
        public string ExtractionRuleEditorCheckBoxDetectRealUrlHelp;

        public string ExtractionRuleEditorTabPageDownloadDirectory;
        public string ExtractionRuleEditorLabelDownloadDirectory;
        public string ExtractionRuleEditorTextBoxDownloadDirectoryTip;
        public string ExtractionRuleEditorTextBoxDownloadDirectoryHelp;
        public string ExtractionRuleEditorButtonBrowse;
        public string ExtractionRuleEditorButtonOpen;
        public string ExtractionRuleEditorLabelVirtualPath;
        public string ExtractionRuleEditorTextBoxVirtualPathTip;
        public string ExtractionRuleEditorTextBoxVirtualPathHelp;
        public string ExtractionRuleEditorCheckBoxUseRandomFileName;
        public string ExtractionRuleEditorCheckBoxUseRandomFileNameTip;
        public string ExtractionRuleEditorCheckBoxUseRandomFileNameHelp;
        public string ExtractionRuleEditorLabelFileNameExtension;
        public string ExtractionRuleEditorComboBoxFileNameExtensionTip;
        public string ExtractionRuleEditorComboBoxFileNameExtensionHelp;
        public string ExtractionRuleEditorCheckBoxCreateSubDirectories;
        public string ExtractionRuleEditorCheckBoxCreateSubDirectoriesTip;
        public string ExtractionRuleEditorCheckBoxCreateSubDirectoriesHelp;
        public string ExtractionRuleEditorLabelFilesPerSubDirectory;
        public string ExtractionRuleEditorNumericUpDownFilesPerSubDirectoryTip;
        public string ExtractionRuleEditorNumericUpDownFilesPerSubDirectoryHelp;
        public string ExtractionRuleEditorCheckBoxUseClassDirectory;
        public string ExtractionRuleEditorCheckBoxUseClassDirectoryTip;
        public string ExtractionRuleEditorCheckBoxUseClassDirectoryHelp;
        /// <summary>
        /// These Tip and Help fields have no matching label field of their own in this group. A
        /// caller wanting a caption for that combo box must take it from another field.
        /// </summary>
        public string ExtractionRuleEditorComboBoxClassDirectoryFieldTip;
        public string ExtractionRuleEditorComboBoxClassDirectoryFieldHelp;
        public string ExtractionRuleEditorCheckBoxSkipIfFileExisted;
        public string ExtractionRuleEditorCheckBoxSkipIfFileExistedTip;
        public string ExtractionRuleEditorCheckBoxSkipIfFileExistedHelp;

        public string ExtractionRuleEditorTabPageReserveHtmlMarks;
        public string ExtractionRuleEditorListSelectorHtmlMarkSelectorTip;
        public string ExtractionRuleEditorListSelectorHtmlMarkSelectorHelp;
        public string ExtractionRuleEditorRadioButtonReserveSomeHtmlMarks;
        public string ExtractionRuleEditorRadioButtonReserveSomeHtmlMarksTip;
        public string ExtractionRuleEditorRadioButtonReserveSomeHtmlMarksHelp;
        public string ExtractionRuleEditorRadioButtonReserveAllHtmlMarks;
        public string ExtractionRuleEditorRadioButtonReserveAllHtmlMarksTip;
        public string ExtractionRuleEditorRadioButtonReserveAllHtmlMarksHelp;
        public string ExtractionRuleEditorTabPageSpecialResult;

        public string ExtractionRuleEditorCheckBoxUrlAsResult;
        public string ExtractionRuleEditorCheckBoxUrlAsResultTip;
        public string ExtractionRuleEditorCheckBoxUrlAsResultHelp;
        public string ExtractionRuleEditorCheckBoxPostParametersAsResult;
        public string ExtractionRuleEditorCheckBoxPostParametersAsResultTip;
        public string ExtractionRuleEditorCheckBoxPostParametersAsResultHelp;
        public string ExtractionRuleEditorCheckBoxTimeAsResult;
        public string ExtractionRuleEditorCheckBoxTimeAsResultTip;
        public string ExtractionRuleEditorCheckBoxTimeAsResultHelp;
        public string ExtractionRuleEditorCheckBoxLinkTextAsResult;
        public string ExtractionRuleEditorCheckBoxLinkTextAsResultTip;
        public string ExtractionRuleEditorCheckBoxLinkTextAsResultHelp;
        public string ExtractionRuleEditorCheckBoxTaskNameAsResult;
        public string ExtractionRuleEditorCheckBoxTaskNameAsResultTip;
        public string ExtractionRuleEditorCheckBoxTaskNameAsResultHelp;
        public string ExtractionRuleEditorCheckBoxResponseHeaderAsResult;
        public string ExtractionRuleEditorCheckBoxResponseHeaderAsResultTip;
        public string ExtractionRuleEditorCheckBoxResponseHeaderAsResultHelp;
        public string ExtractionRuleEditorComboBoxResponseHeaderNameTip;
        public string ExtractionRuleEditorComboBoxResponseHeaderNameHelp;
        public string ExtractionRuleEditorCheckBoxConstantAsResult;
        public string ExtractionRuleEditorCheckBoxConstantAsResultTip;
        public string ExtractionRuleEditorCheckBoxConstantAsResultHelp;
        public string ExtractionRuleEditorLabelFieldOptions;

        public string ExtractionRuleEditorTabPageReplacements;
        public string ExtractionRuleEditorTabPageFilters;
        public string ExtractionRuleEditorTabPageMergePages;

        public string ExtractionRuleEditorCheckBoxMergePages;
        public string ExtractionRuleEditorCheckBoxMergePagesTip;
        public string ExtractionRuleEditorCheckBoxMergePagesHelp;
        public string ExtractionRuleEditorLabelMergenceSeparator;
        public string ExtractionRuleEditorTextBoxMergenceSeparatorTip;
        public string ExtractionRuleEditorTextBoxMergenceSeparatorHelp;
        public string ExtractionRuleEditorButtonMergenceSeparatorTip;
        public string ExtractionRuleEditorButtonMergenceSeparatorHelp;

        public string ExtractionRuleEditorStringResultReplacements;
        public string ExtractionRuleEditorInfoReachedMaximumNumberOfFields;

        public string ExtractionRuleEditorSettingErrorNameRequired;
        public string ExtractionRuleEditorSettingErrorLayerRequired;
        public string ExtractionRuleEditorSettingErrorAttachmentUrlIdentifierRequired;
        public string ExtractionRuleEditorSettingErrorClassDirectoryFieldRequired;
        public string ExtractionRuleEditorSettingErrorResponseHeaderNameRequired;
        public string ExtractionRuleEditorSettingErrorRepeated;
        public string ExtractionRuleEditorButtonEditConfirm;

        public string LoginTargetUrlFormTitle;

        public string LoginTargetUrlFormGroupBoxLoginTargetUrl;
        public string LoginTargetUrlFormTextBoxLoginTargetUrlTip;
        public string LoginTargetUrlFormTextBoxLoginTargetUrlHelp;
        public string LoginTargetUrlFormButtonCaptureUrl;

        public string LoginTargetUrlFormGroupBoxLoginSuccessFlag;
        public string LoginTargetUrlFormTextBoxLoginSuccessFlagTip;
        public string LoginTargetUrlFormTextBoxLoginSuccessFlagHelp;

        public string LoginTargetUrlFormGroupBoxOthers;
        public string LoginTargetUrlFormCheckBoxUsePluginOfLogin;
        public string LoginTargetUrlFormCheckBoxUsePluginOfLoginTip;
        public string LoginTargetUrlFormCheckBoxUsePluginOfLoginHelp;
        public string LoginTargetUrlFormCheckBoxLoginAtRegularIntervals;
        public string LoginTargetUrlFormCheckBoxLoginAtRegularIntervalsTip;
        public string LoginTargetUrlFormCheckBoxLoginAtRegularIntervalsHelp;
        public string LoginTargetUrlFormLabelLoginInterval;
        public string LoginTargetUrlFormNumericUpDownLoginIntervalTip;
        public string LoginTargetUrlFormNumericUpDownLoginIntervalHelp;
        public string LoginTargetUrlFormLabelLoginUrlReferer;
        public string LoginTargetUrlFormTextBoxLoginUrlRefererTip;
        public string LoginTargetUrlFormTextBoxLoginUrlRefererHelp;

        /// <summary>
        /// The time-range form fields hold From and To captions once and reuse them by name across
        /// the hour, day-of-week and day groups. There are no per-group From or To fields.
        /// </summary>
        public string TimeRangeFormTitle;

        public string TimeRangeFormButtonReset;
        public string TimeRangeFormLabelFrom;
        public string TimeRangeFormLabelTo;
        public string TimeRangeFormGroupBoxHour;
        public string TimeRangeFormLabelHour;
        public string TimeRangeFormGroupBoxDayOfWeek;
        public string TimeRangeFormLabelDayOfWeek;
        public string TimeRangeFormGroupBoxDay;
        public string TimeRangeFormLabelDay;

        public string ReplacementsFormGroupBoxReplacementList;
        public string ReplacementsFormListEditorTip;
        public string ReplacementsFormListEditorHelp;
        public string ReplacementsFormLabelOldValue;
        public string ReplacementsFormTextBoxOldValueTip;
        public string ReplacementsFormTextBoxOldValueHelp;
        public string ReplacementsFormButtonOldValueInsertButtonTip;
        public string ReplacementsFormButtonOldValueInsertButtonHelp;
        public string ReplacementsFormLabelNewValue;
        public string ReplacementsFormTextBoxNewValueTip;
        public string ReplacementsFormTextBoxNewValueHelp;
        public string ReplacementsFormButtonNewValueInsertButtonTip;
        public string ReplacementsFormButtonNewValueInsertButtonHelp;
        public string ReplacementsFormCheckBoxUseRegex;
        public string ReplacementsFormCheckBoxUseRegexTip;
        public string ReplacementsFormCheckBoxUseRegexHelp;
        public string ReplacementsFormCheckBoxOnlyMatchOldValue;
        public string ReplacementsFormCheckBoxOnlyMatchOldValueTip;
        public string ReplacementsFormCheckBoxOnlyMatchOldValueHelp;

        /// <summary>
        /// Menu-insert fields for the replacements form are separate from the replacement column
        /// captions declared much further down. Updating one set leaves the other untouched.
        /// </summary>
        public string ReplacementsFormMenuInsertParam;
        public string ReplacementsFormMenuInsertWildcard;
        public string ReplacementsFormMenuInsertMultilineWildcard;
        public string ReplacementsFormMenuConvertToRegex;
        public string ReplacementsFormMenuRegularExpressions;
        public string ReplacementsFormMenuInsertParamReference;
        public string ReplacementsFormMenuInsertCurrentUrl;
        public string ReplacementsFormMenuInsertA;

        public string ReplacementsFormStringLinkMark;
        public string ReplacementsFormStringNone;

        public string ReplacementsFormErrorLoadingDefaultResultReplacements;
        public string ReplacementsFormErrorImportingReplacements;

        public string FiltersFormTitle;
        public string FiltersFormGroupBoxFilterList;
        public string FiltersFormListEditorTip;
        public string FiltersFormListEditorHelp;
        public string FiltersFormLabelResultMust;
        public string FiltersFormComboBoxOperatorTip;
        public string FiltersFormComboBoxOperatorHelp;
        public string FiltersFormTextBoxValueTip;
        public string FiltersFormTextBoxValueHelp;
        public string FiltersFormLabelJoinMode;
        public string FiltersFormRadioButtonAndTip;
        public string FiltersFormRadioButtonAndHelp;
        public string FiltersFormRadioButtonOrTip;
        public string FiltersFormRadioButtonOrHelp;

        /// <summary>
        /// Filter form messages come after the form's control texts. The operator names themselves
        /// live in a separate group lower down, so changing a message does not rename an operator.
        /// </summary>
        public string FiltersFormOperatorRequired;
        public string FiltersFormMoreThanAndLessThanOnlyForNumber;

        public string FiltersFormErrorImportingFilters;
        public string FiltersFormErrorExportingFilters;

        public string HtmlMarksFormTitle;
        public string HtmlMarksFormGroupBoxHtmlMarks;
        public string HtmlMarksFormListEditorTip;
        public string HtmlMarksFormListEditorHelp;
        public string HtmlMarksFormLabelName;
        public string HtmlMarksFormTextBoxNameTip;
        public string HtmlMarksFormTextBoxNameHelp;
        public string HtmlMarksFormLabelDisplayName;
        public string HtmlMarksFormTextBoxDisplayNameTip;
        public string HtmlMarksFormTextBoxDisplayNameHelp;

        public string HtmlMarksFormErrorImportingHtmlMarks;
        public string HtmlMarksFormInfoHtmlMarksImported;

        public string PreferredRuleNamesFormTitle;
        public string PreferredRuleNamesFormLabelDescription;
        public string PreferredRuleNamesFormGroupBoxNavigationRuleNames;
        public string PreferredRuleNamesFormGroupBoxExtractionRuleNames;
        public string PreferredRuleNamesFormButtonDefault;

        public string RegularExpressionsFormTitle;
        public string RegularExpressionsFormGroupBoxRegularExpressions;
        public string RegularExpressionsFormListEditorTip;
        public string RegularExpressionsFormListEditorHelp;
        public string RegularExpressionsFormLabelName;
        public string RegularExpressionsFormTextBoxNameTip;
        public string RegularExpressionsFormTextBoxNameHelp;
        public string RegularExpressionsFormLabelExpression;
        public string RegularExpressionsFormTextBoxExpressionTip;
        public string RegularExpressionsFormTextBoxExpressionHelp;

        public string RegularExpressionsFormSettingErrorNameRequiured;
        public string RegularExpressionsFormSettingErrorExpressionRequiured;
        public string RegularExpressionsFormErrorImportingRegularExpressions;
        public string RegularExpressionsFormInfoRegularExpressionsImported;

        /// <summary>
        /// The database dialog fields shared across connection types come first. Each dialog after
        /// them declares only the captions and messages that differ for it.
        /// </summary>
        public string DatabaseDialogLabelUserID;
        public string DatabaseDialogLabelPassword;
        public string DatabaseDialogLabelServer;
        public string DatabaseDialogLabelDatabase;
        public string DatabaseDialogButtonTestConnection;
        public string DatabaseDialogInfoConnectionSuccessful;

        public string AccessDialogTitle;
        public string AccessDialogGroupBoxDatabase;
        public string AccessDialogButtonBrowse;
        public string AccessDialogGroupBoxAuthentication;
        public string AccessDialogCheckBoxAuthenticationRequired;

        public string AccessDialogSettingErrorDatabaseRequired;

        public string SqlServerDialogTitle;
        public string SqlServerDialogGroupBoxConnectionSettings;
        public string SqlServerDialogRadioButtonWindowsAuthentication;
        public string SqlServerDialogRadioButtonSqlServerAuthentication;

        public string SqlServerDialogSettingErrorServerRequired;

        public string MySqlDialogTitle;
        public string MySqlDialogGroupBoxServer;
        public string MySqlDialogLabelPort;
        public string MySqlDialogGroupBoxDatabase;
        public string MySqlDialogLabelCharset;

        public string MySqlDialogSettingErrorServerRequired;

        public string OracleDialogTitle;
        public string OracleDialogGroupBoxConnectionSettings;
        public string OracleDialogRadioButtonOracleAuthentication;
        public string OracleDialogRadioButtonWindowsAuthentication;

        public string OracleDialogSettingErrorDatabaseRequired;

        public string OdbcDialogTitle;
        public string OdbcDialogGroupBoxOdbcConnectionString;
        public string OdbcDialogLabelDsn;
        public string OdbcDialogLabelPattern;
        public string OdbcDialogLabelDsnAndPattern;

        public string OdbcDialogSettingErrorConnectionStringRequired;
        public string OdbcDialogSettingErrorReadingDsn;

        /// <summary>
        /// Registration, about and history forms each get their own title field. A window whose
        /// title field is null gets a null string from it, not a fallback.
        /// </summary>
        public string RegistrationFormTitle;
        public string RegistrationFormLabelComputerID;
        public string RegistrationFormLabelRegistrationCode;
        public string RegistrationFormButtonRegister;

        public string RegistrationFormInfoRegistrationSuccessful;
        public string RegistrationFormInfoRegistrationFailed;
        public string RegistrationFormErrorRegistering;

        public string AboutFormTitle;
        public string AboutFormLabelVersion;

        public string HistoryUrlsFormTitle;
        public string HistoryUrlsFormRadioButtonAll;
        public string HistoryUrlsFormRadioButtonByDate;
        public string HistoryUrlsFormLabelFrom;
        public string HistoryUrlsFormLabelTo;
        public string HistoryUrlsFormButtonQuery;
        public string HistoryUrlsFormStringCreationTime;
        public string HistoryUrlsFormLabelCount;

        public string HistoryUrlsFormErrorLoadingHistoryUrls;
        public string HistoryUrlsFormQuestionDelete;

        /// <summary>
        /// Result paging captions are one field per button or label, with loading-state texts as
        /// three further fields covering loading, finished and cancelled.
        /// </summary>
        public string ResultViewFormButtonFirst;
        public string ResultViewFormButtonPrevious;
        public string ResultViewFormButtonNext;
        public string ResultViewFormButtonLast;
        public string ResultViewFormLabelPage;
        public string ResultViewFormButtonGoto;
        public string ResultViewFormLabelPageSize;
        public string ResultViewFormLabelResultCount;
        public string ResultViewFormLabelTotalPages;
        public string ResultViewFormLabelCurrentPage;
        public string ResultViewFormLabelLoadingData;
        public string ResultViewFormLabelLoadingDataFinished;
        public string ResultViewFormLabelLoadingDataCancelled;
        public string ResultViewFormButtonAll;
        public string ResultViewFormFieldNameRequired;
        public string ResultViewFormOperatorRequired;

        public string ResultExporterFormTitle;

        public string RemotingProgressFormTitleUpload;
        public string RemotingProgressFormTitleDownload;
        public string RemotingProgressFormTitleDeleteRemoteTask;
        public string RemotingProgressFormStringGettingRemoteTaskFileNames;
        public string RemotingProgressFormInfoUploadSuccessful;
        public string RemotingProgressFormInfoDownloadSuccessful;
        public string RemotingProgressFormInfoDeleteSuccessful;

        public string TextViewFormTitle;
        public string TextViewFormTabPageText;
        public string TextViewFormLabelCharacters;

        public string WebBrowserFormTitle;
        public string WebBrowserFormToolStripLabelUrl;
        public string WebBrowserFormToolStripButtonGo;
        public string WebBrowserFormButtonAddStartingUrl;
        public string WebBrowserFormTabPageAllParameters;
        public string WebBrowserFormTabPageSpecifiedParameters;
        public string WebBrowserFormStringStartingUrlAdded;
        public string WebBrowserFormToolStripTextBoxCookieTip;
        public string WebBrowserFormToolStripTextBoxPostParametersTip;

        public string NotifyWindowMenuClear;
        public string NotifyWindowMenuCopy;
        public string NotifyWindowMenuMinimizeMainWindow;
        public string NotifyWindowMenuShowMainWindow;
        public string NotifyWindowMenuCloseNotifyWindow;
        public string NotifyWindowMenuExit;

        public string UnhandledExceptionDialogTitle;
        public string UnhandledExceptionDialogLabelDescription;
        public string UnhandledExceptionDialogLabelMessage;
        public string UnhandledExceptionDialogLinkLabelReport;
        public string UnhandledExceptionDialogButtonRestart;
        public string UnhandledExceptionDialogButtonIgnore;

        /// <summary>
        /// Task log and notify texts for the same event are separate fields, for example
        /// TaskLogStarting and TaskNotifyStarting. A caller writing to both places reads two
        /// different members.
        /// </summary>
        public string TaskLogStarting;
        public string TaskNotifyStarting;
        public string TaskLogContinuing;
        public string TaskLogRecovering;
        public string TaskNotifyContinuing;
        public string TaskErrorLoadingPickedUrls;
        public string TaskLogPausing;
        public string TaskNotifyPausing;
        public string TaskLogStopping;
        public string TaskNotifyStopping;
        public string TaskWorkStringThreadName;
        /// <summary>
        /// The numbered new-name fields are independent of each other. Neither is built from the
        /// other.
        /// </summary>
        public string TaskStringGenerateNewName1;
        public string TaskStringGenerateNewName2;
        public string TaskUnknownErrorStarter;
        public string TaskUnknownErrorWorker;
        public string TaskUnknownErrorTimer;
        public string TaskErrorSavingHistoryUrls;
        public string TaskErrorWaitingFinishEvents;
        public string TaskErrorSavingTask;
        public string TaskErrorSavingPickedUrls;
        public string TaskErrorDisposingPlugin;
        public string TaskErrorUnloadAppDomain;
        public string TaskErrorSavingLogToFile;
        public string TaskErrorStoppingTask;
        public string TaskErrorDeletingQueueTask;
        public string TaskErrorLoadingHistoryUrls;
        public string TaskLogLoadingPlugin;
        public string TaskLogCanNotFindPelsaTecType;
        public string TaskErrorLoadingPlugin;
        public string TaskErrorCreatingPlugin;
        public string TaskLogPluginRequiredOptions;
        public string TaskLogPluginPathEmpty;
        public string TaskPluginRequiresRestartIxvivia;
        public string TaskLogSingleThreadSpanLayerExtraction;
        public string TaskLogPluginNotSupportMuiltThreads;
        public string TaskLogFinished;
        public string TaskNotifyFinished;
        public string TaskLogScheduleDisabled;
        /// <summary>
        /// TaskLogCheckingOnline1 and TaskLogCheckingOnline2 are two members. Code that needs both
        /// must read each one.
        /// </summary>
        public string TaskLogCheckingOnline1;
        public string TaskLogCheckingOnline2;
        public string TaskLogCheckingOnlineSuccessful;
        public string TaskLogCheckingOnlineFailed;
        public string TaskSettingErrorStartingUrlRequired;
        public string TaskSettingErrorNavigationRuleRequired;
        public string TaskSettingErrorExtractionRuleRequired;
        public string TaskSettingErrorLoginTargetUrlRequired;
        public string TaskSettingErrorLoginSuccessFlagRequired;
        public string TaskSettingErrorCanNotMergePagesDuringIterationExtraction;
        public string TaskSettingErrorCanNotUseIterationExtractionInMiddleLayer;
        public string TaskSettingErrorCanNotMergePagesForMiddleLayer;
        public string TaskSettingErrorTerminatorRequired;
        public string TaskErrorSettingWebBrowserDownloads;
        public string TaskErrorCreateBrowserObject;
        public string TaskErrorStopSimulateClick;
        public string TaskErrorReadingUrl;
        public string TaskLogThreadWorkFinished;
        public string TaskSettingErrorLackNavigationRule;
        public string TaskErrorRequestingUrl;
        public string TaskErrorSavingHistoryUrl;
        public string TaskLogSourceContentEmpty;
        public string TaskLogApplyingSourceReplacement;
        public string TaskErrorApplyingSourceReplacement;
        public string TaskLogNoContentInExtractionRange;
        public string TaskLogNoContentInUrlPickingRange;
        public string TaskLogExtractingContent;
        public string TaskLogPickingNextLayerUrls;
        public string TaskLogNextLayerUrlsPicked;
        public string TaskLogNextLayerUrlsPickedAndRepeated;
        public string TaskLogNextLayerUrlsPickedZero;
        public string TaskLogNextLayerUrlsPickedRepeatedWithUrlQueue;
        public string TaskLogBeRepeatedWithHistoryUrl;
        public string TaskErrorPickingNextLayerUrls;
        public string TaskLogPickingNextPageUrl;
        public string TaskLogNextPageUrlPickingSuccessful;
        public string TaskLogNextPageUrlPickingReachedLargestPage;
        public string TaskErrorPickingNextPageUrl;
        public string TaskLogPickingNextPageUrlHistoryUrlOptimized;
        public string TaskErrorSimulateClicking;
        public string TaskLogSkipToLayer;
        public string TaskLogNavigationRuleNotExist;
        public string TaskLogThreadRests;
        public string TaskLogThreadContinuesToWork;
        public string TaskLogSpanLayerExtractionNotSupported;
        public string TaskLogGeneratingSubDirectoryError;
        public string TaskErrorGeneratingSubDirectory;
        public string TaskLogScheduleChecking;
        public string TaskLogScheduleCurrentTime;
        public string TaskLogScheduleDayOfWeekRangeNotSatisfied;
        public string TaskLogScheduleDayRangeNotSatisfied;
        public string TaskLogScheduleHourRangeNotSatisfied;
        public string TaskLogScheduleSettingTimeSatisfied;
        public string TaskLogScheduleSettingTimeNotSatisfied;
        public string TaskLogScheduleSettingIntervalSatisfied;
        public string TaskLogScheduleSettingIntervalNotSatisfied;
        public string TaskLogScheduleCheckingPlugin;
        public string TaskLogSchedulePluginSatisfied;
        public string TaskLogSchedulePluginNotSatisfied;
        public string TaskLogScheduleCheckingRegisterIxvivia;
        public string TaskLogScheduleFatalPluginExceptionHappend;
        public string TaskLogScheduleLastTime;
        public string TaskLogDownloadSingleUrl;
        public string TaskLogResultEmptyAndCanNotDownloadSingleUrl;
        public string TaskLogResultIsNotValidUrlAndCanNotDownloadSingleUrl;
        public string TaskErrorDownloadingSingleUrl;
        public string TaskLogDetectingRealUrl;
        public string TaskLogResultEmptyAndCanNotDetectRealUrl;
        public string TaskLogResultIsNotValidUrlAndCanNotDetectRealUrl;
        public string TaskLogRealUrlDetectionFailed;
        public string TaskErrorDetectingRealUrl;
        public string TaskLogDownloadPictures;
        public string TaskLogPicturesDownloaded;
        public string TaskErrorDownloadingPictures;
        public string TaskLogDownloadFlashes;
        public string TaskLogFlashesDownloaded;
        public string TaskErrorDownloadingFlashes;
        public string TaskLogDownloadAttachments;
        public string TaskLogAttachmentsDownloaded;
        public string TaskErrorDownloadingAttachments;
        public string TaskErrorTaskErrorApplyingResultReplacement;
        public string TaskLogFiltered;
        public string TaskErrorTaskErrorFilteringResult;
        public string TaskErrorGettingHttpResponseHeaderValue;
        public string TaskErrorGettingExtractionTime;
        public string TaskLogGettingLinkTextFailed;
        public string TaskLogEssentialExtractionFailed;
        public string TaskLogWholeDataExtractingFailed;
        public string TaskLogNotifyAdministratorActionFailedSubject;
        public string TaskLogNotifyAdministratorActionFailedBody;
        public string TaskErrorSavingExtractionResult;
        public string TaskErrorSavingRepeatedRows;
        public string TaskErrorSavingErrorRows;
        public string TaskErrorSavingGlobalResultRow;
        public string TaskErrorLoadingGlobalResultRow;
        public string TaskLogConnectingDatabase;
        public string TaskLogConnectedSuccessfully;
        public string TaskErrorConnectingDatabase;
        public string TaskErrorClosingDatabase;
        public string TaskLogLoadingExtractionResult;
        public string TaskErrorLoadingExtractionResult;
        public string TaskLogNoExtractionResult;
        public string TaskLogPublishingExtractionResult;
        public string TaskErrorDeletingExtractionResult;
        public string TaskLogPublicationOfResultStopped;
        public string TaskLogPublicationOfResultFinished;
        public string TaskLogErrorRowGenerated;
        public string TaskErrorPublishingExtractionResult;
        public string TaskLogStructureOfResultFileOutdated;
        public string TaskErrorOpeningResultFile;
        public string TaskErrorClosingResultFile;
        public string TaskLogStructureOfRepeatedRowsFileOutdated;
        public string TaskErrorOpeningRepeatedRowsFile;
        public string TaskErrorClosingRepeatedRowsFile;
        public string TaskLogStructureOfErrorRowsFileOutdated;
        public string TaskErrorOpeningErrorRowsFile;
        public string TaskErrorClosingErrorRowsFile;
        public string TaskLogResultCleared;
        public string TaskLogRepeatedRowsCleared;
        public string TaskLogErrorRowsCleared;
        public string TaskLogReachedMaximunRunningTasksAndQueuing;
        public string TaskLogLoggingIn;
        public string TaskLogLoginSuccessful;
        public string TaskLogLoginFailed;
        public string TaskLogLoginFailedWithReturnedSourceFile;
        public string TaskErrorSavingFile;
        public string TaskErrorLoggingIn;
        public string TaskErrorShuttingDown;
        public string TaskLogReachedMaximumNumberOfFields;
        public string TaskLogReachedMaximumNumberOfRows;
        public string TaskLogReachedMaximumNumberOfNavigationLayer;

        /// <summary>
        /// Exception text fields are ordinary strings. Nothing here throws, and a null value simply
        /// reaches whoever builds the exception message from it.
        /// </summary>
        public string TaskExceptionNotSupportedDatabaseType;
        public string TaskExceptionSameNameTaskExisted;
        public string TaskExceptionEnableHistoryUrlFailed;

        public string IXmlConvertibleExceptionNotUnrecognizableXmlVersion;

        /// <summary>
        /// One field per operator means the displayed operator names can differ from one package
        /// object to another. Nothing in this class maps them back to an operator.
        /// </summary>
        public string FilterOperatorInclude;
        public string FilterOperatorNotInclude;
        public string FilterOperatorEqual;
        public string FilterOperatorNotEqual;
        public string FilterOperatorMoreThan;
        public string FilterOperatorLessThan;
        public string FilterOperatorStartWith;
        public string FilterOperatorEndWith;
        public string FilterOperatorMatchRegex;

        /// <summary>
        /// Column caption fields for rules, replacements and filters are separate from the editor
        /// label fields above. The same concept can carry different text in a list column and in a
        /// form label.
        /// </summary>
        public string NavigationRuleTerminatorDefaultName;
        public string NavigationRuleNextPageUrlPatternDefault;
        public string NavigationRuleColumnDepth;
        public string NavigationRuleColumnName;
        public string NavigationRuleColumnTerminal;
        public string NavigationRuleColumnPickNextLayerUrls;
        public string NavigationRuleColumnNextLayerUrlPattern;
        public string NavigationRuleColumnPickNextPageUrl;
        public string ExtractionRuleColumnNumber;
        public string ExtractionRuleColumnName;
        public string ExtractionRuleColumnLayer;
        public string ExtractionRuleColumnDataColumn;
        public string ExtractionRuleColumnDataUnique;
        public string ExtractionRuleColumnPreviousFlag;
        public string ExtractionRuleColumnFollowingFlag;
        public string ReplacementColumnOldValue;
        public string ReplacementColumnNewValue;
        public string ReplacementColumnUseRegex;
        public string ReplacementColumnOnlyMatchOldValue;
        public string FilterColumnComparisonOperator;
        public string FilterColumnComparisonValue;
        public string FilterColumnCombinationLogic;

        /// <summary>
        /// Web visitor and download helper texts follow the task texts, again one field per message
        /// with no shared formatting here.
        /// </summary>
        public string WebVisitorLogRequest;
        public string WebVisitorLogRetry;
        public string WebVisitorLogRetryInterval;
        public string WebVisitorLogDownload;
        public string WebVisitorErrorDecoding;
        public string WebVisitorErrorLoggingIn;
        public string WebVisitorErrorGettingCookies;
        public string WebVisitorLogGettingResponseFailed;
        public string WebVisitorLogGettingResponseFailedAndCanNotRetry;
        public string WebVisitorLogGettingResponseFailedFtp;
        public string WebVisitorLogHttpRequestHeaderSettingError;

        public string DownloadHelperLogFileExisted;
        public string DownloadHelperErrorDownloadingFile;

        public string FolderNodeFolderTypeRoot;
        public string FolderNodeFolderTypeRunningArea;
        public string FolderNodeFolderTypeWaitingArea;

        public string PathServiceNewFolderName;

        public string HtmlMarkSpecialScript;
        public string HtmlMarkSpecialNote;
        public string HtmlMarkSpecialStyle;
        public string HtmlMarkSpecialHead;
        public string HtmlMarkColumnName;
        public string HtmlMarkColumnDisplayName;
        public string RegularExpressionColumnName;
        public string RegularExpressionColumnExpression;
        public string RequestHeaderColumnName;
        public string RequestHeaderColumnValue;

        /// <summary>
        /// The not-supported and database exception texts are independent strings, one per case. An
        /// empty or null entry stays that way until code assigns it.
        /// </summary>
        public string OracleExceptionNotSupported;
        public string OdbcExceptionNotSupported;
        public string MySqlExceptionNotSupported;
        public string SqlServerExceptionNotSupported;
        public string CreatingTableNotSupported;
        public string OdbcDialogExceptionUnknownDatabaseType;
        public string ResultExporterExceptionUnknownExportType;

        public string DatabaseExceptionConnectionStringEmpty;
        public string DatabaseExceptionResultTableNull;
        public string DatabaseExceptionConnectionNotOpen;
        public string DatabaseExceptionStoredProcedureNotFound;
        public string DatabaseExceptionTableNotFound;
        public string DatabaseExceptionAnyFieldOrParameterNotFound;
        public string DatabaseExceptionFieldOrParameterNotFound;

        public string ResultFileExceptionPrimaryKeyRequired;
        public string UrlListManagerExceptionNavigationRuleNotFound;
        public string DownloadHelperExceptionUrlOrPathCanNotEmpty;
        public string FilterExceptionUnknownOperator;
        public string FilterExceptionUnknownOperatorString;
        public string PluginUtilityExceptionPluginInterfaceVersionNotCompatible;
        public string CommonExceptionFileNotFound;
        public string RemotingTaskManagerExceptionPasswordIncorrect;
        public string RemotingTaskManagerExceptionRemoteTaskNotExisting;

        /// <summary>
        /// The file dialog filter fields are stored exactly as assigned. This class does not check
        /// their format before any caller hands them on.
        /// </summary>
        public string CommonFileDialogFilterXml;
        public string CommonFileDialogFilterExe;
        public string CommonFileDialogFilterTxt;
        public string CommonFileDialogFilterMdb;
        public string CommonFileDialogFilterXlsx;
        public string CommonFileDialogFilterDocx;
        public string CommonErrorSavingConfigurationOfSoftware;
        public string CommonErrorDeletingTraceFile;
        public string CommonErrorSettingHttpWebRequestUseUnsafeHeaderParsing;
        public string CommonErrorLoadingHtmlMarks;
        public string CommonErrorLoadingRegularExpressions;
        public string CommonErrorLoadingPreferredRuleNames;
        public string CommonErrorCallingPlugin;
        public string CommonSettingErrorPositiveIntegerRequired;
        public string CommonInfoPleaseRegisterIxvivia;
        public string CommonQuestionDelete;
        public string CommonQuestionClear;
        public string CommonQuestionAskSave;

        /// <summary>
        /// The Common fields carry no form name in their prefix. Their names alone do not tie them
        /// to any one window.
        /// </summary>
        public string CommonButtonOK;
        public string CommonButtonCancel;
        public string CommonButtonClose;
        public string CommonButtonApply;
        public string CommonButtonTest;
        public string CommonButtonQuery;
        public string CommonButtonNew;
        public string CommonButtonSave;
        public string CommonButtonCopy;
        public string CommonButtonDelete;
        public string CommonButtonMoveUp;
        public string CommonButtonMoveDown;
        public string CommonButtonClear;
        public string CommonButtonImport;
        public string CommonButtonExport;
        public string CommonMenuCopy;
        public string CommonMenuViewText;
        public string CommonMenuBrowse;
        public string CommonMenuSelectRow;
        public string CommonMenuSelectAllRows;
        public string CommonMenuHelp;
        public string CommonMenuOnlineHelp;
        public string CommonMenuWebsite;
        public string CommonMenuForum;
        public string CommonMenuAbout;
        public string CommonMenuInsertSpace;
        public string CommonMenuInsertNewLine;
        public string CommonMenuInsertTab;
        public string CommonButtonSelectNone;
        public string CommonButtonSelectAll;

        public string CommonLogNotifyingAdministratorByEmail;
        public string CommonErrorNotifyingAdministratorByEmail;
        public string CommonErrorRegisteringRemotingChannelOrTypes;

        public string MainClassErrorVisitingCounterServer;

        /// <summary>
        /// The HTML view form's menu fields are grouped under File, Edit, View and Settings
        /// headings. Each heading and each item is its own field.
        /// </summary>
        public string HtmlViewFormTitle;
        public string HtmlViewFormMenuFile;
        public string HtmlViewFormMenuBrowse;
        public string HtmlViewFormMenuOpen;
        public string HtmlViewFormMenuSaveAs;
        public string HtmlViewFormMenuExit;

        public string HtmlViewFormMenuEdit;
        public string HtmlViewFormMenuGoBack;
        public string HtmlViewFormMenuGoForward;
        public string HtmlViewFormMenuStop;
        public string HtmlViewFormMenuCopy;
        public string HtmlViewFormMenuFind;
        public string HtmlViewFormMenuFindNext;
        public string HtmlViewFormMenuGoto;
        public string HtmlViewFormMenuSelectAll;
        public string HtmlViewFormMenuPasteHTML;

        public string HtmlViewFormMenuView;
        public string HtmlViewFormMenuWordWrap;
        public string HtmlViewFormMenuHiddenHtmlMarks;
        public string HtmlViewFormMenuFont;

        public string HtmlViewFormMenuSettings;
        public string HtmlViewFormMenuUrlEncoding;
        public string HtmlViewFormMenuEncodingOthers;
        public string HtmlViewFormMenuContentEncoding;
        public string HtmlViewFormMenuIdentifyAutomatically;
        public string HtmlViewFormMenuUrlEncoded;
        public string HtmlViewFormMenuCookie;
        public string HtmlViewFormMenuUrlReferer;
        public string HtmlViewFormMenuProcessScriptIE;
        public string HtmlViewFormMenuProcessScriptGeckofx;
        public string HtmlViewFormMenuJsUnescape;
        public string HtmlViewFormMenuOptions;

        public string HtmlViewFormLabelUrl;
        public string HtmlViewFormToolStripButtonGo;
        public string HtmlViewFormTabPageSourceView;
        public string HtmlViewFormTabPagePageView;
        public string HtmlViewFormTabPagePostParameters;
        public string HtmlViewFormGroupBoxHtmlMarkSelector;
        public string HtmlViewFormHtmlMarkSelectorTip;
        public string HtmlViewFormButtonSelectAllHtmlMarks;
        public string HtmlViewFormButtonSelectNoneHtmlMarks;

        public string HtmlViewFormStatusLabelOpenning;
        public string HtmlViewFormStatusLabelFinished;
        public string HtmlViewFormStringUntitled;
        public string HtmlViewFormStringFileDialogFilter;

        /// <summary>
        /// The find form has its own OK-style and cancel button texts, separate from the Common
        /// button fields above. Assigning one set does not fill the other.
        /// </summary>
        public string FindFormTitle;
        public string FindFormLabelFindingContent;
        public string FindFormButtonFind;
        public string FindFormButtonCancel;
        public string FindFormGroupBoxDirection;
        public string FindFormRadioButtonUp;
        public string FindFormRadioButtonDown;
        public string FindFormInfoNotFound;
        public string FindFormInfoXPathNotFound;

        /// <summary>
        /// The last three title fields are each independent strings with no Tip or Help companions.
        /// </summary>
        public string UrlRefererFormTitle;
        public string LoadingSuccessFlagFormTitle;
        public string ScrollPageSuccessFlagFormTitle;
    }
}
