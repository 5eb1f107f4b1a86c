using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using k3.core;
using K3Word.Glossary;
using k3Projects.Excel;
using k3Projects.Interfaces;

namespace k3ProjectMails
{
    /// <summary>
    /// Values carry implicit numbers from zero, so None is the default; appending keeps stored
    /// values stable.
    /// </summary>
    public enum ContactTitle
    {
        None,
        Dr,
        Miss,
        Mr,
        Mrs,
        Ms,
        Prof
    }

    /// <summary>
    /// Male is zero, so an unset field reads as Male.
    /// </summary>
    public enum ContactGender
    {
        Male,
        Female
    }
}
