// Stand-in for DevExpress (DevExpress.XtraBars.Navigation, splash screens, report generator), written from
// this program's calls. The program's only accordion is hidden by its designer, so the accordion holds its
// elements without drawing them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ContextItemPanel { Default, Center }
    public enum ContextItemPosition { Default, Near, Far }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum AnimationType { Default, Simple }
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum AccordionControlDisplayMode { Default, Inline }
    public enum AccordionControlState { Normal, Minimized }
    public enum ElementPositionOnExpanding { Default, ScrollUp }
    public enum ElementStyle { Group, Item }
    public enum ShowFilterControl { Auto, Always, Never }
    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }
    public enum HeaderElementAlignment { Default, Left, Right }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) : this(type, HeaderElementAlignment.Default) { }
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment) { Type = type; }
        public HeaderElementType Type { get; }
    }

    public class ContextItemAlignmentOptions
    {
        public Utils.ContextItemPanel Panel { get; set; }
        public Utils.ContextItemPosition Position { get; set; }
    }

    public class AccordionContextButton
    {
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public string Caption { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public class AccordionControlElement : Component
    {
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public List<AccordionContextButton> ContextButtons { get; } = new List<AccordionContextButton>();
        public List<HeaderElementInfo> HeaderTemplate { get; } = new List<HeaderElementInfo>();
        public Control HeaderControl { get; set; }
        public bool Expanded { get; set; }
        public string Name { get; set; }
        public ElementStyle Style { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Nothing in this stub raises Click, unlike DevExpress, where clicking an element raises
        /// it.
        /// </summary>
        public event EventHandler Click;
    }

    public class AccordionOptionsHamburgerMenu { public AccordionControlDisplayMode DisplayMode { get; set; } }
    public class AccordionOptionsMinimizing { public int NormalWidth { get; set; } public AccordionControlState State { get; set; } }

    public class AccordionControl : Control, ISupportInitialize
    {
        public AnimationType AnimationType { get; set; }
        public ElementPositionOnExpanding ElementPositionOnExpanding { get; set; }
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public AccordionOptionsHamburgerMenu OptionsHamburgerMenu { get; } = new AccordionOptionsHamburgerMenu();
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public ShowFilterControl ShowFilterControl { get; set; }
        public AccordionControlViewType ViewType { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small modeless "please wait" window.</summary>
    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(240, 60);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows an instance of the wait form type while the owner works.</summary>
    public class SplashScreenManager : Component
    {
        readonly Type formType;
        Form shown;

        /// <summary>
        /// Only the form type is kept; the owner, fade and parent arguments are ignored, unlike
        /// DevExpress, which fades the form in and out when asked.
        /// </summary>
        public SplashScreenManager(Control owner, Type splashFormType, bool useFadeIn, bool useFadeOut, Type parentType) { formType = splashFormType; }

        /// <summary>
        /// ClosingDelay is stored but never read here, so CloseWaitForm closes the form at once.
        /// </summary>
        public int ClosingDelay { get; set; }

        /// <summary>
        /// The wait form is created and shown on the calling thread, so it repaints only on the
        /// Refresh below or when that thread is free; DevExpress shows wait forms on a separate
        /// thread.
        /// </summary>
        public void ShowWaitForm()
        {
            shown = (Form)Activator.CreateInstance(formType);
            shown.Show();
            shown.Refresh();
        }

        public void CloseWaitForm()
        {
            shown?.Close();
            shown = null;
        }
    }
}

namespace DevExpress.XtraReports.ReportGeneration
{
    public class ReportGenerator : Component
    {
        public ReportGenerator(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils.CastExtensions
{
    public static class CastExtensions
    {
        /// <summary>The object as T; null when it is null or not a T.</summary>
        public static T CastTo<T>(this object o) where T : class => o as T;
    }
}
