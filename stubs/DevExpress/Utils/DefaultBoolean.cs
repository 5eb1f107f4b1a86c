// Stand-in for DevExpress (DevExpress.Utils), written from this program's calls.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
}
