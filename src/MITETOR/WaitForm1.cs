/*
 * A wait form that shows a fixed German message while data loads.
 */
using System.Windows.Forms;

namespace MITETOR
{
    /// <summary>Shown while a list reloads.</summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1()
        {
            Text = "Bitte warten";
            Controls.Add(new Label { Text = "Daten werden geladen …", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
