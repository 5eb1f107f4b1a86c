/*
 * Declares a tree drag-and-drop event signature whose argument type carries no extra data.
 */
namespace k3ProjectMails {
    public delegate void UCTreeDragDropEventHandler(
        object sender, UCTreeDragDropEventArgs e);

    public class UCTreeDragDropEventArgs : System.EventArgs { }
}
