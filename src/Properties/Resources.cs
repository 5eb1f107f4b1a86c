using System.Drawing;

namespace k3Projects.Properties
{
    /// <summary>The images the designers name. The program ships no image files: each is a blank placeholder of its size.</summary>
    internal static class Resources
    {
        static Bitmap Blank(int size) => new Bitmap(size, size);

        internal static Bitmap ToDoList_32x32 => Blank(32);
        internal static Bitmap switchtimescalesto_32x322 => Blank(32);
        internal static Bitmap editname_32x32 => Blank(32);
        internal static Bitmap newtask_32x32 => Blank(32);
        internal static Bitmap navigate_down24 => Blank(24);
        internal static Bitmap navigate_right24 => Blank(24);
        internal static Bitmap BO_Feeds => Blank(16);
        internal static Bitmap NewFeed_16x16 => Blank(16);
    }
}
