/*
 * Adds module switching by name and object selection by id.
 */
namespace eDeklaracje.API.Contracts
{
    public interface IMainWindow : IApplicationWindow
    {
        void SetActiveModule(string moduleName);

        void SelectObjectInActiveModule(int id);
    }
}
