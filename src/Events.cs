using System;
using System.Drawing;

namespace webapp
{
    /// <summary>
    /// A struct, so assignment copies it: a list element must be read, changed and stored back. A
    /// default value has a null eventname, a null handler and Color.Empty.
    /// </summary>
    public struct Events
    {
        /// <summary>
        /// 控件名称，如button1
        /// </summary>
        public string eventname { get; set; }
        /// <summary>
        /// 控件点击事件
        /// </summary>
        public EventHandler eventHandler { get; set; }
        /// <summary>
        /// 设置按下时的背景色
        /// </summary>
        public System.Drawing.Color Fcolor { get; set; }
    }
}
