/*
 * An exception with no message or data; its type alone signals the failure.
 */
using System;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 合并相对XPath失败异常：没有一行XPath与基准XPath匹配
    /// </summary>
    public class CombineRelativeXPathException : Exception
    {
        public CombineRelativeXPathException() : base()
        { }
    }
}
