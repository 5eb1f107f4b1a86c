/*
 * Enumerates the salutation titles and the two gender values a contact record can carry.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using k3Projects.Interfaces;

namespace k3ProjectMails
{
    public enum ContactTitle
    {
        /// <summary>
        /// None has value 0, so an unset ContactTitle defaults to no title.
        /// </summary>
        None,
        Dr,
        Miss,
        Mr,
        Mrs,
        Ms,
        Prof
    }

    public enum ContactGender
    {
        Male,
        Female
    }
}
