// Stand-in for Microsoft.WindowsCE.Forms, the Windows Mobile device library that no package
// registry serves: only the members that SelnoTor calls, so that it builds and runs on a desktop.
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    /// <summary>
    /// The device's soft keyboard. A desktop has its own keyboard, so there is nothing to show:
    /// Enabled is only kept.
    /// </summary>
    public class InputPanel : Component
    {
        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled { get; set; }
    }

    /// <summary>
    /// Rotation of the screen, counterclockwise from portrait.
    /// </summary>
    public enum ScreenOrientation
    {
        Angle0 = 0,
        Angle90 = 1,
        Angle180 = 2,
        Angle270 = 3
    }

    public static class SystemSettings
    {
        /// <summary>
        /// A desktop screen does not turn: Angle0 until set.
        /// </summary>
        public static ScreenOrientation ScreenOrientation { get; set; }
    }
}
