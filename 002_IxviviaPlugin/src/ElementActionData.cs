/*
 * Holds what one named element action produced: either the element's HTML or its image bytes. Each
 * factory sets the name and exactly one payload and leaves the other null, so a reader can tell
 * the kind by which property is set.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 元素操作取得的資料：元素的 HTML 或影像。
    /// </summary>
    [Serializable]
    public class ElementActionData
    {
        /// <summary>
        /// 元素操作的名稱。
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 元素的 HTML 文字。
        /// </summary>
        public string ElementHtml { get; private set; }

        /// <summary>
        /// 元素的影像位元組陣列。
        /// </summary>
        public byte[] Image { get; private set; }

        private ElementActionData()
        {
        }

        public static ElementActionData CreateElementHtml(string name, string html)
        {
            return new ElementActionData() { Name = name, ElementHtml = html };
        }

        public static ElementActionData CreateImage(string name, byte[] image)
        {
            // The caller's array is stored by reference, so later changes to it show through this
            // object.
            return new ElementActionData() { Name = name, Image = image };
        }
    }
}
