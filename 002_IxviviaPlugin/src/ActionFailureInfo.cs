/*
 * Bundles a failure kind with a repeat count. Outside code must build it through Create, and the
 * private setters keep both values fixed once it is built.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 動作失敗的相關資訊。
    /// </summary>
    [Serializable]
    public class ActionFailureInfo
    {
        /// <summary>
        /// 動作失敗的類型。
        /// </summary>
        public ActionFailureType FailureType { get; private set; }

        /// <summary>
        /// 動作失敗的次數。
        /// </summary>
        public int FailureTimes { get; private set; }

        private ActionFailureInfo()
        {
        }

        public static ActionFailureInfo Create(ActionFailureType failureType, int failureTimes)
        {
            return new ActionFailureInfo() { FailureType = failureType, FailureTimes = failureTimes };
        }
    }
}
