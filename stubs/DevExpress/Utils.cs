// Stand-in for the DevExpress library, written for this project on plain System.Windows.Forms.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Center = 1, Far }
    public enum WordWrap { Wrap = 1 }
    public enum FormatType { Custom = 1 }
    public enum ToolTipIconType { Hand = 1, Information }
    public enum DefaultBoolean { True = 1 }

    /// <summary>Font, colours and text options of one part of a control; every change is handed to the owner.</summary>
    public class AppearanceObject
    {
        readonly Action<AppearanceObject> apply;
        internal Font F;
        internal Color Fore, Back;
        internal HorzAlignment? HA;
        internal bool Wrap;

        internal AppearanceObject(Action<AppearanceObject> apply = null)
        {
            this.apply = apply;
            TextOptions = new TextOptions(this);
        }

        public Font Font { set { F = value; Apply(); } }
        public Color ForeColor { set { Fore = value; Apply(); } }
        public Color BackColor { set { Back = value; Apply(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }

        internal void Apply() => apply?.Invoke(this);
    }

    internal static class Dx
    {
        /// <summary>Appearance that writes through to the control's own Font, ForeColor and BackColor.</summary>
        internal static AppearanceObject Of(Control c, Action<AppearanceObject> more = null) => new AppearanceObject(a =>
        {
            if (a.F != null) c.Font = a.F;
            if (!a.Fore.IsEmpty) c.ForeColor = a.Fore;
            if (!a.Back.IsEmpty) c.BackColor = a.Back;
            more?.Invoke(a);
        });

        internal static ContentAlignment Align(HorzAlignment h) => h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleRight;

        /// <summary>Simple markup (b, i, color tags) is shown without its tags.</summary>
        internal static string StripTags(string s) => s == null ? null : Regex.Replace(s, "<[^<>]*>", "");

        internal static ToolTip Tip(ref ToolTip t) => t ?? (t = new ToolTip());
        internal static ToolTipIcon Icon(ToolTipIconType t) => t == ToolTipIconType.Hand ? ToolTipIcon.Error : ToolTipIcon.Info;
    }

    public class AppearanceOptions
    {
        // The values of an AppearanceObject always apply; the flags are kept as set.
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject a;
        internal TextOptions(AppearanceObject a) { this.a = a; }
        public HorzAlignment HAlignment { set { a.HA = value; a.Apply(); } }
        public WordWrap WordWrap { set { a.Wrap = value == Utils.WordWrap.Wrap; a.Apply(); } }
    }

    public class FormatInfo
    {
        // Values here are strings, so the format is only kept.
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }
}
