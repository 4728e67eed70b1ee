/*
 * Declares a host that displays a module's control and offers a window handle and ToolStrip.
 */
using System.Windows.Forms;

namespace eDeklaracje.Common
{
    public interface IModuleContainer
    {
        void SetModuleContent(Control content);

        IWin32Window MainViewHandle { get; }

        ToolStrip ToolStrip { get; }
    }
}
