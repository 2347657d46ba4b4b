/*
 * An exception that records a frame count and a visited frame index. The only way to build one is
 * the static Create factory. Create writes both numbers into the message text and also stores them
 * in properties that callers can read but not set.
 */
using System;
using System.Windows.Forms;

namespace Ixvivia.Entities
{
    public class FrameOutCountException : System.Exception
    {
        /// <summary>
        /// Backing field for FrameCount. Only Create assigns it, through the private setter.
        /// </summary>
        private int frameCount;
        private int visitFrameIndex;

        public int FrameCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return frameCount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                frameCount = value;
            }
        }

        public int VisitFrameIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return visitFrameIndex;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                visitFrameIndex = value;
            }
        }

        /// <summary>
        /// The constructor is private, so callers must use Create. That guarantees both properties
        /// match the numbers in the message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private FrameOutCountException(string message) : 
                base(message)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static FrameOutCountException Create(int frameCount, int visitFrameIndex)
        {
            // For example, Create(3, 5) gives the message "Frame count: 3, visited frame index:
            // 5."
            FrameOutCountException e = new 
                FrameOutCountException(
                    string.Format("Frame count: {0}, visited frame index: {1}.",
                        frameCount,
                        visitFrameIndex));
            // The base constructor takes only the message, so the two numbers are assigned after
            // construction.
            e.FrameCount = frameCount;
            e.VisitFrameIndex = visitFrameIndex;
            return e;
        }
    }

}
