/*
 * Declares paired attach and detach operations taking an owner window or a close callback.
 */
using System.Windows.Forms;

internal interface IWindowOwnerActions
{
	void Attach(IWin32Window owner);

	void Detach(IWin32Window owner);

	void Attach(System.EventHandler onClose);

	void Detach(System.EventHandler onClose);

	void Attach();
}
