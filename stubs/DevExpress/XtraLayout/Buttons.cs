// Stand-in for DevExpress (group header buttons), written from this program's calls.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class ButtonProperties
    {
        public object Tag { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public interface IBaseButton
    {
        ButtonProperties Properties { get; }
    }

    public class BaseButton : IBaseButton
    {
        public ButtonProperties Properties { get; } = new ButtonProperties();
        /// <summary>Where the button is drawn, in the layout control's client coordinates.</summary>
        public Rectangle Bounds { get; internal set; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class GroupBoxButton : ButtonPanel.BaseButton
    {
        /// <summary>
        /// This stub keeps only the caption, tag and visibility. Image, style, tooltip, check
        /// state, enabled flag, group index and visible index are dropped, where DevExpress keeps
        /// and shows them.
        /// </summary>
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, XtraBars.Docking2010.ButtonStyle style, string toolTip,
            int groupIndex, bool enabled, Utils.SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int visibleIndex)
        {
            Properties.Caption = caption;
            Properties.Tag = tag;
            Properties.Visible = visible;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }
}

namespace DevExpress.Utils
{
    public class ToolTipItem { public string Text { get; set; } }

    public class SuperToolTip { public System.Collections.Generic.List<ToolTipItem> Items { get; } = new System.Collections.Generic.List<ToolTipItem>(); }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; the stand-in draws it as a blank placeholder.</summary>
    public class SvgImage
    {
        public Image Render() => new Bitmap(16, 16);
    }
}
