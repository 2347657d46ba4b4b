using System;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 元素操作失败异常
    /// </summary>
    public class ElementActionFailedException : Exception
    {
        /// <summary>
        /// 元素操作失败异常的构造函数
        /// </summary>
        public ElementActionFailedException() : base()
        { }
    }
}
