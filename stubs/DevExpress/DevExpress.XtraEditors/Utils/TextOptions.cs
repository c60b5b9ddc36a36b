// Stand-in for the UI suite's DevExpress.Utils.TextOptions, built on System.Windows.Forms.
using System;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        private readonly Action changed;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;

        public TextOptions() { }
        internal TextOptions(Action changed) { this.changed = changed; }

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; changed?.Invoke(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; changed?.Invoke(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; changed?.Invoke(); } }
        /// <summary>
        /// Unlike DevExpress, setting Trimming or HotkeyPrefix reports no change here.
        /// </summary>
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }
}
