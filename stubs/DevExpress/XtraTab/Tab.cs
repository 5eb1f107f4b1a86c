// Stand-in for DevExpress (DevExpress.XtraTab), written from this program's calls: buttons in the header
// of a tabbed layout group.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates header buttons for tabbed groups and the event that reports a clicked button.
    /// </summary>
    public enum TabOrientation { Default, Horizontal, Vertical }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : EditorButton
    {
        /// <summary>
        /// Width, enabled state, images, appearance and tooltips are ignored here, unlike
        /// DevExpress, which keeps them.
        /// </summary>
        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, EditorButtonImageOptions imageOptions,
            SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip) : base(kind)
        {
            Caption = caption;
            Visible = visible;
            Tag = tag;
        }

        public string Caption { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(Buttons.CustomHeaderButton button) { Button = button; }
        public Buttons.CustomHeaderButton Button { get; }
    }

    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
