/*
 * Colour labels for tasks; None is 0, so an unlabelled task is the default.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using k3Projects.Interfaces;

namespace k3Projects
{
    public enum TaskLabel
    {
        None,
        Red,
        Yellow,
        Green
    }
}
