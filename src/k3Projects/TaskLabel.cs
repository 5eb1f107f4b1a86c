using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using k3;
using k3.core;
using k3.Office;
using K3Word.Glossary;
using k3Projects.Excel;
using k3Projects.Interfaces;

namespace k3Projects
{
    /// <summary>
    /// None is zero, so a task without an explicit label shows no colour.
    /// </summary>
    public enum TaskLabel
    {
        None,
        Red,
        Yellow,
        Green
    }
}
