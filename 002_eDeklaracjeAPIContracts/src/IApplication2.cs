/*
 * Extends IApplication with GetMainWindow2, which returns IMainWindow instead of
 * IApplicationWindow.
 */
namespace eDeklaracje.API.Contracts
{
    public interface IApplication2 : IApplication
    {
        IMainWindow GetMainWindow2();
    }
}
