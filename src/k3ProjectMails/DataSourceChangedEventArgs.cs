/*
 * Declares a data-source-change event signature whose argument type carries nothing beyond plain
 * EventArgs.
 */
namespace k3ProjectMails {
    public delegate void DataSourceChangedEventHandler(
        object sender, DataSourceChangedEventArgs e);

    public class DataSourceChangedEventArgs : System.EventArgs { }
}
