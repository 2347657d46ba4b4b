/*
 * Builds an exception recording the navigation rule being waited on and the ready state last seen
 * when the wait timed out; both properties have private setters, so the static Create factory is
 * the only shown way to fill them.
 */
using System;

namespace Ixvivia.Entities
{
    /// <summary>
    /// IE等待准备状态超时异常
    /// </summary>
    public class IEWaitingReadyStateTimeoutException : Exception
    {
        /// <summary>
        /// IE阻塞类型
        /// </summary>
        public NavigationRule LoadingLayer { get; private set; }

        /// <summary>
        /// 当前就绪状态
        /// </summary>
        public string CurrentReadyState { get; private set; }

        /// <summary>
        /// 创建IE等待准备状态超时异常的实例
        /// </summary>
        /// <param name="loadingLayer">载入图层类型</param>
        /// <param name="currentReadyState">当前就绪状态</param>
        /// <returns>IEWaitingReadyStateTimeoutException对象</returns>
        public static IEWaitingReadyStateTimeoutException Create(NavigationRule loadingLayer, string currentReadyState)
        {
            // The parameterless base constructor leaves Message at its default text, so callers
            // read the two properties for details.
            IEWaitingReadyStateTimeoutException exception = new IEWaitingReadyStateTimeoutException();
            exception.LoadingLayer = loadingLayer;
            exception.CurrentReadyState = currentReadyState;
            return exception;
        }
    }
}
