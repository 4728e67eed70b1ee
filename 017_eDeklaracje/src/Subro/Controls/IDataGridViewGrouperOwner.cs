/*
 * Declares a contract for objects that expose a read-only DataGridViewGrouper instance.
 */
namespace Subro.Controls
{
   public interface IDataGridViewGrouperOwner
   {
	   DataGridViewGrouper Grouper
	   {
		   get;
	   }
   }
}
